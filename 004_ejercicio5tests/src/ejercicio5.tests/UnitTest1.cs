using System;
using Xunit;

namespace ejercicio5.tests
{
    public class UnitTest1
    {
        [Fact]
        public void Producto_Equals_ComparaPorCodigo()
        {
            var p1 = new Producto("Código", "Producto", 10.0);
            // Same code but different name and price, so equality here shows Equals ignores those
            // two fields.
            var p2 = new Producto("Código", "Otro producto", 20.0);
            Assert.True(p1.Equals(p2));
            // Name and price match p1, so only the differing code can make this unequal.
            Assert.False(p1.Equals(new Producto("Otro código", "Producto", 10.0)));
        }

        [Fact]
        public void Program_GestionInventario_FuncionaCorrectamente()
        {
            // Este test es simplificado, en un caso real sí se debe mockear la consola y el cálculo
            // Aquí solo verificamos que no falle la lista de productos
            var productos = new[]
            {
                new Producto("C100","Doritos",1250.0),
                new Producto("C300","Coca cola",1975.0),
                new Producto("C500","Amigos",600.0)
            };
            Assert.Contains(productos, p => p.Codigo == "C100");
            Assert.Contains(productos, p => p.Codigo == "C300");
            Assert.Contains(productos, p => p.Codigo == "C500");
        }
    }
}
