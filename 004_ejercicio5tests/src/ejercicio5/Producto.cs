/*
 * Holds an inventory product whose identity rests only on its code: Equals and GetHashCode both
 * use Codigo, so hash-based collections treat products with equal codes as duplicates regardless
 * of name or price.
 */
using System;

namespace ejercicio5
{
    // Producto del inventario: dos productos son iguales si tienen el mismo código
    public class Producto
    {
        public string Codigo { get; }
        public string Nombre { get; }
        public double Precio { get; }

        public Producto(string codigo, string nombre, double precio)
        {
            Codigo = codigo;
            Nombre = nombre;
            Precio = precio;
        }

        public override bool Equals(object obj)
        {
            return obj is Producto otro && Codigo == otro.Codigo;
        }

        public override int GetHashCode()
        {
            return Codigo.GetHashCode();
        }
    }
}
