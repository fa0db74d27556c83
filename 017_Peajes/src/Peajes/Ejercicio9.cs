using System;
using ejercicio9.implementacion;
namespace ejercicio9;
public class Program{
    public static void Main(string[] args){
        Random r = new Random();
        int opcion;
        do{
            Console.WriteLine("Ingrese la cantidad de vehiculos a registrar...");
        }while(!int.TryParse(Console.ReadLine(), out opcion));

        Console.WriteLine(" Presione cualquier letra para el siguiente vehiculo...");
        Pila<int> velocidades = new Pila<int>();
        for(int i = 0; i < opcion; i++){
            Console.WriteLine("Ingrese la velocidad histórica del vehiculo");
            int velocidad;
            do{
                Console.WriteLine("Ingrese la velocidad del vehiculo...");
            }while(!int.TryParse(Console.ReadLine(), out velocidad));
            velocidades.Push(velocidad);
        }
        Console.WriteLine(velocidades);
    }
}
