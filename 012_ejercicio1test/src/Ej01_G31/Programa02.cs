using System;

namespace Ej01_G31
{
    public class Programa02
    {
        // Método que genera un array de 10 números aleatorios entre 1 y 100 y lo muestra
        public static int[] GeneraNumerosAleatorios()
        {
            int[] numeros = new int[10];
            Random rnd = new Random();

            for (int i = 0; i < numeros.Length; i++)
            {
                numeros[i] = rnd.Next(1, 101);
            }

            MuestraArrayCompleto(numeros);
            return numeros;
        }

        // Método para mostrar el array completo
        public static void MuestraArrayCompleto(int[] numeros)
        {
            Console.WriteLine("Array completo:");
            foreach (int n in numeros)
            {
                Console.Write(n + " ");
            }
            Console.WriteLine();
        }

        // Método que muestra los múltiplos de 4 del array
        public static void MuestraMultiplosDe4(int[] numeros)
        {
            foreach (int n in numeros)
            {
                if (n % 4 == 0)
                {
                    Console.WriteLine($"Multiplo de 4: {n}");
                }
            }
        }

        public static void Main(string[] args)
        {
            int[] numeros = GeneraNumerosAleatorios();
            MuestraMultiplosDe4(numeros);
        }
    }
}
