/*
 * Reads a vehicle count and then one integer speed per vehicle from the console, pushing each
 * speed onto a Pila and finally writing the Pila. Each prompt repeats until the typed text parses
 * as an int.
 */
using System;
using ejercicio9.implementacion;
namespace ejercicio9;
public class Program{
    public static void Main(string[] args){
        int cantidadVehiculos;
        do{
            Console.WriteLine("Ingrese la cantidad de vehiculos a registrar...");
        }while(!int.TryParse(Console.ReadLine(), out cantidadVehiculos));

        Console.WriteLine(" Presione cualquier letra para el siguiente vehiculo...");
        Pila<int> velocidades = new Pila<int>();
        // A zero or negative count skips this loop, so nothing is pushed.
        for(int i = 0; i < cantidadVehiculos; i++){
            Console.WriteLine("Ingrese la velocidad histórica del vehiculo");
            int velocidad;
            do{
                Console.WriteLine("Ingrese la velocidad del vehiculo...");
            }while(!int.TryParse(Console.ReadLine(), out velocidad));
            velocidades.Push(velocidad);
        }
        // The printed text is whatever Pila's ToString produces.
        Console.WriteLine(velocidades);
    }
}
