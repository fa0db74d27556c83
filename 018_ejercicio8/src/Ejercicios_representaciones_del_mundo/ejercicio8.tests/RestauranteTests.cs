/*
 * Tests for the restaurant. They cover menu ordering, the order queue, the client history, and
 * client statistics. Helpers build orders from a list of prices and capture Console output so that
 * printed text can be checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace ejercicio8.tests;

public class RestauranteTests
{
    /// <summary>
    /// One Plato per price, all named "Plato". With no prices, the order has an empty dish list.
    /// </summary>
    private static Pedido NuevoPedido(int mesa, params decimal[] precios)
    {
        var platos = new List<Plato>();
        foreach (var precio in precios)
            platos.Add(new Plato { Nombre = "Plato", Precio = precio });
        return new Pedido { NumeroMesa = mesa, Platos = platos };
    }

    private static StringWriter CapturaConsola()
    {
        var salida = new StringWriter();
        Console.SetOut(salida);
        return salida;
    }

    [Fact]
    public void MuestraMenu_OrdenaPorCategoriaYDespuesPorNombre()
    {
        var restaurante = new Restaurante();
        // Dishes are added out of order. The expected output groups them by Categoria (Entrante,
        // Principal, Postre) and sorts by name within each group.
        restaurante.AgregaPlato(new Plato { Nombre = "Flan", Categoria = Categoria.Postre });
        restaurante.AgregaPlato(new Plato { Nombre = "Tortilla", Categoria = Categoria.Entrante });
        restaurante.AgregaPlato(new Plato { Nombre = "Arroz", Categoria = Categoria.Principal });
        restaurante.AgregaPlato(new Plato { Nombre = "Ensalada", Categoria = Categoria.Entrante });
        var salida = CapturaConsola();

        restaurante.MuestraMenu();

        string texto = salida.ToString();
        Assert.True(texto.IndexOf("Ensalada") < texto.IndexOf("Tortilla"));
        Assert.True(texto.IndexOf("Tortilla") < texto.IndexOf("Arroz"));
        Assert.True(texto.IndexOf("Arroz") < texto.IndexOf("Flan"));
    }

    [Fact]
    public void ProcesaPedido_AtiendeEnOrdenDeLlegada()
    {
        var restaurante = new Restaurante();
        restaurante.EncolaPedido(NuevoPedido(1));
        restaurante.EncolaPedido(NuevoPedido(2));
        var salida = CapturaConsola();

        restaurante.ProcesaPedido();
        restaurante.MuestraColaPedidos();
        // The trailing space keeps "Mesa: 1 " from matching a longer table number.
        Assert.DoesNotContain("Mesa: 1 ", salida.ToString());
        Assert.Contains("Mesa: 2 ", salida.ToString());

        restaurante.ProcesaPedido();
        // This third call runs on an already empty queue and must not throw.
        restaurante.ProcesaPedido();
        // Clearing the captured text leaves only the next call's output, which must be empty for
        // an empty queue.
        salida.GetStringBuilder().Clear();
        restaurante.MuestraColaPedidos();
        Assert.Equal("", salida.ToString());
    }

    [Fact]
    public void ActualizaCliente_AñadeAlHistorialOCreaElCliente()
    {
        var restaurante = new Restaurante();
        restaurante.AñadeCliente(new Cliente { Nombre = "Ana", HistorialPedidos = new List<Pedido> { NuevoPedido(1) } });

        restaurante.ActualizaCliente("Ana", NuevoPedido(2));
        // "Luis" is unknown, so the call must create the client with this order as the first entry
        // in his history.
        restaurante.ActualizaCliente("Luis", NuevoPedido(3));

        Assert.Equal(2, restaurante.Clientes["Ana"].HistorialPedidos.Count);
        Assert.Equal(3, restaurante.Clientes["Luis"].HistorialPedidos[0].NumeroMesa);
    }

    [Fact]
    public void Cliente_VisitasYGastoPromedio()
    {
        // Totals are 8.5 + 1.5 = 10 and 20, so 30 over 2 visits gives an average of 15.
        var cliente = new Cliente { Nombre = "Ana", HistorialPedidos = new List<Pedido> { NuevoPedido(1, 8.5m, 1.5m), NuevoPedido(2, 20m) } };

        Assert.Equal(2, cliente.NumeroVisitas);
        Assert.Equal(15m, cliente.GastoPromedio);
        // A client with no history must average 0 rather than failing on a division by zero.
        Assert.Equal(0m, new Cliente { Nombre = "Luis" }.GastoPromedio);
    }

    [Fact]
    public void PlatoDe_PlatoQueNoEstaEnLaCarta()
    {
        var restaurante = new Restaurante();
        restaurante.AgregaPlato(new Plato { Nombre = "Ensalada" });

        // Asking for a dish that is not on the menu returns null.
        Assert.Null(restaurante.PlatoDe("Paella"));
    }
}
