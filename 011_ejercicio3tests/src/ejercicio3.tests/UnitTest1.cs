using System;
using System.Collections.Generic;
using Xunit;
using ejercicio3;

namespace ejercicio3.tests
{
    public class UnitTest1
    {
        [Fact]
        public void Publicacion_Equals_ComparaPorId()
        {
            var p1 = new Program.Publicación(1, "aaa");
            var p2 = new Program.Publicación(1, "bbb");
            Assert.True(p1.Equals(p2));
        }

        [Fact]
        public void Program_EstaPublicación_EncuentraElemento()
        {
            var p1 = new Program.Publicación(1, "aaa");
            var list = new List<Program.Publicación> { p1 };
            Assert.True(Program.EstaPublicación(list, new Program.Publicación(1, "x")));
            Assert.False(Program.EstaPublicación(list, new Program.Publicación(2, "x")));
        }

        [Fact]
        public void Program_EstaUsuario_EncuentraUsuario()
        {
            var u1 = new Program.Usuario(10, "usuario");
            var list = new List<Program.Usuario> { u1 };
            Assert.True(Program.EstaUsuario(list, new Program.Usuario(10, "otro")));
            Assert.False(Program.EstaUsuario(list, new Program.Usuario(11, "otro")));
        }

        [Fact]
        public void Program_BuscaPublicación_EncuentraIndiceBinarySearch()
        {
            var p1 = new Program.Publicación(1, "a");
            var p2 = new Program.Publicación(2, "b");
            var list = new List<Program.Publicación> { p2, p1 }; // no ordenada
            int idx = Program.BuscaPublicación(list, p1);
            Assert.Equal(1, idx);
        }

        [Fact]
        public void Program_BuscaPublicacionIComparer_EncuentraIndice()
        {
            var p1 = new Program.Publicación(3, "a");
            var p2 = new Program.Publicación(4, "b");
            var list = new List<Program.Publicación> { p2, p1 };
            int idx1 = Program.BuscaPublicación2(list, p1);
            Assert.Equal(1, idx1);
        }
    }
}
