/*
 * Reads one line of text from the console, splits it into words on spaces, tabs and line breaks,
 * and prints the word count, the longest and shortest word, a frequency table and the distinct
 * words. Main drives the flow: the array from SeparaPalabras feeds every other method, and
 * distinct words are computed twice, once in Main and again inside CuentaFrecuenciaPalabras. Word
 * comparisons ignore case by upper-casing both sides, while the printed words are lower-cased.
 */
namespace ejercicio9;

public class Program
{
    public static string[] SeparaPalabras(string texto)
    {
        // RemoveEmptyEntries drops the empty pieces left by consecutive separators, so "a  b"
        // gives two words and blank input gives an empty array.
        return texto.Split(new char[] { ' ', '\t', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
    }

    public static string BuscaPalabraMasLarga(string[] palabras)
    {
        if (palabras.Length == 0)
        {
            // An empty array yields "", which Main prints with a length of 0.
            return "";
        }
        string masLarga = palabras[0];
        foreach (string palabra in palabras)
        {
            // The strict comparison keeps the first of equally long words; for "sol mar" the
            // result is "sol".
            if (palabra.Length > masLarga.Length)
            {
                masLarga = palabra;
            }
        }
        return masLarga;
    }

    public static string BuscaPalabraMasCorta(string[] palabras)
    {
        if (palabras.Length == 0)
        {
            return "";
        }
        string masCorta = palabras[0];
        foreach (string palabra in palabras)
        {
            // As with the longest word, ties keep the earliest word.
            if (palabra.Length < masCorta.Length)
            {
                masCorta = palabra;
            }
        }
        return masCorta;
    }

    public static void CuentaFrecuenciaPalabras(string[] palabras)
    {
        string[] unicas = ObtenPalabrasUnicas(palabras);
        int contador = 1;
        foreach (string unica in unicas)
        {
            // Each distinct word rescans the whole array, so the work grows with distinct words
            // times total words.
            int frecuencia = 0;
            foreach (string palabra in palabras)
            {
                if (palabra.ToUpper() == unica.ToUpper())
                {
                    frecuencia++;
                }
            }
            string ves = frecuencia == 1 ? "vez" : "veces";
            Console.WriteLine($"{contador}. {unica.ToLower()}: {frecuencia} {ves}");
            contador++;
        }
    }

    public static string[] ObtenPalabrasUnicas(string[] palabras)
    {
        // The array is rebuilt for each new word and keeps the first spelling seen; "Hola hola
        // HOLA" gives just ["Hola"].
        string[] unicas = new string[0];
        foreach (string palabra in palabras)
        {
            bool existe = false;
            for (int i = 0; i < unicas.Length && !existe; i++)
            {
                if (palabra.ToUpper() == unicas[i].ToUpper())
                {
                    existe = true;
                }
            }
            if (!existe)
            {
                // Añade la palabra al array de únicas
                unicas = [.. unicas, palabra];
            }
        }
        return unicas;
    }

    public static void Main(string[] args)
    {
        Console.WriteLine("Ejercicio 9: Procesador de texto simple\n");

        Console.Write("Introduce un texto: ");
        // ReadLine returns null when input has ended, and falling back to "" makes the analysis
        // report zero words.
        string texto = Console.ReadLine() ?? "";

        // Separar las palabras
        string[] palabras = SeparaPalabras(texto);

        // Buscar palabra más larga y más corta
        string masLarga = BuscaPalabraMasLarga(palabras);
        string masCorta = BuscaPalabraMasCorta(palabras);

        // Obtener palabras únicas
        string[] unicas = ObtenPalabrasUnicas(palabras);

        // Mostrar resultados
        Console.WriteLine("\n--- ANÁLISIS DEL TEXTO ---");
        Console.WriteLine("Texto original: " + texto);
        Console.WriteLine($"Número de palabras: {palabras.Length}");
        Console.WriteLine($"Palabra más larga: {masLarga} ({masLarga.Length} caracteres)");
        Console.WriteLine($"Palabra más corta: {masCorta} ({masCorta.Length} caracteres)");

        Console.WriteLine();

        Console.WriteLine("--- FRECUENCIA DE PALABRAS ---");

        CuentaFrecuenciaPalabras(palabras);

        Console.WriteLine("\n--- PALABRAS ÚNICAS (sin repetir) ---");
        Console.WriteLine(string.Join(", ", unicas.Select(p => p.ToLower())));
        Console.WriteLine($"\nTotal de palabras únicas: {unicas.Length}");

        Console.WriteLine("\nPresiona cualquier tecla para salir...");
        Console.ReadKey();
    }
}
