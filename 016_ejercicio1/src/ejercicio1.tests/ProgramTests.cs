/*
 * Tests for the static dish-list helpers in Program. Each test builds a List<Plato>, captures
 * Console output, calls one helper, and checks both the list contents and the printed message.
 */
namespace ejercicio1.tests;

public class ProgramTests{
    /// <summary>
    /// Console.SetOut changes output for the whole process and is never restored. Each test
    /// therefore takes a fresh writer before acting.
    /// </summary>
    private StringWriter CapturaConsola(){
        var salida = new StringWriter();
        Console.SetOut(salida);
        return salida;
    }

    [Fact]
    public void AñadePlato_RechazaPlatoConElMismoNombre(){
        var platos = new List<Plato>();
        var salida = CapturaConsola();

        Program.AñadePlato(platos, new Plato("Carbonara", 12.55m, Categoria.Principal));
        // Same name with a different price and category is still rejected, so duplicates are
        // detected by name.
        Program.AñadePlato(platos, new Plato("Carbonara", 9m, Categoria.Postre));

        Assert.Single(platos);
        Assert.Contains("ya existente en lista", salida.ToString());
    }

    [Fact]
    public void EliminaPlato_IndiceFueraDeLaLista_NoEliminaNada(){
        var platos = new List<Plato>{ new Plato("Ensalada", 6.45m, Categoria.Entrante) };
        var salida = CapturaConsola();

        // Index 1 is one past the only valid index, 0, in a one-element list.
        Program.EliminaPlato(platos, 1);

        Assert.Single(platos);
        Assert.Contains("No existe plato en indice 1", salida.ToString());
    }

    [Fact]
    public void BuscaPlato_EncuentraSuIndiceODiceQueNoEsta(){
        var platos = new List<Plato>{
            new Plato("Ensalada", 6.45m, Categoria.Entrante),
            new Plato("Arroz con leche", 4.75m, Categoria.Postre)
        };
        var salida = CapturaConsola();

        // The search dish has a different price from the stored one and is still found at index 1.
        Program.BuscaPlato(platos, new Plato("Arroz con leche", 1m, Categoria.Postre));
        Program.BuscaPlato(platos, new Plato("pepe", 1.2m, Categoria.Entrante));

        Assert.Contains("encontrado en indice 1", salida.ToString());
        Assert.Contains("no encontrado en lista", salida.ToString());
    }

    [Fact]
    public void MuestrarLista_MuestraTodosLosPlatos(){
        var platos = new List<Plato>{
            new Plato("Ensalada", 6.45m, Categoria.Entrante),
            new Plato("Carbonara", 12.55m, Categoria.Principal)
        };
        var salida = CapturaConsola();

        Program.MuestrarLista(platos);

        Assert.Contains("(2 platos)", salida.ToString());
        // Indices are printed with two digits and a leading zero.
        Assert.Contains("00: Ensalada", salida.ToString());
        Assert.Contains("01: Carbonara", salida.ToString());
    }
}
