using System;

/* Dado un número pasado por parámetro comprueba si el número es capicúa
 * Por ejemplo: recibe en un array 2,3,3,2
 *              el siguiente algoritmo retornará true
 *              Si el array fuera 2,3,4,2 retornará false;
 */ 
namespace ejercicio4
{
    public class Ejercicio4
    {
        public static char[] LeeNumero()
        {
            Console.Write("Introduce un número: ");
            // ReadLine returns null at end of input, which becomes an empty array.
            return (Console.ReadLine() ?? "").ToCharArray();
        }

        public static bool EsCapicua(char[] numero)
        {
            int len = numero.Length;
            // Only half the length is walked, so an odd middle digit is never compared: "12321"
            // (len 5) checks indices 0/4 and 1/3. Empty input skips the loop and returns true.
            for (int i = 0; i < len / 2; i++)
            {
                if (numero[i] != numero[len - (i+1)])
                {
                    return false;
                }
            }

            return true;
        }


        public static void Main(string[] args)
        {
            Console.WriteLine("Ejercicio 4: Verificador de números capicúa\n");
            char[] numero = LeeNumero();
            bool capicua = EsCapicua(numero);
            
            if (capicua)
            {
                Console.WriteLine($"El número {new string(numero)} es capicúa.");
            }
            else
            {
                Console.WriteLine($"El número {new string(numero)} no es capicúa.");
            }
            
            Console.WriteLine("\nPresiona cualquier tecla para salir...");
            Console.ReadKey();
        }
    }
}
