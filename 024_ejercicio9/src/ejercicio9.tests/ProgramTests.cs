/*
 * Tests for the word helpers: splitting text, finding the longest and shortest word, removing
 * duplicates, and counting frequencies.
 */
namespace ejercicio9.tests;

public class ProgramTests
{
    [Fact]
    public void SeparaPalabras_PorEspaciosTabuladoresYSaltosDeLinea()
    {
        // A double space, a tab, CRLF and a trailing newline must produce no empty entries.
        Assert.Equal(new[] { "uno", "dos", "Tres", "cuatro" }, Program.SeparaPalabras("uno  dos\tTres\r\ncuatro\n"));
    }

    [Fact]
    public void BuscaPalabraMasLargaYMasCorta_LaPrimeraDeIgualLongitud()
    {
        string[] palabras = { "sol", "casa", "mar", "perro", "arbol" };

        // "perro" and "arbol" are both 5 letters, and "sol" and "mar" are both 3; the first of
        // each is expected.
        Assert.Equal("perro", Program.BuscaPalabraMasLarga(palabras));
        Assert.Equal("sol", Program.BuscaPalabraMasCorta(palabras));
        Assert.Equal("", Program.BuscaPalabraMasLarga(new string[0]));
        Assert.Equal("", Program.BuscaPalabraMasCorta(new string[0]));
    }

    [Fact]
    public void ObtenPalabrasUnicas_SinDistinguirMayusculas()
    {
        // Duplicates are removed ignoring case, and the first spelling seen is kept.
        Assert.Equal(new[] { "Hola", "mundo" }, Program.ObtenPalabrasUnicas(new[] { "Hola", "mundo", "hola", "HOLA" }));
    }

    [Fact]
    public void CuentaFrecuenciaPalabras_MuestraCadaPalabraConSuFrecuencia()
    {
        var salida = new StringWriter();
        Console.SetOut(salida);

        Program.CuentaFrecuenciaPalabras(new[] { "Hola", "mundo", "hola" });

        // Words are lowercased and numbered from 1. A count of 1 prints "vez"; other counts print
        // "veces".
        Assert.Equal("1. hola: 2 veces" + Environment.NewLine + "2. mundo: 1 vez" + Environment.NewLine, salida.ToString());
    }
}
