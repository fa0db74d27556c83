/*
 * xUnit tests for the Automovil type and the static list helpers on Program. Each test builds its
 * own List<Automovil>, calls one helper and asserts on the list or the returned collection, so
 * tests share no state and can run in any order. The filter data mixes matching and non-matching
 * years and colors, so a helper that ignored one criterion would return a wrong count.
 */
namespace ejercicio2.tests;
using ejercicio2;
public class UnitTest1
{
    [Fact]
    public void Automovil_ToString_DevuelveFormatoCorrecto()
    {
        var auto = new Automovil { Patente = "ABC123", Color = Color.Rojo, AñoFabricacion = 2015, Marca = "Toyota", Modelo = "Corolla" };

        var resultado = auto.ToString();

        // Only substrings are checked, so field order and separators may change freely, but the
        // Color value must appear by its name, Rojo.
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
        var auto = new Automovil { Patente = "XYZ999", Color = Color.Azul, AñoFabricacion = 2020, Marca = "Ford", Modelo = "Focus" };

        Program.AñadeAutomovil(lista, auto);

        // Starting from an empty list, Single means exactly one car was added.
        Assert.Single(lista);
        Assert.Equal("XYZ999", lista[0].Patente);
    }

    [Fact]
    public void Program_EliminaAutomovil_EliminaPorIndice()
    {
        var lista = new List<Automovil>
        {
            new Automovil { Patente = "A1", Color = Color.Rojo, AñoFabricacion = 2010, Marca = "X", Modelo = "Y" },
            new Automovil { Patente = "A2", Color = Color.Azul, AñoFabricacion = 2011, Marca = "X", Modelo = "Y" }
        };

        // Removing index 0 from [A1, A2] must leave only A2, which shows removal is by position.
        Program.EliminaAutomovil(lista, 0);

        Assert.Single(lista);
        Assert.Equal("A2", lista[0].Patente);
    }

[Fact]
public void Program_AutomovilesPorAñoFabricacion_FiltraCorrectamente()
{
    var lista = new List<Automovil>
    {
        new Automovil { Patente = "A1", Color = Color.Rojo, AñoFabricacion = 2011, Marca = "X", Modelo = "Y" },
        new Automovil { Patente = "A2", Color = Color.Azul, AñoFabricacion = 2011, Marca = "X", Modelo = "Y" },
        new Automovil { Patente = "A3", Color = Color.Negro, AñoFabricacion = 2012, Marca = "X", Modelo = "Y" }
    };

    var resultado = Program.AutomovilesPorAñoFabricacion(lista, 2011);

    // A1 and A2 are from 2011, so the count is 2 and A3 from 2012 is excluded.
    Assert.Equal(2, resultado.Count);
    Assert.All(resultado, a => Assert.Equal(2011, a.AñoFabricacion));
}

    [Fact]
    public void Program_AutomovilesPorAñoFabricacionYColor_FiltraCorrectamente()
    {
        var lista = new List<Automovil>
        {
            new Automovil { Patente = "A1", Color = Color.Rojo, AñoFabricacion = 2011, Marca = "X", Modelo = "Y" },
            new Automovil { Patente = "A2", Color = Color.Azul, AñoFabricacion = 2011, Marca = "X", Modelo = "Y" },
            new Automovil { Patente = "A3", Color = Color.Rojo, AñoFabricacion = 2012, Marca = "X", Modelo = "Y" }
        };

        // Only A1 matches both criteria, because A2 is Azul and A3 is from 2012.
        var resultado = Program.AutomovilesPorAñoFabricacionYColor(lista, 2011, Color.Rojo);

        Assert.Single(resultado);
        Assert.Equal("A1", resultado[0].Patente);
    }
}
