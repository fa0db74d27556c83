/*
 * xUnit tests for Ejercicio4 that check reading a line from the console into a char array and
 * deciding whether a digit sequence reads the same backwards.
 */
namespace ejercicio4.test;

public class UnitTest1
{
    [Fact]
    public void LeeNumero_DeberiaLeerEntradaCorrecta()
    {
        // Replaces standard input for the whole process with this text, so the call below gets it
        // without a user typing.
        Console.SetIn(new StringReader("87924\n"));
        char[] resultado = ejercicio4.Ejercicio4.LeeNumero(); 
        // xUnit compares arrays element by element, not by reference.
        Assert.Equal("87924".ToCharArray(), resultado);
    }

    [Fact]
    public void EsCapicua_ConNumeroCapicua_DeberiaRetornarTrue()
    {
        string numeroOriginal = "123321";
        bool resultado = ejercicio4.Ejercicio4.EsCapicua(numeroOriginal.ToCharArray());

        Assert.True(resultado);
    }

    [Fact]
    public void EsCapicua_ConNumeroNoCapicua_DeberiaRetornarFalse()
    {
        string numeroOriginal = "123456";
        bool resultado = ejercicio4.Ejercicio4.EsCapicua(numeroOriginal.ToCharArray());

        Assert.False(resultado);
    }

    [Fact]
    public void EsCapicua_ConUnSoloDigito_DeberiaRetornarTrue()
    {
        // A single digit reads the same both ways, so this edge case must return true.
        string numeroOriginal = "5";
        bool resultado = ejercicio4.Ejercicio4.EsCapicua(numeroOriginal.ToCharArray());

        Assert.True(resultado);
    }
}
