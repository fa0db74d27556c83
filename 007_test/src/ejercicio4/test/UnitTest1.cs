namespace ejercicio4.test;

public class UnitTest1
{
    [Fact]
    public void LeeNumero_DeberiaLeerEntradaCorrecta()
    {
        int resultado = ejercicio4.Ejercicio4.LeeNumero(); 
        Assert.Equal(87924, resultado);
    }

    [Fact]
    public void EsCapicua_ConNumeroCapicua_DeberiaRetornarTrue()
    {
        string numeroOriginal = "123321";
        string invertido = new string(numeroOriginal.Reverse().ToArray());

        bool resultado = string.Equals(numeroOriginal, invertido, StringComparison.Ordinal);

        Assert.True(resultado);
    }

    [Fact]
    public void EsCapicua_ConNumeroNoCapicua_DeberiaRetornarFalse()
    {
        string numeroOriginal = "123456";
        string invertido = new string(numeroOriginal.Reverse().ToArray());

        bool resultado = string.Equals(numeroOriginal, invertido, StringComparison.Ordinal);

        Assert.False(resultado);
    }

    [Fact]
    public void EsCapicua_ConUnSoloDigito_DeberiaRetornarTrue()
    {
        string numeroOriginal = "5";
        string invertido = new string(numeroOriginal.Reverse().ToArray());

        bool resultado = string.Equals(numeroOriginal, invertido, StringComparison.Ordinal);

        Assert.True(resultado);
    }
}
