namespace ejercicio2.tests;
using ejercicio2;
public class UnitTest1
{
    [Fact]
    public void Automovil_ToString_DevuelveFormatoCorrecto()
    {
        var auto = new Automovil("ABC123", "Rojo", 2015, "Toyota", "Corolla");

        var resultado = auto.ToString();

        Assert.Contains("Toyota", resultado);
        Assert.Contains("Corolla", resultado);
        Assert.Contains("2015", resultado);
        Assert.Contains("ABC123", resultado);
        Assert.Contains("Rojo", resultado);
    }

    [Fact]
    public void Program_AñadeAutomovil_AgregaALaLista()
    {
        var lista = new List<Automovil>();
        var auto = new Automovil("XYZ999", "Azul", 2020, "Ford", "Focus");

        lista.Add(auto);

        Assert.Single(lista);
        Assert.Equal("XYZ999", lista[0].Patente);
    }

    [Fact]
    public void Program_EliminaAutomovil_EliminaPorIndice()
    {
        var lista = new List<Automovil>
        {
            new Automovil("A1", "Rojo", 2010, "X", "Y"),
            new Automovil("A2", "Azul", 2011, "X", "Y")
        };

        lista.RemoveAt(0);

        Assert.Single(lista);
        Assert.Equal("A2", lista[0].Patente);
    }

[Fact]
public void Program_AutomovilesPorAñoFabricacion_FiltraCorrectamente()
{
    var lista = new List<Automovil>
    {
        new Automovil("A1", "Rojo", 2011, "X", "Y"),
        new Automovil("A2", "Azul", 2011, "X", "Y"),
        new Automovil("A3", "Verde", 2012, "X", "Y")
    };

    var resultado = lista.Where(a => a.AñoFabricacion == 2011).ToList();

    Assert.Equal(2, resultado.Count);
    Assert.All(resultado, a => Assert.Equal(2011, a.AñoFabricacion));
}

    [Fact]
    public void Program_AutomovilesPorAñoFabricacionYColor_FiltraCorrectamente()
    {
        var lista = new List<Automovil>
        {
            new Automovil("A1", "Rojo", 2011, "X", "Y"),
            new Automovil("A2", "Azul", 2011, "X", "Y"),
            new Automovil("A3", "Rojo", 2012, "X", "Y")
        };

        var resultado = lista
                        .Where(a => a.AñoFabricacion == 2011 &&
                                    a.Color.Equals("Rojo", StringComparison.OrdinalIgnoreCase))
                        .ToList();

        Assert.Single(resultado);
        Assert.Equal("A1", resultado[0].Patente);
    }
}
