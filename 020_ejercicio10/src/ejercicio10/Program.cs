// Ejercicio 10: Calculadora de vectores

using System;

public class Program
{
    // Función para leer un vector desde el teclado
    public static double[] LeeVector(string nombre, int tamaño)
    {
        double[] vector = new double[tamaño];
        Console.WriteLine($"\nVector {nombre}:");

        for (int i = 0; i < tamaño; i++)
        {
            Console.Write($"Componente {i + 1}: ");
            // Console.ReadLine returns null when input has ended, so that component becomes 0;
            // text that is not a number in the current culture makes double.Parse throw, so one
            // bad entry ends the program.
            vector[i] = double.Parse(Console.ReadLine() ?? "0");
        }

        return vector;
    }

    // Función para mostrar un vector
    public static void MuestraVector(double[] vector, string nombre)
    {
        Console.Write($"Vector {nombre}: [");
        for (int i = 0; i < vector.Length; i++)
        {
            // F2 shows exactly two decimals, so 3 prints as 3.00 and 2.5 as 2.50.
            Console.Write($"{vector[i]:F2}");
            // The separator goes only between components, so [1, 2] never gets a trailing comma.
            if (i < vector.Length - 1)
                Console.Write(", ");
        }
        Console.WriteLine("]");
    }

    // Función para sumar dos vectores
    public static double[] SumaVectores(double[] vectorA, double[] vectorB)
    {
        // The result takes its length from vectorA, so vectorB must be at least as long; Main
        // keeps this by reading both with the same size.
        double[] resultado = new double[vectorA.Length];

        for (int i = 0; i < vectorA.Length; i++)
        {
            resultado[i] = vectorA[i] + vectorB[i];
        }

        return resultado;
    }

    // Función para restar dos vectores
    public static double[] RestaVectores(double[] vectorA, double[] vectorB)
    {
        double[] resultado = new double[vectorA.Length];

        for (int i = 0; i < vectorA.Length; i++)
        {
            resultado[i] = vectorA[i] - vectorB[i];
        }

        return resultado;
    }

    // Función para calcular el producto escalar
    public static double ProductoEscalar(double[] vectorA, double[] vectorB)
    {
        double resultado = 0;

        // Worked example: A = [1, 2, 3] and B = [4, 5, 6] give 4 + 10 + 18 = 32.
        for (int i = 0; i < vectorA.Length; i++)
        {
            resultado += vectorA[i] * vectorB[i];
        }

        return resultado;
    }

    // Función para calcular la magnitud de un vector
    public static double CalculaMagnitud(double[] vector)
    {
        double suma = 0;
        foreach (double componente in vector)
        {
            suma += componente * componente;
        }
        // Square root of the sum of squares, so [3, 4] gives sqrt(9 + 16) = 5; an empty vector
        // gives 0.
        return Math.Sqrt(suma);
    }

    // Función para mostrar el resultado de una operación vectorial
    public static void MuestraOperacionVector(double[] vector, string operacion)
    {
        // Uses the same layout as MuestraVector, but the caller passes the whole label, such as
        // "Suma (A + B)".
        Console.Write($"{operacion}: [");
        for (int i = 0; i < vector.Length; i++)
        {
            Console.Write($"{vector[i]:F2}");
            if (i < vector.Length - 1)
                Console.Write(", ");
        }
        Console.WriteLine("]");
    }

    // Función principal
    public static void Main(string[] args)
    {
        Console.WriteLine("Ejercicio 10: Calculadora de vectores\n");

        // Leer tamaño de los vectores
        Console.Write("Introduce el tamaño de los vectores: ");
        // At end of input the size falls back to 3; a size of 0 gives empty vectors, so both
        // magnitudes and the dot product print as 0.00.
        int tamaño = int.Parse(Console.ReadLine() ?? "3");

        // Leer vectores
        double[] vectorA = LeeVector("A", tamaño);
        double[] vectorB = LeeVector("B", tamaño);

        // Mostrar vectores
        Console.WriteLine("\n--- OPERACIONES CON VECTORES ---");
        MuestraVector(vectorA, "A");
        MuestraVector(vectorB, "B");
        Console.WriteLine();

        // Calcular y mostrar operaciones
        double[] suma = SumaVectores(vectorA, vectorB);
        MuestraOperacionVector(suma, "Suma (A + B)");

        double[] resta = RestaVectores(vectorA, vectorB);
        MuestraOperacionVector(resta, "Resta (A - B)");

        double productoEscalar = ProductoEscalar(vectorA, vectorB);
        Console.WriteLine($"Producto escalar (A · B): {productoEscalar:F2}");

        double magnitudA = CalculaMagnitud(vectorA);
        double magnitudB = CalculaMagnitud(vectorB);
        Console.WriteLine($"Magnitud del vector A: {magnitudA:F2}");
        Console.WriteLine($"Magnitud del vector B: {magnitudB:F2}");

        Console.WriteLine("\nPresiona cualquier tecla para salir...");
        // Waits for one key so the results stay visible before the program exits.
        Console.ReadKey();
    }
}
