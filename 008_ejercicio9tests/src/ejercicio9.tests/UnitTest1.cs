/*
 * Exercises a generic stack through its IPila interface with xUnit: Push then Pop round-trips a
 * value, Pop returns the last pushed item, Peek reads the top, and Pop on an empty stack throws
 * InvalidOperationException. The last test drives Program.Main through redirected console input
 * and output.
 */
using System;
using System.IO;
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

            // After pushing "a" then "b", last-in-first-out order means "b" comes out first.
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

        [Fact]
        public void Program_RegistraVelocidadesEnLaPila()
        {
            // Two speeds are requested, yet three prompts are expected, so the non-numeric
            // "rapido" line must trigger one extra prompt before 120.
            Console.SetIn(new StringReader("2\n90\nrapido\n120\n"));
            var salida = new StringWriter();
            Console.SetOut(salida);

            Program.Main(new string[0]);

            string texto = salida.ToString();
            // Splitting on the prompt yields one more piece than it has occurrences, hence the
            // minus one.
            Assert.Equal(3, texto.Split("Ingrese la velocidad del vehiculo...").Length - 1);
            Assert.Contains("Cantidad: 2", texto);
            // Each stored speed is expected beside a zero-based index.
            Assert.Contains("0 - 90", texto);
            Assert.Contains("1 - 120", texto);
        }
    }
}
