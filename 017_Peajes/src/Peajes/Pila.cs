/*
 * Implements IPila as an array-backed stack: actual indexes the top element and is -1 when empty,
 * so Count is actual + 1. Push doubles the array when it is full, while Pop and Peek throw
 * InvalidOperationException on an empty stack.
 */
using System;
using System.Text;
using ejercicio9.interfas;
namespace ejercicio9.implementacion;
public class Pila<T> : IPila<T>{
    private T[] datos = new T[4];
    private int actual = -1;
    public int Count{
        get { return actual + 1; }
    }
    public void Push(T elemento){
        if(actual + 1 == datos.Length){
            // Starting at 4 slots, the fifth push grows the array to 8 and the ninth to 16.
            Array.Resize(ref datos, datos.Length * 2);
        }
        datos[++actual] = elemento;
    }
    public T Pop()
    {
        if (EstaVacia())
        {
            throw new InvalidOperationException();
        }
        return datos[actual--];
    }
    public T Peek()
    {
        if (EstaVacia())
        {
            throw new InvalidOperationException();
        }
        return datos[actual];
    }

    public bool EstaVacia()
    {
        return actual == -1;
    }
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("Cantidad: " + this.Count + "\n");
        for (int i = 0; i < this.Count; i++)
        {
            sb.Append(i + " - " + datos[i]);
            if (i < this.Count - 1)
            {
                sb.Append(", ");
            }
            sb.Append("\n");
        }
        return sb.ToString();
    }
}
