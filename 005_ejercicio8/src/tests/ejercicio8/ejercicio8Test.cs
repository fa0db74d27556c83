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

        // Act
        Ejercicio8.LeeVentasMensuales(ventasArchivo);

        // Assert
        Assert.Equal(1000, Ejercicio8.venta[0]);
        Assert.Equal(1500, Ejercicio8.venta[1]);
        Assert.Equal(800, Ejercicio8.venta[2]);
        Assert.Equal(2000, Ejercicio8.venta[3]);
        Assert.Equal(1200, Ejercicio8.venta[4]);
        Assert.Equal(3000, Ejercicio8.venta[5]);
        Assert.Equal(5000, Ejercicio8.venta[6]);
        Assert.Equal(750, Ejercicio8.venta[7]);
        Assert.Equal(1200, Ejercicio8.venta[8]);
        Assert.Equal(2000, Ejercicio8.venta[9]);
        Assert.Equal(500, Ejercicio8.venta[10]);
        Assert.Equal(4000, Ejercicio8.venta[11]);
    }

    [Fact]
    public void CalculaVentasTrimestrales_DeberiaCalcularCorrectamente()
    {
        // Arrange (venta ya se obtuvo en la prueba anterior)
        // Act
        Ejercicio8.CalculaVentasTrimestrales();

        // Assert
        Assert.Equal(4300, Ejercicio8.VentasTrimestre[0]);
        Assert.Equal(9450, Ejercicio8.VentasTrimestre[1]);
        Assert.Equal(10200, Ejercicio8.VentasTrimestre[2]);
        Assert.Equal(7450, Ejercicio8.VentasTrimestre[3]);
    }

    [Fact]
    public void BuscaMejorTrimestre_DeberiaRetornarElMejor()
    {
        // Arrange
        Ejercicio8.VentasTrimestre[0] = 4300;  // Primer trimestre
        Ejercicio8.VentasTrimestre[1] = 9450;  // Segundo trimestre
        Ejercicio8.VentasTrimestre[2] = 6200;  // Tercer trimestre
        Ejercicio8.VentasTrimestre[3] = 7450;  // Cuarto trimestre

        // Act
        int mejorTrimestre = Ejercicio8.BuscaMejorTrimestre();

        // Assert
        Assert.Equal(1, mejorTrimestre); 
    }

    [Fact]
    public void MuestraMesesSuperioresAlPromedio_DeberiaMostrarSoloLosSuperiors()
    {
        // Arrange
        double[] ventasMensuales = { 500, 1200, 2000, 800, 3000, 1500, 2500, 900, 1100, 1600, 950, 1050 };
        double totalVentas = 0;
        
        foreach (var vlor in ventasMensuales) { 
            totalVentas += vlor;
        }

        double ventaPromedio = totalVentas / 12;
        Assert.Equal(1506.6666666666667, ventaPromedio);

        // Act
        Ejercicio8.MuestraMesesSuperioresAlPromedio();

        // Assert
        Assert.True(ventasMensuales[1] > ventaPromedio);
        Assert.True(ventasMensuales[2] > ventaPromedio);
        Assert.True(ventasMensuales[4] > ventaPromedio);
        Assert.True(ventasMensuales[6] > ventaPromedio);
        Assert.True(ventasMensuales[9] > ventaPromedio);
    }
}
