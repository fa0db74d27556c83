// Ejercicio 10: Pila de valores enteros

using System;
using System.Collections;
using System.Collections.Generic;

namespace ejercicio10
{
    // Valor entero que se guarda en la pila
    public record ValorEntero(int Valor);

    // Pila de valores: el último que entra es el primero que sale
    public class Pila : IEnumerable<ValorEntero>
    {
        private List<ValorEntero> valores = new List<ValorEntero>();

        public int Longitud => valores.Count;

        // Crea un valor para guardarlo en la pila
        public ValorEntero create(int valor)
        {
            return new ValorEntero(valor);
        }

        // Pone el valor en el tope; sin valor (null) no entra nada
        public bool Push(ValorEntero valor)
        {
            if (valor == null)
                return false;

            valores.Add(valor);
            return true;
        }

        // Saca el valor del tope
        public ValorEntero Pop()
        {
            if (valores.Count == 0)
                throw new InvalidOperationException();

            ValorEntero tope = valores[valores.Count - 1];
            valores.RemoveAt(valores.Count - 1);
            return tope;
        }

        // Recorre la pila desde el tope hasta el fondo sin cambiarla
        public IEnumerator<ValorEntero> GetEnumerator()
        {
            for (int i = valores.Count - 1; i >= 0; i--)
                yield return valores[i];
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
