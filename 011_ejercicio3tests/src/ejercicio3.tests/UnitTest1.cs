/*
 * xUnit tests for the ejercicio3 post and user types, the Program search helpers and two post
 * comparers. Every post comes from the shared factory below, which builds its Id as a DateTime
 * from a day number. The day alone therefore sets the Id order between test posts. The tests share
 * only the static default author.
 */
using System;
using System.Collections.Generic;
using Xunit;
using ejercicio3;

namespace ejercicio3.tests
{
    public class UnitTest1
    {
        /// <summary>
        /// Default author for every post built without an explicit user; one static instance read
        /// by all tests.
        /// </summary>
        private static readonly Usuario autor = new Usuario("lrojo", "Lidia", new DateOnly(2023, 12, 22));

        /// <summary>
        /// The day must be valid for the fixed month, or the DateTime constructor throws; a null
        /// user falls back to the default author.
        /// </summary>
        private static Publicacion Publicación(int dia, string contenido, Usuario usuario = null)
        {
            return new Publicacion { Id = new DateTime(2024, 1, dia), Autor = usuario ?? autor, Contenido = contenido };
        }

        [Fact]
        public void Publicacion_Equals_ComparaPorId()
        {
            var p1 = Publicación(1, "aaa");
            var p2 = Publicación(1, "aaa");
            Assert.True(p1.Equals(p2));
            Assert.False(p1.Equals(Publicación(2, "aaa")));
        }

        [Fact]
        public void Program_EstaPublicación_EncuentraElemento()
        {
            var p1 = Publicación(1, "aaa");
            var list = new List<Publicacion> { p1 };
            Assert.True(Program.EstaPublicación(list, Publicación(1, "aaa")));
            Assert.False(Program.EstaPublicación(list, Publicación(2, "aaa")));
        }

        [Fact]
        public void Program_EstaUsuario_EncuentraUsuario()
        {
            var u1 = new Usuario("u10", "usuario", new DateOnly(2024, 1, 1));
            var list = new List<Usuario> { u1 };
            Assert.True(Program.EstaUsuario(list, new Usuario("u10", "usuario", new DateOnly(2024, 1, 1))));
            // Same login and date but a different name must not be found, so the match depends on
            // the name as well as the login.
            Assert.False(Program.EstaUsuario(list, new Usuario("u10", "otro", new DateOnly(2024, 1, 1))));
        }

        [Fact]
        public void Program_BuscaPublicación_EncuentraIndiceBinarySearch()
        {
            var p1 = Publicación(2, "a");
            var p2 = Publicación(3, "b");
            var list = new List<Publicacion> { p2, p1 }; // no ordenada
            Assert.Equal(0, Program.BuscaPublicación(list, p1));                 // hay una igual
            Assert.Equal(1, Program.BuscaPublicación(list, Publicación(1, "c")));  // hay una mayor
            Assert.Equal(-1, Program.BuscaPublicación(list, Publicación(4, "d"))); // todas son menores
        }

        [Fact]
        public void Program_BuscaPublicacionIComparer_EncuentraIndice()
        {
            var p1 = Publicación(3, "a");
            var p2 = Publicación(4, "b");
            var list = new List<Publicacion> { p2, p1 };
            int idx1 = Program.BuscaPublicacionIComparer(list, p1, new PublicacionComparer());
            Assert.Equal(0, idx1);
        }

        [Fact]
        public void PublicacionComparer_OrdenaPorUsuarioYDespuesPorId()
        {
            var otro = new Usuario("mcano", "Marta", new DateOnly(2023, 12, 28));
            var comparer = new PublicacionComparer();
            // The first post is later (day 5 against day 1) yet must sort first, so the author
            // decides the order before the Id does.
            Assert.True(comparer.Compare(Publicación(5, "a"), Publicación(1, "a", otro)) < 0);
            Assert.True(comparer.Compare(Publicación(1, "a"), Publicación(2, "a")) < 0);
        }

        [Fact]
        public void PublicacionEqualityComparer_IgualesSalvoSiLaPrimeraEsPosterior()
        {
            var comparer = new PublicacionEqualityComparer();
            Assert.True(comparer.Equals(Publicación(1, "a"), Publicación(1, "a")));
            // Here the arguments run later then earlier, the order that the test name says makes
            // two posts unequal.
            Assert.False(comparer.Equals(Publicación(2, "a"), Publicación(1, "a")));
        }
    }
}
