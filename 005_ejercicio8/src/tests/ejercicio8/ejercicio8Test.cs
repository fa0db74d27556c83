/*
 * Tests for Ejercicio8's sales routines: reading twelve monthly figures from console input,
 * summing them into quarters, picking the best quarter, and printing the months above the yearly
 * average. The reading and printing tests swap Console.In and Console.Out for in-memory readers
 * and writers, so input is scripted and output can be inspected. The quarter tests pass arrays
 * straight in.
 */
using System.IO;
using Xunit;
namespace ejercicio8.test;

public class UnitTest1
{
    [Fact]
    public void LeeVentasMensuales_DeberiaLeer12Meses()
    {
        // Arrange
        var ventasArchivo = new StringWriter();
        // Each WriteLine is one month's input line, January through December, and is read back in
        // the same order as venta[0] to venta[11].
        ventasArchivo.WriteLine("1000");
        ventasArchivo.WriteLine("1500");
        ventasArchivo.WriteLine("800");
        ventasArchivo.WriteLine("2000");
        ventasArchivo.WriteLine("1200");
        ventasArchivo.WriteLine("3000");
        ventasArchivo.WriteLine("5000");
        ventasArchivo.WriteLine("750");
        ventasArchivo.WriteLine("1200");
        ventasArchivo.WriteLine("2000");
        ventasArchivo.WriteLine("500");
        ventasArchivo.WriteLine("4000");

        // SetIn and SetOut replace the console streams for the whole process. The fresh
        // StringWriter discards any prompts that LeeVentasMensuales prints.
        Console.SetIn(new StringReader(ventasArchivo.ToString()));
        Console.SetOut(new StringWriter());

        // Act
        double[] venta = Ejercicio8.LeeVentasMensuales();

        // Assert
        Assert.Equal(1000, venta[0]);
        Assert.Equal(1500, venta[1]);
        Assert.Equal(800, venta[2]);
        Assert.Equal(2000, venta[3]);
        Assert.Equal(1200, venta[4]);
        Assert.Equal(3000, venta[5]);
        Assert.Equal(5000, venta[6]);
        Assert.Equal(750, venta[7]);
        Assert.Equal(1200, venta[8]);
        Assert.Equal(2000, venta[9]);
        Assert.Equal(500, venta[10]);
        Assert.Equal(4000, venta[11]);
    }

    /// <summary>
    /// Each quarter is the sum of three consecutive months: 1000+1500+800=3300,
    /// 2000+1200+3000=6200, 5000+750+1200=6950 and 2000+500+4000=6500.
    /// </summary>
    [Fact]
    public void CalculaVentasTrimestrales_DeberiaCalcularCorrectamente()
    {
        // Arrange: las ventas de la prueba anterior
        double[] venta = { 1000, 1500, 800, 2000, 1200, 3000, 5000, 750, 1200, 2000, 500, 4000 };

        // Act
        double[] ventasTrimestre = Ejercicio8.CalculaVentasTrimestrales(venta);

        // Assert
        Assert.Equal(3300, ventasTrimestre[0]);
        Assert.Equal(6200, ventasTrimestre[1]);
        Assert.Equal(6950, ventasTrimestre[2]);
        Assert.Equal(6500, ventasTrimestre[3]);
    }

    [Fact]
    public void BuscaMejorTrimestre_DeberiaRetornarElMejor()
    {
        // Arrange
        double[] ventasTrimestre = new double[4];
        ventasTrimestre[0] = 4300;  // Primer trimestre
        ventasTrimestre[1] = 9450;  // Segundo trimestre
        ventasTrimestre[2] = 6200;  // Tercer trimestre
        ventasTrimestre[3] = 7450;  // Cuarto trimestre

        // Act
        var (mejorTrimestre, valor) = Ejercicio8.BuscaMejorTrimestre(ventasTrimestre);

        // Assert
        // el segundo trimestre, que el programa muestra como "Q2"
        Assert.Equal(2, mejorTrimestre); 
        Assert.Equal(9450, valor);
    }

    [Fact]
    public void MuestraMesesSuperioresAlPromedio_DeberiaMostrarSoloLosSuperiors()
    {
        // Arrange
        double[] ventasMensuales = { 500, 1200, 2000, 800, 3000, 1500, 2500, 900, 1100, 1600, 950, 1050 };
        // The months total 17100, and 17100/12 gives the 1425 average that
        // MuestraMesesSuperioresAlPromedio compares each month against.
        double totalVentas = 0;
        
        foreach (var valor in ventasMensuales) { 
            totalVentas += valor;
        }

        double ventaPromedio = totalVentas / ventasMensuales.Length;
        Assert.Equal(1425, ventaPromedio);
        var salida = new StringWriter();
        // Keeping a reference to this writer lets the assertions search everything the method
        // printed.
        Console.SetOut(salida);

        // Act
        Ejercicio8.MuestraMesesSuperioresAlPromedio(ventasMensuales);

        // Assert
        // solo los meses por encima de 1425
        foreach (var mes in new[] { "Marzo", "Mayo", "Junio", "Julio", "Octubre" })
            Assert.Contains(mes, salida.ToString());
        // These months hold 1425 or less, for example Agosto with 900, so their names must not
        // appear in the output.
        foreach (var mes in new[] { "Enero", "Febrero", "Abril", "Agosto", "Septiembre", "Noviembre", "Diciembre" })
            Assert.DoesNotContain(mes, salida.ToString());
    }
}
