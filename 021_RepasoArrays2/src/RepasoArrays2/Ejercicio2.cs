using System;

public class Program
{
    // Método que genera un array de 10 caracteres (letras mayúsculas y minúsculas aleatorias)
    public static char[] GeneraCaracteresAleatorios()
    {
        char[] caracteres = new char[10];
        Random rnd = new Random();

        for (int i = 0; i < caracteres.Length; i++)
        {
            // 50% de probabilidad para elegir mayúscula o minúscula
            if (rnd.Next(2) == 0)
            {
                // Random.Next excludes its upper bound, so 91 is needed for 'Z' (90) to be
                // possible; 123 does the same for 'z' (122).
                caracteres[i] = (char)rnd.Next(65, 91); // A-Z
            }
            else
            {
                caracteres[i] = (char)rnd.Next(97, 123); // a-z
            }
        }

        return caracteres;
    }

    // Método que convierte las mayúsculas en minúsculas y viceversa
    public static void ConvierteMayusculasMinusculas(char[] caracteres)
    {
        // Changes the caller's array in place; characters that are neither upper nor lower case
        // stay as they are.
        for (int i = 0; i < caracteres.Length; i++)
        {
            if (char.IsUpper(caracteres[i]))
            {
                // ToLower and ToUpper follow the current culture.
                caracteres[i] = char.ToLower(caracteres[i]);
            }
            else if (char.IsLower(caracteres[i]))
            {
                caracteres[i] = char.ToUpper(caracteres[i]);
            }
        }
    }

    // Método para mostrar el array
    public static void MuestraArray(char[] caracteres, string titulo)
    {
        Console.WriteLine(titulo);
        foreach (char c in caracteres)
        {
            // Adding the string " " makes this concatenation; adding a char would give an int sum.
            Console.Write(c + " ");
        }
        Console.WriteLine();
    }

    // Método Main que muestra el array, cambia, y muestra de nuevo
    public static void Main(string[] args)
    {
        Console.WriteLine("Ejercicio 2: Conversión mayúsculas y minúsculas\n");

        // Generar array aleatorio
        char[] caracteres = GeneraCaracteresAleatorios();
        MuestraArray(caracteres, "Array original:");

        // Convertir mayúsculas/minúsculas
        ConvierteMayusculasMinusculas(caracteres);
        MuestraArray(caracteres, "\nArray modificado:");

        Console.WriteLine("\nPresiona cualquier tecla para salir...");
        Console.ReadKey();
    }
}
