/*
 * Keeps a list of dishes and prints it after each change. Main builds three dishes, searches for
 * two new probe objects, removes the first entry and appends another. The search finds a probe
 * because Plato compares by name and price rather than by reference, so a separate object with the
 * same name and price counts as the stored one.
 */
using System;
using System.Collections.Generic;

namespace ejercicio1
{
    public enum Categoria { Entrante, Principal, Postre }

    public class Plato
    {
        public string Nombre { get; private set; }
        public decimal Precio { get; set; }
        public Categoria Categoria { get; private set; }

        public Plato(string nombre, decimal precio, Categoria categoria)
        {
            Nombre = nombre;
            Precio = precio;
            Categoria = categoria;
        }
        public override string ToString()
        {
            return $"{Nombre} - {Precio} - {Categoria}";
        }

        /// <summary>
        /// Categoria is not compared, so two dishes that differ only in category are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            Plato otro = obj as Plato;
            if (otro != null)
            {
                return Nombre == otro.Nombre && Precio == otro.Precio;
            }
            return false;
        }
        /// <summary>
        /// Hashes the same two fields that Equals compares, so equal dishes get equal hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return HashCode.Combine(Nombre, Precio);
        }
        /// <summary>
        /// ReferenceEquals makes two nulls equal, and the null check stops a call to Equals on a
        /// null left operand.
        /// </summary>
        public static bool operator ==(Plato p1, Plato p2)
        {
            if (ReferenceEquals(p1, p2)) return true;
            if (p1 is null || p2 is null) return false;
            return p1.Equals(p2);
        }
        public static bool operator !=(Plato p1, Plato p2)
        {
            return !(p1 == p2);
        }
    }
    public class Program
    {
        public static void Main(string[] args)
        {
            List<Plato> lista = new List<Plato>
            {
                new Plato("Ensalada", 10.5m, Categoria.Entrante),
                new Plato("Solomillo", 20.0m, Categoria.Principal),
                new Plato("Tarta de Queso", 6.5m, Categoria.Postre)
            };

            Console.WriteLine(" Ejercicio 1. Gestión de lista de Platos\n");

            MuestrarLista(lista);

            Plato buscado = new Plato("Solomillo", 20.0m, Categoria.Principal);
            Console.WriteLine("Buscando plato Solomillo 20.0:");
            BuscaPlato(lista, buscado);

            // Price 25.0 differs from the stored 20.0, so this probe is not found.
            buscado = new Plato("Solomillo", 25.0m, Categoria.Principal);
            Console.WriteLine("Buscando plato Solomillo 25.0:");
            BuscaPlato(lista, buscado);
            Console.WriteLine();

            // Removing index 0 drops Ensalada, and Solomillo and Tarta shift down to indices 0 and
            // 1.
            EliminaPlato(lista, 0);
            MuestrarLista(lista);

            AñadePlato(lista, new Plato("Sopa", 8.0m, Categoria.Entrante));
            MuestrarLista(lista);

            Console.WriteLine("Presiona Enter para salir...");
            Console.ReadLine();
        }

        public static void BuscaPlato(List<Plato> lista, Plato plato)
        {
            // IndexOf uses the Equals override and returns a zero-based index, so Solomillo
            // reports position 1 here but is listed as "2." by MuestrarLista.
            int index = lista.IndexOf(plato);
            if (index != -1)
            {
                Console.WriteLine($"Plato encontrado en la posición: {index}");
            }
            else
            {
                Console.WriteLine("Plato no encontrado.");
            }
        }
        public static void AñadePlato(List<Plato> lista, Plato plato)
        {
            lista.Add(plato);
            Console.WriteLine($"Plato añadido: {plato}");
        }
        public static void EliminaPlato(List<Plato> lista, int i)
        {
            // An index out of range is ignored, with no output and no exception.
            if (i >= 0 && i < lista.Count)
            {
                Console.WriteLine($"Eliminando plato en posición {i}: {lista[i]}");
                lista.RemoveAt(i);
            }
        }
        public static void MuestrarLista(List<Plato> lista)
        {
            Console.WriteLine("Lista de Platos:");
            for (int i = 0; i < lista.Count; i++)
            {
                Console.WriteLine($"{i + 1}. {lista[i]}");
            }
            Console.WriteLine();
        }
    }
}
