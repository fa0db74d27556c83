/*
 * xUnit tests check value equality and text formatting of Plato, plus three static Program helpers
 * that add to, remove from by index, and search a list of dishes. Each test builds its own list
 * and objects. The search test swaps Console output for a StringWriter so it can assert on the
 * printed message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
using ejercicio1;

namespace ejercicio1.tests
{
    public class UnitTest1
    {
        [Fact]
        public void Plato_Equals_SonIgualesSiNombreYPrecioCoinciden()
        {
            
            Plato plato1 = new Plato("Pasta Carbonara", 15.50m, Categoria.Principal);
            Plato plato2 = new Plato("Pasta Carbonara", 15.50m, Categoria.Principal);

            
            // Two separate instances compare equal only if Plato defines equality by value, since
            // reference equality would fail here.
            Assert.Equal(plato1, plato2);
        }

        [Fact]
        public void Plato_ToString_DevuelveFormatoCorrecto()
        {
            
            Plato plato = new Plato("Salmón Grillado", 12.99m, Categoria.Principal);

            
            string resultado = plato.ToString();

            
            // The price is interpolated from the decimal itself, so the expected text uses the
            // same culture-dependent separator as ToString, such as "12,99" or "12.99".
            Assert.Equal($"Salmón Grillado - {12.99m} - Principal", resultado);
        }

        [Fact]
        public void Program_AñadePlato_AgregaElementoALaLista()
        {
            
            List<Plato> platos = new List<Plato>();
            Plato nuevoPlato = new Plato("Sopa de Lentejas", 8.00m, Categoria.Entrante);
            Program.AñadePlato(platos, nuevoPlato);

            
            Assert.Contains(nuevoPlato, platos);
            // Single also proves the helper added exactly one entry.
            Assert.Single(platos); 
        }

        [Fact]
        public void Program_EliminaPlato_EliminaElementoPorIndice()
        {
            
            List<Plato> platos = new List<Plato>
            {
                new Plato("Plato 1", 5, Categoria.Entrante),
                new Plato("Plato 2", 6, Categoria.Principal),
                new Plato("Plato 3", 7, Categoria.Postre)
            };

            
            // Removing index 1 from three dishes drops "Plato 2" and shifts "Plato 3" down to
            // index 1.
            Program.EliminaPlato(platos, 1);

            
            Assert.Equal(2, platos.Count);
            Assert.DoesNotContain(platos, p => p.Nombre == "Plato 2");
            Assert.Equal("Plato 3", platos[1].Nombre);
        }

        [Fact]
        public void Program_BuscaPlato_ImprimeMensajeEncontrado()
        {
            
            List<Plato> platos = new List<Plato>
            {
                new Plato("Ensalada César", 9, Categoria.Entrante),
                new Plato("Filete de Ternera", 20, Categoria.Principal)
            };
            // A distinct instance is searched for, so a match relies on value equality; the second
            // dish reports position 1.
            Plato buscar = new Plato("Filete de Ternera", 20, Categoria.Principal);
            var salida = new StringWriter();
            Console.SetOut(salida);

            Program.BuscaPlato(platos, buscar);

            
            Assert.Contains("Plato encontrado en la posición: 1", salida.ToString());
        }
    }
}
