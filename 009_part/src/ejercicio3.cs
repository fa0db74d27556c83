/*
 * Models users and posts and gives three ways to compare posts: the post's own Equals and
 * CompareTo, the separate PublicacionComparer ordering, and the PublicacionEqualityComparer
 * matching rule. Each ordering ranks first by author username, then by the Id timestamp, then by
 * content, and they differ only in how they break later ties. The static helpers in Program scan a
 * list from the start with one of these comparisons and report a match or a rank.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ejercicio3
{
    /// <summary>
    /// Being a record, it gets value equality over all three members, which is the same
    /// field-by-field check EstaUsuario performs by hand.
    /// </summary>
    public record Usuario(string UserName, string NombreCompleto, DateOnly FechaRegistro);
    public class Publicacion : IEquatable<Publicacion>, IComparable<Publicacion>
    {
        /// <summary>
        /// Id is a DateTime, so it doubles as the post's timestamp and is the second ordering key
        /// after the author.
        /// </summary>
        public DateTime Id { get; set; }
        public Usuario Autor { get; set; }
        public string Contenido { get; set; }
        public int Likes { get; set; }
        public List<string> Comentarios { get; set; } = new List<string>();
        /// <summary>
        /// The author is matched only by UserName, not by the whole Usuario record, and comments
        /// must match in count and in order.
        /// </summary>
        public bool Equals(Publicacion other)
        {
            if (other == null) return false;

            if (Autor.UserName != other.Autor.UserName ||
                Contenido != other.Contenido ||
                Id != other.Id ||
                Likes != other.Likes ||
                Comentarios.Count != other.Comentarios.Count)
                return false;

            for (int i = 0; i < Comentarios.Count; i++)
            {
                if (Comentarios[i] != other.Comentarios[i])
                    return false;
            }

            return true;
        }
        public override bool Equals(object obj) => Equals(obj as Publicacion);
        /// <summary>
        /// Hashing only Id stays consistent with Equals, since posts that are equal always share
        /// the same Id.
        /// </summary>
        public override int GetHashCode() => Id.GetHashCode();
        /// <summary>
        /// Example: same author and Id, different content, likes 3 against 5, and comments 2
        /// against 1. Likes 3 is below 5, so the next check applies, and 2 comments over 1 gives 1.
        /// </summary>
        public int CompareTo(Publicacion other)
        {
            int comparacion = string.Compare(Autor.UserName, other.Autor.UserName);
            if (comparacion != 0)
                return comparacion;

            int cmp = DateTime.Compare(Id, other.Id);
            if (cmp != 0)
                return cmp;

            if (Contenido.Equals(other.Contenido))
            {
                return 0; //iguales
            }

            // Equal like counts also count as greater here, so comments are only looked at when
            // this post has fewer likes.
            if (Likes.CompareTo(other.Likes) >= 0)
            {
                return 1; //dice que la publicación es mayor
            }

            if (Comentarios.Count > other.Comentarios.Count)
            {
                return 1;
            }

            return -1;         
        }
        public override string ToString()
        {
            return $"Autor: {Autor.UserName}, id: {Id}, texto: {Contenido}";
        }
    }
    public class PublicacionComparer : IComparer<Publicacion>
    {
        /// <summary>
        /// Unlike CompareTo, equal likes are settled by content length, with the shorter text
        /// ranked greater. Example: lengths 10 and 4 give 4.CompareTo(10) = -1, so x is smaller.
        /// </summary>
        public int Compare(Publicacion x, Publicacion y)
        {
            // Null posts throw here instead of being given a place in the order.
            if (x == null || y == null)
                throw new ArgumentNullException("La publicación es nula en el CompareTo.");

            int comparacion = string.Compare(x.Autor.UserName, y.Autor.UserName);
            if (comparacion != 0)
                return comparacion;

            int cmp = DateTime.Compare(x.Id, y.Id);
            if (cmp != 0) return cmp;

            if (x.Contenido.Equals(y.Contenido))
                return 0; //iguales

            if (x.Likes == y.Likes)
                return y.Contenido.Length.CompareTo(x.Contenido.Length);

            if (x.Likes >= y.Likes) return 1; //nos dice que la publicación es mayor

            if (x.Comentarios.Count == (y.Comentarios.Count))
                return y.Contenido.Length.CompareTo(x.Contenido.Length); //si ahora tuvieran el mismo número de likes y comentarios, no tendrían exactamente el mismo contenido porque el if de arriba los habría captado por lo que siempre se dará la primera instrucción

            if (x.Comentarios.Count >= y.Comentarios.Count)
                return 1;             

            return -1;            
        }
    }
    public class PublicacionEqualityComparer : IEqualityComparer<Publicacion>
    {
        /// <summary>
        /// Returns false when x has a later Id, more likes or more comments than y. It then checks
        /// x's comments against the first entries of y's list. Example: x with two comments that
        /// match y's first two of three returns true.
        /// </summary>
        public bool Equals(Publicacion x, Publicacion y)  //en este caso son el Id y el Autor los que respectivamente madrugaran más y serán más viejos
        {
            if(x.Id > y.Id)
                return false;
            
            if (string.Compare(x.Autor.UserName, y.Autor.UserName) != 0)
                return false;

            if (!x.Contenido.Equals(y.Contenido)) return false;

            if (x.Likes > y.Likes) return false;

            if (x.Comentarios.Count > y.Comentarios.Count) return false;

            for (int i = 0; i < x.Comentarios.Count; i++)
            {
                if(x.Comentarios[i] != y.Comentarios[i])
                    return false;
            }           

            return true;
        }

        /// <summary>
        /// Delegates to the post's own hash, which is based only on Id.
        /// </summary>
        public int GetHashCode(Publicacion obj) => obj.GetHashCode();        
    }
    public class Program
    {
        public static void Main(string[] args)
        {
            Usuario usuario1 = new Usuario("lrojo", "Lidia", DateOnly.ParseExact("22/12/2023", "dd/MM/yyyy", CultureInfo.InvariantCulture));
            Usuario usuario2 = new Usuario("tvega", "Tomas", DateOnly.ParseExact("24/12/2023", "dd/MM/yyyy", CultureInfo.InvariantCulture));
            Usuario usuario3 = new Usuario("mcano", "Marta", DateOnly.ParseExact("28/12/2023", "dd/MM/yyyy", CultureInfo.InvariantCulture));

            Console.WriteLine($"Creando dos usuarios iguales:\nUsuario 1:\n\t{usuario1}\nUsuario 2:\n\t{usuario2}\n");
        }

        /// <summary>
        /// Matches with Publicacion.Equals, so an empty list gives false.
        /// </summary>
        public static bool EstaPublicación(List<Publicacion> lista, Publicacion p)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].Equals(p))
                    return true;
            }
            return false;
        }
        public static bool EstaUsuario(List<Usuario> lista, Usuario u)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].UserName == u.UserName && lista[i].NombreCompleto == u.NombreCompleto && lista[i].FechaRegistro == u.FechaRegistro)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Two passes: any element that compares as 0 wins, wherever it sits. Only if none does,
        /// the first element that compares as exactly 1 gives 1. An empty list gives -1.
        /// </summary>
        public static int BuscaPublicación(List<Publicacion> lista, Publicacion p)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].CompareTo(p) == 0)
                    return 0; //iguales
            }

            for (int i = 0; i < lista.Count; i++)
            {
                if (lista[i].CompareTo(p) == 1)
                    return 1; //mayor                
            }

            return -1; //menor
        }
        /// <summary>
        /// Same two-pass scheme, but the caller's comparer decides, so passing PublicacionComparer
        /// applies its content-length tie breaks.
        /// </summary>
        public static int BuscaPublicacionIComparer(List<Publicacion> lista, Publicacion p, IComparer<Publicacion> comparer)
        {
            for (int i = 0; i < lista.Count; i++)
            {
                if (comparer.Compare(lista[i], p) == 0)
                    return 0;
            }

            for (int i = 0; i < lista.Count; i++)
            {
                if (comparer.Compare(lista[i], p) == 1)
                    return 1;                
            }

            return -1;
        }

    }
}
