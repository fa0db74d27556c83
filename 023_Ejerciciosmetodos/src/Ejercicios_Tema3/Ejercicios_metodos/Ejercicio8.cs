/*
 * Reads twelve monthly sales figures from the console, groups them into four quarterly totals,
 * picks the quarter with the highest total, and prints the annual total, each quarter and the
 * months above the monthly average. Main calls the methods in that order, feeding each result into
 * the next. The shared meses array supplies both the prompt labels and the array length, so index
 * i always pairs a value with its month name.
 */
using System;

public class Ejercicio8
{
    
    /// <summary>
    /// The order of these names is what the fixed quarter ranges below rely on.
    /// </summary>
    private static readonly string[] meses = {"Enero", "Febrero", "Marzo", "Abril", "Mayo", "Junio",
                            "Julio", "Agosto", "Septiembre", "Octubre", "Noviembre", "Diciembre"};
    
    // Método para leer ventas mensuales
    public static double[] LeeVentasMensuales()
    {
        Console.WriteLine("Introduce las ventas mensuales del año:");
        double[] ventas = new double[meses.Length];
        
        for (int i = 0; i < ventas.Length; i++)
        {
            Console.Write($"{meses[i]}: ");
            // A null line (end of input) becomes "0", but non-numeric text makes double.Parse
            // throw, and parsing follows the current culture's decimal separator.
            ventas[i] = double.Parse(Console.ReadLine() ?? "0");
        }
        
        return ventas;
    }
    
    // Método para calcular ventas trimestrales
    public static double[] CalculaVentasTrimestrales(double[] ventasMensuales)
    {
        double[] trimestres = new double[4];
        
        // Q1: Enero, Febrero, Marzo (índices 0, 1, 2)
        foreach (double venta in ventasMensuales[0..3])
            trimestres[0] += venta;
            
        // Q2: Abril, Mayo, Junio (índices 3, 4, 5)
        foreach (double venta in ventasMensuales[3..6])
            trimestres[1] += venta;
            
        // Q3: Julio, Agosto, Septiembre (índices 6, 7, 8)
        foreach (double venta in ventasMensuales[6..9])
            trimestres[2] += venta;
            
        // Q4: Octubre, Noviembre, Diciembre (índices 9, 10, 11)
        foreach (double venta in ventasMensuales[9..12])
            trimestres[3] += venta;

        return trimestres;
    }
    
    // Método para buscar el mejor trimestre
    public static (int trimestre, double valor) BuscaMejorTrimestre(double[] ventasTrimestrales)
    {
        // Strict > keeps the earliest quarter on ties: {5, 8, 8, 3} gives quarter 2 with 8; an
        // empty array throws here.
        double mejorVenta = ventasTrimestrales[0];
        int mejorTrimestre = 0;

        for (int i = 1; i < ventasTrimestrales.Length; i++)
        {
            if (ventasTrimestrales[i] > mejorVenta)
            {
                mejorVenta = ventasTrimestrales[i];
                mejorTrimestre = i;
            }
        }
        
        // Adds 1 to turn the zero-based index into a quarter number from 1 to 4.
        return (mejorTrimestre + 1, mejorVenta);
    }
    
    // Método para mostrar meses superiores al promedio
    public static void MuestraMesesSuperioresAlPromedio(double[] ventas)
    {
        double totalVentas = 0;
        foreach (double venta in ventas)
            totalVentas += venta;
        
        // An empty array gives 0/0, which is NaN, and no month compares greater than NaN.
        double promedioGeneral = totalVentas / ventas.Length;
        Console.WriteLine($"Promedio mensual:{promedioGeneral:N2}€");

        for (int i = 0; i < ventas.Length; i++)
            if (ventas[i] > promedioGeneral)
                Console.WriteLine($"{meses[i]}: {ventas[i]:N2}€");
    }
    
    public static void Main(string[] args)
    {
    Console.WriteLine("Ejercicio 8: Estadísticas de ventas\n");

    double[] ventasMensuales = LeeVentasMensuales();
    double[] ventasTrimestrales = CalculaVentasTrimestrales(ventasMensuales);

    double totalAnual = 0;
    foreach (double venta in ventasMensuales)
        totalAnual += venta;

    var (trimestreMejor, valorMejor) = BuscaMejorTrimestre(ventasTrimestrales);

    Console.WriteLine("\n--- TOTAL ANUAL ---");
    Console.WriteLine($"Ventas totales: {totalAnual:N2}€");

    Console.WriteLine("\n--- ANÁLISIS TRIMESTRAL ---");
    Console.WriteLine($"Q1 (Ene-Mar): {ventasTrimestrales[0]:N2}€");
    Console.WriteLine($"Q2 (Abr-Jun): {ventasTrimestrales[1]:N2}€");
    Console.WriteLine($"Q3 (Jul-Sep): {ventasTrimestrales[2]:N2}€");
    Console.WriteLine($"Q4 (Oct-Dic): {ventasTrimestrales[3]:N2}€");
    Console.WriteLine($"\nMejor trimestre: Q{trimestreMejor} con {valorMejor:N2}€");
    Console.WriteLine();

    Console.WriteLine("--- MESES CON VENTAS SUPERIORES AL PROMEDIO ---");
    MuestraMesesSuperioresAlPromedio(ventasMensuales);
    
    Console.WriteLine("\nPresiona cualquier tecla para salir...");
    // Waits for a key so the output stays visible before exit.
    Console.ReadKey();
}
}
