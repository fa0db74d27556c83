/*
 * xUnit tests for a Pila stack of ValorEntero values and the static vector helpers on Program. The
 * stack tests build values with the instance's create method and push them. They check that
 * enumerating yields values top-first without removing them, and that an empty Pop or a null Push
 * changes nothing.
 */
using System;
using Xunit;
using ejercicio10;

namespace ejercicio10.tests
{
    public class UnitTest1
    {
       [Fact]
        public void Pila_GetEnumerator_RecorreEnOrdenInverso()
        {
            var p = new Pila();

            // PUSH 1 2 3 (3 es tope)
            var v1 = p.create(1);
            var v2 = p.create(2);
            var v3 = p.create(3);

            Assert.True(p.Push(v1));
            Assert.True(p.Push(v2));
            Assert.True(p.Push(v3));

            // Recorrido: tal cual salen del pop -> 3,2,1, sin mutar
            int[] esperado = { 3, 2, 1 };
            int i = 0;

            foreach (var v in p)
            {
                Assert.True(v is ValorEntero);
                Assert.Equal(esperado[i], v.Valor);
                i++;
            }
            // Counting iterations catches an enumerator that stops early or yields extra items.
            Assert.Equal(3, i);

            // La pila sigue llena y el orden original intacto
            Assert.Equal(3, p.Longitud);

            // Pop still returning 3 shows the foreach neither removed nor reordered the top.
            var t = p.Pop();
            Assert.Equal(3, t.Valor);
        }

        [Fact]
        public void Pila_PopVaciaYPushNulo()
        {
            var p = new Pila();

            Assert.Throws<InvalidOperationException>(() => p.Pop());
            Assert.False(p.Push(null));
            Assert.Equal(0, p.Longitud);
        }

        [Fact]
        public void Program_OperacionesConVectores()
        {
            double[] a = { 1, 2, 2 };
            double[] b = { 3, 0, 4 };

            Assert.Equal(new double[] { 4, 2, 6 }, Program.SumaVectores(a, b));
            Assert.Equal(new double[] { -2, 2, -2 }, Program.RestaVectores(a, b));
            // The dot product is 1*3 + 2*0 + 2*4 = 11, and the magnitudes are sqrt(1+4+4) = 3 and
            // sqrt(9+16) = 5, so these results are whole numbers.
            Assert.Equal(11, Program.ProductoEscalar(a, b));
            Assert.Equal(3, Program.CalculaMagnitud(a));
            Assert.Equal(5, Program.CalculaMagnitud(b));
        }
    }
}
