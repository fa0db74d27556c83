using System;
using System.IO;
using System.Collections.Generic;

namespace ejercicio4
{
    public class Program
    {
        public static void Main(string[] args)
        {
        }

        public static void GestionPalabras()
        {
            Console.Write("Entre la ruta del archivo a cargar: ");
            string ruta = Console.ReadLine();

            // Verificamos si el archivo existe
            if (!File.Exists(ruta))
            {
                Console.WriteLine("El archivo no existe.");
                return;
            }

            string texto = File.ReadAllText(ruta);

            // Contador de caracteres
            long cantidadCaracteres = texto.Length;
            Console.WriteLine($"Cantidad de caracteres: {cantidadCaracteres}");

            // Separar por espacios o saltos de línea para obtener las palabras
            char[] delimitadores = { ' ', '\n', '\r', '\t' };
            string[] palabras = texto.Split(delimitadores, StringSplitOptions.RemoveEmptyEntries);

            // Variable contador de palabras
            int cantidadPalabras = palabras.Length;
            Console.WriteLine($"Cantidad de palabras: {cantidadPalabras}");

            Dictionary<string, int> frecuenciaPalabras = new Dictionary<string, int>();

            foreach (var palabraCruda in palabras)
            {
                // Eliminamos puntuación para comparar la palabra igual (p.ej. "texto," -> "texto")
                string palabra = palabraCruda.Trim('.', ',', ';', ':', '!', '?', '\"', '\'', '(', ')', '[', ']').ToLower();
                
                if (string.IsNullOrWhiteSpace(palabra)) continue;

                if (frecuenciaPalabras.ContainsKey(palabra))
                {
                    frecuenciaPalabras[palabra]++;
                }
                else
                {
                    frecuenciaPalabras[palabra] = 1;
                }
            }
        }
    }
}
