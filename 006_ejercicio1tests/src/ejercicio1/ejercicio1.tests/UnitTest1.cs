using System;
using System.Collections.Generic;
using Xunit;
using ejercicio1;

namespace ejercicio1.tests
{
    public class UnitTest1
    {
        [Fact]
        public void Plato_Equals_SonIgualesSiNombreYPrecioCoinciden()
        {
            
            Plato plato1 = new Plato { nombre = "Pasta Carbonara", precio = 15.50f };
            Plato plato2 = new Plato { nombre = "Pasta Carbonara", precio = 15.50f };

            
            Assert.Equal(plato1, plato2);
        }

        [Fact]
        public void Plato_ToString_DevuelveFormatoCorrecto()
        {
            
            Plato plato = new Plato { nombre = "Salmón Grillado", precio = 12.99f };

            
            string resultado = plato.ToString();

            
            Assert.Equal("Salmón Grillado - 13€", resultado);
        }

        [Fact]
        public void Program_AñadePlato_AgregaElementoALaLista()
        {
            
            List<Plato> platos = new List<Plato>();
            Plato nuevoPlato = new Plato { nombre = "Sopa de Lentejas", precio = 8.00f };
            platos.Add(nuevoPlato);

            
            Assert.Contains(nuevoPlato, platos);
            Assert.Single(platos); 
        }

        [Fact]
        public void Program_EliminaPlato_EliminaElementoPorIndice()
        {
            
            List<Plato> platos = new List<Plato>
            {
                new Plato { nombre = "Plato 1", precio = 5 },
                new Plato { nombre = "Plato 2", precio = 6 },
                new Plato { nombre = "Plato 3", precio = 7 }
            };

            
            platos.RemoveAt(1);

            
            Assert.Equal(2, platos.Count);
            Assert.DoesNotContain(platos, p => p.nombre == "Plato 2");
            Assert.Equal("Plato 3", platos[1].nombre);
        }

        [Fact]
        public void Program_BuscaPlato_ImprimeMensajeEncontrado()
        {
            
            List<Plato> platos = new List<Plato>
            {
                new Plato { nombre = "Ensalada César", precio = 9 },
                new Plato { nombre = "Filete de Ternera", precio = 20 }
            };
            string buscar = "Filete de Ternera";

            
            string resultado = "";
            foreach (Plato plato in platos)
            {
                if (plato.nombre == buscar)
                {
                    resultado = "Plato encontrado: " + plato.nombre + " precio: " + plato.precio;
                    break;
                }
            }

            
            Assert.Equal("Plato encontrado: Filete de Ternera precio: 20", resultado);
        }
    }
}
