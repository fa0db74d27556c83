using System;
using System.IO;
using System.Collections.Generic;

namespace ejercicio4
{
    public class Program
    {
        public static void Main(string[] args)
        {
            GestionPalabras();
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
            // This counts every UTF-16 unit, including spaces and line breaks.
            Console.WriteLine($"Cantidad de caracteres: {cantidadCaracteres}");

            // Separar por espacios o saltos de línea para obtener las palabras
            char[] delimitadores = { ' ', '\n', '\r', '\t' };
            // RemoveEmptyEntries keeps "\r\n" and repeated spaces from producing empty words.
            string[] palabras = texto.Split(delimitadores, StringSplitOptions.RemoveEmptyEntries);

            // Variable contador de palabras
            int cantidadPalabras = palabras.Length;
            Console.WriteLine($"Cantidad de palabras: {cantidadPalabras}");

            Dictionary<string, int> frecuenciaPalabras = new Dictionary<string, int>();

            foreach (var palabraCruda in palabras)
            {
                // Eliminamos puntuación para comparar la palabra igual (p.ej. "texto," -> "texto")
                string palabra = palabraCruda.Trim('.', ',', ';', ':', '!', '?', '\"', '\'', '(', ')', '[', ']').ToLower();
                
                // A token made only of punctuation, such as "...", ends up empty after Trim and is
                // not counted.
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

            // Mostramos cada palabra con su frecuencia, en el orden en que aparecen
            Console.WriteLine("Frecuencia de palabras:");
            foreach (var entrada in frecuenciaPalabras)
            {
                Console.WriteLine($"{entrada.Key}: {entrada.Value}");
            }
        }

        // Código de la palabra: cada letra de las posiciones 0 a n con su código de carácter en tres cifras
        // (una posición más allá del final de la palabra cuenta como 000)
        private static long ConvertirPalabra(string palabra, int n)
        {
            long codigo = 0;
            for (int i = 0; i <= n; i++)
            {
                // Each position shifts the code three digits left, e.g. "ab" with n = 2 gives 097
                // 098 000 = 97098000. Past n = 5 the value exceeds the range of long.
                codigo = codigo * 1000 + (i < palabra.Length ? palabra[i] : 0);
            }
            return codigo;
        }

        // Cuenta cuántos códigos de las posiciones 0 a n son divisibles por la longitud
        private static int ContarPalabras(int longitud, long[] codigo, int n)
        {
            int cont = 0;
            for (int i = 0; i <= n; i++)
            {
                // longitud must not be zero, and codigo needs at least n + 1 entries.
                if (codigo[i] % longitud == 0)
                {
                    cont++;
                }
            }
            return cont;
        }
    }
}
