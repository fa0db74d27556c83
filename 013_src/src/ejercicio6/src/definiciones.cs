/*
 * Models users and posts, and keeps a social network in memory: RedSocial stores users keyed by
 * UserName and holds posts in a priority queue where each post is its own priority. Posts are
 * equal, hashed and ordered only by their Id timestamp, and the queue uses that order to rank
 * them. Registering users and adding posts are independent of each other. The display methods
 * print one user's posts, or all posts, to the console through Publicacion.ToString.
 */
using System;
using System.Collections.Generic;

namespace ejercicio6
{
    public record Usuario(string UserName, string NombreCompleto, DateOnly FechaRegistro);

    public class Publicacion : IEquatable<Publicacion>, IComparable<Publicacion>
    {
        public DateTime Id { set; get; }
        public Usuario Autor { set; get; }
        public string Contenido { set; get; }
        public int Likes { set; get; }
        public List<string> Comentarios { set; get; }
        public bool Equals(Publicacion? other)
        {
            return this.Id == other?.Id;
        }

        public override bool Equals(object? obj)
        {
            return this.Id == (obj as Publicacion)?.Id;
        }

        public override int GetHashCode()
        {
            return this.Id.GetHashCode();
        }

        /// <summary>
        /// Orders by Id ascending; with a null other both lifted comparisons are false, so the
        /// result is 1 and any post sorts after null.
        /// </summary>
        public int CompareTo(Publicacion? other)
        {
            if (this.Id < other?.Id) return -1;
            else if (this.Id == other?.Id) return 0;
            else return 1;
        }

        public override string ToString()
        {
            var lista_comentarios = string.Empty;
            foreach(var comentario in Comentarios)
            {
                lista_comentarios += $"\t- {comentario}\n";
            }
            return $"Id: {this.Id}\n" +
                   $"Autor: {this.Autor.UserName}\n" +
                   $"Fecha de registro del autor: {this.Autor.FechaRegistro}\n" +
                   $"Publicación:\n" +
                   $"\t{this.Contenido}\n" +
                   $"Likes: {this.Likes}\n" +
                   $"Comentarios:\n" +
                   $"{lista_comentarios}\n";
        }
    }
    
    public class RedSocial
    {
        private Dictionary<string, Usuario> diccionario_usuarios = new Dictionary<string, Usuario>();
        /// <summary>
        /// With no comparer given, the queue falls back to Publicacion.CompareTo, so the post with
        /// the earliest Id is at the head.
        /// </summary>
        private PriorityQueue<Publicacion, Publicacion> publicaciones = new PriorityQueue<Publicacion, Publicacion>();

        public void RegistraUsuario(Usuario usuario)
        {
            // A duplicate UserName leaves the first registered user in place and only prints a
            // notice.
            if (!diccionario_usuarios.Keys.Contains(usuario.UserName))
            {
                diccionario_usuarios.Add(usuario.UserName, usuario);
                Console.WriteLine($"Usuario {usuario} registrado en la red social");
            }
            else
            {
                Console.WriteLine($"Usuario {usuario} ya está registrado en la red social");
            }
        }

        public void AñadePublicacion(Publicacion publicacion)
        {
            publicaciones.Enqueue(publicacion, publicacion);
        }

        public void MostrarPublicacionesUsuario(string userName)
        {
            if (diccionario_usuarios.ContainsKey(userName))
            {
                foreach(var publicacion in publicaciones.UnorderedItems)
                {
                    // Record equality compares all three Usuario fields, so a post matches only if
                    // its author equals the registered user in UserName, NombreCompleto and
                    // FechaRegistro.
                    if (publicacion.Element.Autor == diccionario_usuarios[userName])
                    {
                        Console.WriteLine(publicacion.Element);
                    }
                }
            }
            else
            {
                Console.WriteLine($"Usuario {userName} no registrado");
            }
        }

        public void MostrarTodasPublicaciones()
        {
            // UnorderedItems walks the heap's internal layout, so the output is not sorted by Id
            // and nothing is dequeued.
            foreach(var publicacion in publicaciones.UnorderedItems)
            {
                Console.WriteLine(publicacion.Element);
            }
        }
    }
}
