using System;
using ejercicio9;
using ejercicio9.implementacion;
using ejercicio9.interfas;
using Xunit;

namespace ejercicio9.tests
{
    public class UnitTest1
    {

        [Fact]
        public void Pila_Push_AgregaElemento()
        {
            IPila<int> pila = new Pila<int>();
            pila.Push(1);

            var resultado = pila.Pop();

            Assert.Equal(1, resultado);
        }

        [Fact]
        public void Pila_Pop_DevuelveYEliminaUltimo()
        {
            IPila<string> pila = new Pila<string>();
            pila.Push("a");
            pila.Push("b");

            var saco = pila.Pop();

            Assert.Equal("b", saco);
        }

        [Fact]
        public void Pila_Peek_DevuelveSinEliminar()
        {
            IPila<double> pila = new Pila<double>();
            pila.Push(1.1);

            var mirar = pila.Peek();

            Assert.Equal(1.1, mirar);
        }

        [Fact]
        public void Pila_Pop_LanzaExcepcionSiVacia()
        {
            IPila<double> pila = new Pila<double>();

            Assert.Throws<InvalidOperationException>(() => pila.Pop());
        }
    }
}
