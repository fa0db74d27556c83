/*
 * Generates seven random temperatures for a week, prints them, and reports their mean, maximum,
 * minimum, how many days exceed the mean, and which days are above 25°C. Main builds the array
 * once with LeeTemperaturas and passes that same array to every other static method, none of which
 * modifies it. Day labels are picked by array position, so printed names only line up while the
 * array has seven entries.
 */
using System;

public class Program
{
    public static double[] LeeTemperaturas()
    {
        double[] temperaturas = new double[7];
        Random random = new Random();
        
        for (int i = 0; i < temperaturas.Length; i++)
        {
            // NextDouble returns a value in [0, 1), so each temperature falls in [4.0, 35.0). For
            // example, 0.5 gives 0.5 * 31 + 4 = 19.5.
            temperaturas[i] = random.NextDouble() * 31.0 + 4.0;
        }
        
        return temperaturas;
    }
    
    public static double CalculaMedia(double[] temperaturas)
    {
        double suma = 0;
        foreach (double temp in temperaturas)
        {
            suma += temp;
        }
        // Double division means an empty array yields 0/0 = NaN rather than throwing.
        return suma / temperaturas.Length;
    }
    
    public static (double valor, int posicion) BuscaMaximo(double[] temperaturas)
    {
        // Reading index 0 throws on an empty array. The strict > below keeps the first position on
        // ties: {20, 30, 30} returns (30, 1).
        double maximo = temperaturas[0];
        int posicion = 0;
        
        for (int i = 1; i < temperaturas.Length; i++)
        {
            if (temperaturas[i] > maximo)
            {
                maximo = temperaturas[i];
                posicion = i;
            }
        }
        
        return (maximo, posicion);
    }
    
    public static (double valor, int posicion) BuscaMinimo(double[] temperaturas)
    {
        double minimo = temperaturas[0];
        int posicion = 0;
        
        for (int i = 1; i < temperaturas.Length; i++)
        {
            // The strict < keeps the earliest day when the minimum repeats.
            if (temperaturas[i] < minimo)
            {
                minimo = temperaturas[i];
                posicion = i;
            }
        }
        
        return (minimo, posicion);
    }
    
    public static int CuentaDiasSuperioresA(double[] temperaturas, double umbral)
    {
        int contador = 0;
        foreach (double temp in temperaturas)
        {
            // A value exactly equal to the threshold is not counted, so a day matching the mean is
            // excluded.
            if (temp > umbral)
            {
                contador++;
            }
        }
        return contador;
    }
    
    public static double[] TemperaturasAltas(double[] temperaturas)
    {
        // Contar cuántas temperaturas están por encima de 25°C
        int contador = 0;
        // The first pass only sizes the result exactly and the second fills it. Both passes must
        // use the same > 25.0 test, or the fill overruns the array or leaves trailing zeros.
        foreach (double temp in temperaturas)
        {
            if (temp > 25.0)
            {
                contador++;
            }
        }
        
        // Crear array con el tamaño exacto necesario
        double[] altas = new double[contador];
        
        // Llenar el array con las temperaturas por encima de 25°C
        int index = 0;
        for (int i = 0; i < temperaturas.Length; i++)
        {
            if (temperaturas[i] > 25.0)
            {
                altas[index] = temperaturas[i];
                index++;
            }
        }
        
        return altas;
    }
    
    public static void MuestraTemperaturas(double[] temperaturas)
    {
        string[] dias = { "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado", "Domingo" };
        
        Console.WriteLine("Temperaturas de la semana:");
        for (int i = 0; i < temperaturas.Length; i++)
        {
            // dias has seven names, so an array longer than seven throws at index 7.
            Console.WriteLine($"{dias[i]}: {temperaturas[i]:F1}°C");
        }
    }
    
    public static void Main(string[] args)
    {
        string[] dias = { "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado", "Domingo" };
        string[] diasCortos = { "L", "M", "X", "J", "V", "S", "D" };
        
        Console.WriteLine("Ejercicio 7: Análisis de temperaturas\n");
        
        // Generar temperaturas aleatorias
        double[] temperaturasSemana = LeeTemperaturas();
        MuestraTemperaturas(temperaturasSemana);
        
        // Calcular estadísticas
        double media = CalculaMedia(temperaturasSemana);
        var (temperaturaMax, diaMax) = BuscaMaximo(temperaturasSemana);
        var (temperaturaMin, diaMin) = BuscaMinimo(temperaturasSemana);
        
        // Mostrar resultados
        Console.WriteLine($"\n--- ANÁLISIS SEMANAL ---");
        Console.Write("Temperaturas: ");
        for (int i = 0; i < temperaturasSemana.Length; i++)
        {
            Console.Write($"{diasCortos[i]}:{temperaturasSemana[i]:F2}");
            if (i < temperaturasSemana.Length - 1) Console.Write(" ");
        }
        Console.WriteLine();
        
        Console.WriteLine($"Temperatura media: {media:F2}°C");
        // diaMax and diaMin are positions from BuscaMaximo and BuscaMinimo, which are valid in
        // dias because LeeTemperaturas always returns seven values.
        Console.WriteLine($"Temperatura máxima: {temperaturaMax:F2}°C ({dias[diaMax]})");
        Console.WriteLine($"Temperatura mínima: {temperaturaMin:F2}°C ({dias[diaMin]})");
        Console.WriteLine($"Días con temperatura superior a la media: {CuentaDiasSuperioresA(temperaturasSemana, media)}");
        
        // Mostrar temperaturas por encima de 25°C
        double[] temperaturasAltas = TemperaturasAltas(temperaturasSemana);
        // The filtered array is only used to decide whether any day exceeds 25°C. The loop
        // reprints from the full array because the filtered copy has lost the day positions needed
        // for the names.
        if (temperaturasAltas.Length > 0)
        {
            Console.WriteLine("\n--- TEMPERATURAS POR ENCIMA DE 25°C ---");
            for (int i = 0; i < temperaturasSemana.Length; i++)
            {
                if (temperaturasSemana[i] > 25.0)
                {
                    Console.WriteLine($"{dias[i]}: {temperaturasSemana[i]:F2}°C");
                }
            }
        }
        
        Console.WriteLine("\nPresiona cualquier tecla para salir...");
        // Waits for a key press so the console stays open after the output.
        Console.ReadKey();
    }
}
