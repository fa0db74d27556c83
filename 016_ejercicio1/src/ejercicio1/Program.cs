/*
 * Builds a small menu as a list of dishes, then adds, removes by index, searches and lists them,
 * printing the outcome of each step to the console. The helper methods all work on the one shared
 * list and rely on Plato equality by name, so Contains and IndexOf treat two dishes with the same
 * name as the same dish regardless of price or category.
 */
namespace ejercicio1;

public class Program{
    public static void Main(string[] args){
        Plato carbonara = new Plato("Carbonara", 12.55m, Categoria.Principal);
        Plato ensalada = new Plato("Ensalada", 6.45m, Categoria.Entrante);
        Plato arroz = new Plato("Arroz con leche", 4.75m, Categoria.Postre);
        Plato clarasHuevo = new Plato("Claras de huevo", 4.85m, Categoria.Entrante);
        
        List<Plato> platos = new List<Plato>();
        
        Console.WriteLine("* Carga inicial de la carta");
        
        AñadePlato(platos, carbonara);
        AñadePlato(platos, ensalada);
        AñadePlato(platos, arroz);
        AñadePlato(platos, clarasHuevo);
        
        MuestrarLista(platos);
        
        Console.WriteLine("* Eliminado platos");
        // Each removal shifts later items down: index 4 fails with four dishes, 3 drops Claras de
        // huevo, 0 drops Carbonara, and 1 then drops Arroz con leche, leaving only Ensalada.
        EliminaPlato(platos, 4);
        EliminaPlato(platos, 3);
        EliminaPlato(platos, 0);
        EliminaPlato(platos, 1);

        
        MuestrarLista(platos);
        
        Console.WriteLine("* Probando rescate de platos");
        // No dish is named pepe, so the not-found branch runs.
        BuscaPlato(platos, new Plato("pepe", 1.2m, Categoria.Entrante));
        
        Console.WriteLine($"* Añadiendo plato existente { arroz }");
        // Arroz con leche was removed above, so this add succeeds.
        AñadePlato(platos, arroz);
    }

    public static void BuscaPlato(List<Plato> lista, Plato plato){
        if (lista.Contains(plato)){
            int indice = lista.IndexOf(plato);
            Console.WriteLine($"Plato {plato} encontrado en indice {indice}: {lista[indice]}");  
        }
        else{
            Console.WriteLine($"Plato {plato} no encontrado en lista :( ");
        }
        
    }

    public static void AñadePlato(List<Plato> lista, Plato plato){
        if (lista.Contains(plato)){
            Console.WriteLine($"No es posible añadir,  plato {plato} ya existente en lista :(");
        }
        else{
            lista.Add(plato);
            Console.WriteLine($"Añadido plato: { plato }");
        }
    }

    public static void EliminaPlato(List<Plato> lista, int i){
        if (i >= lista.Count){
            Console.WriteLine($"No existe plato en indice {i} en la lista, intento de eliminación fallido :(");
        }
        else{
            Plato eliminado = lista[i];
            lista.RemoveAt(i);
            Console.WriteLine($"Eliminado plato en indice {i}: { eliminado }");
        }
    }

    public static void MuestrarLista(List<Plato> lista){
        Console.WriteLine($"* Mostrando lista ({lista.Count} platos):");
        
        for (int i = 0; i < lista.Count; i++){
            Plato plato = lista[i];
            // A literal 0 precedes the index, so index 0 prints as 00.
            Console.WriteLine($"   - 0{ i }: { plato }");
        }
    }

    
}
