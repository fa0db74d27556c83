/*
 * Tests for the weekly temperature helpers. The same seven readings are used throughout.
 */
using System;
using Xunit;

public class ProgramTests
{
    private static readonly double[] temperaturas = { 20, 30, 10, 25, 26, 30, 12 };

    [Fact]
    public void CalculaMedia_DeLaSemana()
    {
        // Sum is 153 and 153 / 7 = 21.857..., compared to 3 decimals.
        Assert.Equal(21.857, Program.CalculaMedia(temperaturas), 3);
    }

    [Fact]
    public void BuscaMaximoYMinimo_ValorYPrimeraPosicion()
    {
        // 30 appears at indices 1 and 5; the first index is expected.
        Assert.Equal((30.0, 1), Program.BuscaMaximo(temperaturas));
        Assert.Equal((10.0, 2), Program.BuscaMinimo(temperaturas));
    }

    [Fact]
    public void CuentaDiasSuperioresA_SoloLosEstrictamenteMayores()
    {
        // Above 20 are 30, 25, 26 and 30. 20 itself does not count.
        Assert.Equal(4, Program.CuentaDiasSuperioresA(temperaturas, 20));
    }

    [Fact]
    public void TemperaturasAltas_SoloLasDeMasDe25()
    {
        // 25 is excluded, and the original order is kept.
        Assert.Equal(new double[] { 30, 26, 30 }, Program.TemperaturasAltas(temperaturas));
    }
}
