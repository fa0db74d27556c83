/*
 * Runs a console demonstration on one in-memory car list: Main loads three cars, prints them,
 * prints two filtered results, then removes the first car and prints again. The filters return new
 * lists and leave the input untouched, while the add and remove helpers change the passed list in
 * place.
 */
namespace ejercicio2;
public class Program
{
    public static void Main(string[] args){
        List<Automovil> lista = new List<Automovil>();

        Console.WriteLine("* Carga inicial de automoviles");
        AñadeAutomovil(lista, new Automovil{ Patente = "1234ABC", Marca = "Toyota", Modelo = "Corolla", Cilindrada = 1800, AñoFabricacion = 2015, Color = Color.Rojo });
        AñadeAutomovil(lista, new Automovil{ Patente = "5678DEF", Marca = "Ford", Modelo = "Focus", Cilindrada = 1600, AñoFabricacion = 2015, Color = Color.Azul });
        AñadeAutomovil(lista, new Automovil{ Patente = "9012GHI", Marca = "Seat", Modelo = "Ibiza", Cilindrada = 1400, AñoFabricacion = 2020, Color = Color.Rojo });
        MostrarLista(lista);

        Console.WriteLine("* Automoviles de 2015");
        // Toyota and Ford match 2015, so two lines are printed; the Seat from 2020 is skipped.
        MostrarLista(AutomovilesPorAñoFabricacion(lista, 2015));

        Console.WriteLine("* Automoviles de 2015 de color Rojo");
        // Only the Toyota is both 2015 and Rojo, so one line appears.
        MostrarLista(AutomovilesPorAñoFabricacionYColor(lista, 2015, Color.Rojo));

        Console.WriteLine("* Eliminando automovil en indice 0");
        EliminaAutomovil(lista, 0);
        MostrarLista(lista);
    }
    public static void AñadeAutomovil(List<Automovil> lista, Automovil auto){
        lista.Add(auto);
    }
    public static void EliminaAutomovil(List<Automovil> lista, int i){
        // RemoveAt shifts later items down, so after removing index 0 the Ford becomes index 0; an
        // index outside the list throws ArgumentOutOfRangeException.
        lista.RemoveAt(i);
    }
    public static List<Automovil> AutomovilesPorAñoFabricacion(List<Automovil> lista, int año){
        List<Automovil> resultado = new List<Automovil>();
        foreach (Automovil auto in lista)
        {
            if(auto.AñoFabricacion == año){
                resultado.Add(auto);
            }
        }
        return resultado;
    }
    public static List<Automovil> AutomovilesPorAñoFabricacionYColor(List<Automovil> lista, int año, Color color){
        List<Automovil> resultado = new List<Automovil>();
        foreach (Automovil auto in lista)
        {
            if(auto.AñoFabricacion == año && auto.Color == color){
                resultado.Add(auto);
            }
        }
        return resultado;
    }
    public static void MostrarLista(List<Automovil> lista){
        int i = 1;
        foreach (Automovil auto in lista)
        {
            // Fields are joined with no separators, for example ToyotaCorolla18002015Rojo.
            Console.WriteLine("Automovil "+i+": "+auto.Marca+auto.Modelo+auto.Cilindrada+auto.AñoFabricacion+auto.Color);
            ++i;
        }
    }
}
