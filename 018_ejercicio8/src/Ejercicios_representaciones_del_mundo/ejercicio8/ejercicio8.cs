/*
 * Models a restaurant: dishes with a price and category, orders that total their dishes' prices,
 * and customers whose visit count and average spend come from their order history. Restaurante
 * holds the menu list, a first-in-first-out queue of pending orders and a dictionary of customers
 * keyed by name. Program adds three starters, registers one customer whose single order uses a
 * dish looked up by name, queues that order, then prints the sorted menu and the queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ejercicio8;

public class Plato
{
    public string? Nombre { get; set; }
    public decimal Precio { get; set; }
    public Categoria Categoria { get; set; }

    public override string ToString()
    {
        return $"{Nombre} - {Precio}";
    }
}

public class Pedido
{
    public int NumeroMesa { get; set; }
    public List<Plato>? Platos { get; set; }
    public DateTime FechaHora { get; set; }
    /// <summary>
    /// Recomputed on every read; a null dish list yields 0, and an empty list also sums to 0.
    /// </summary>
    public decimal Total => Platos?.Sum(p => p.Precio) ?? 0;

    public override string ToString()
    {
        return $"Mesa: {NumeroMesa} Platos: {string.Join(", ", Platos ?? new List<Plato>())} Fecha y Hora: {FechaHora}";
    }
}

public class Cliente
{
    public string? Nombre { get; set; }
    public List<Pedido>? HistorialPedidos { get; set; }
    public int NumeroVisitas => HistorialPedidos?.Count ?? 0;
    /// <summary>
    /// Checking NumeroVisitas first keeps Average from throwing on an empty history; e.g. orders
    /// totalling 8.5 and 7.0 average to 7.75.
    /// </summary>
    public decimal GastoPromedio => NumeroVisitas == 0 ? 0 : HistorialPedidos!.Average(p => p.Total);

    public override string ToString()
    {
        return $"Nombre: {Nombre} Numero de visitas: {NumeroVisitas} Gasto promedio: {GastoPromedio}";
    }
}

public enum Categoria
{
    Entrante,
    Principal,
    Postre
}

public class Restaurante
{
    public Dictionary<string, Cliente> Clientes { get; } = new Dictionary<string, Cliente>();
    private List<Plato> menu = new();
    private Queue<Pedido> colaPedidos = new();

    public void AgregaPlato(Plato plato)
    {
        menu.Add(plato);
    }

    public void EncolaPedido(Pedido pedido)
    {
        colaPedidos.Enqueue(pedido);
    }

    public void ProcesaPedido()
    {
        // The count check makes a call on an empty queue do nothing instead of throwing; the
        // removed order is discarded.
        if (colaPedidos.Count > 0)
            colaPedidos.Dequeue();
    }

    public void ActualizaCliente(string nombre, Pedido pedido)
    {
        // A known name gets the order appended to its history; an unknown name gets a new Cliente
        // whose history starts with this order.
        if (Clientes.TryGetValue(nombre, out Cliente? cliente))
            cliente.HistorialPedidos?.Add(pedido);
        else
        {
            var nuevo = new Cliente
            {
                Nombre = nombre,
                HistorialPedidos = new List<Pedido> { pedido },
            };
            Clientes[nombre] = nuevo;
        }
    }

    public void MuestraMenu()
    {
        // Sorts by enum order (Entrante, Principal, Postre), then by name, so the three starters
        // print as Ensalada, Patatas Bravas, Tortilla.
        foreach (var plato in menu.OrderBy(p => p.Categoria).ThenBy(p => p.Nombre))
            Console.WriteLine(plato);
    }

    public void MuestraColaPedidos()
    {
        // Enumerating the queue lists orders oldest first without removing them.
        foreach (var pedido in colaPedidos)
            Console.WriteLine(pedido);
    }

    /// <summary>
    /// Returns the first dish whose name matches exactly and case-sensitively, or null when none
    /// does.
    /// </summary>
    public Plato? PlatoDe(string nombre) => menu.FirstOrDefault(p => p.Nombre == nombre);

    public void AñadeCliente(Cliente c)
    {
        // Unlike ActualizaCliente, Dictionary.Add throws ArgumentException on a name already
        // present and ArgumentNullException on a null name.
        Clientes.Add(c.Nombre!, c);
    }
}

public class Program
{
    public static void Main(string[] args)
    {
        Restaurante restaurante = new Restaurante();
        restaurante.AgregaPlato(new Plato { Nombre = "Ensalada", Precio = 8.5M, Categoria = Categoria.Entrante });
        restaurante.AgregaPlato(new Plato { Nombre = "Tortilla", Precio = 7.0M, Categoria = Categoria.Entrante });
        restaurante.AgregaPlato(new Plato { Nombre = "Patatas Bravas", Precio = 6.5M, Categoria = Categoria.Entrante });

        var cliente1 = new Cliente
        {
            Nombre = "Ana",
            HistorialPedidos = new List<Pedido>
                {
                    new Pedido
                    {
                        NumeroMesa = 5,
                        Platos = new List<Plato> {
                            restaurante.PlatoDe("Ensalada")!
                        },
                        FechaHora = DateTime.Now
                    }
                },
        };

        restaurante.AñadeCliente(cliente1);

        // The queued order is the same Pedido object held in Ana's history.
        restaurante.EncolaPedido(cliente1.HistorialPedidos[0]);

        restaurante.MuestraMenu();
        restaurante.MuestraColaPedidos();
    }
}
