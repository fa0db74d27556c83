namespace ejercicio2;
public class Program
{
    public static void Main(string[] args){
        Console.WriteLine("Hello, World!");
    }
    public static void AñadeAutomovil(List<Automovil> lista, Automovil auto){
        lista.Add(auto);
    }
    public static void EliminaAutomovil(List<Automovil> lista, int i){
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
            Console.WriteLine("Automovil "+i+": "+auto.Marca+auto.Modelo+auto.Cilindrada+auto.AñoFabricacion+auto.Color);
            ++i;
        }
    }
}
