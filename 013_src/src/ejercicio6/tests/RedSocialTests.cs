/*
 * Tests for the social network. Each test builds a network with two registered users and two
 * posts, sends Console output to a StringWriter, calls one method and checks the captured text.
 * The redirect happens only after setup, so messages printed while registering users and adding
 * posts are never captured. Only the output of the call under test is checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace ejercicio6.tests
{
    public class RedSocialTests
    {
        /// <summary>
        /// Shared, read-only users that every test registers or uses as post authors.
        /// </summary>
        private static readonly Usuario ana = new Usuario("agarcia", "Ana García", new DateOnly(2023, 5, 10));
        private static readonly Usuario luis = new Usuario("lperez", "Luis Pérez", new DateOnly(2024, 1, 20));

        /// <summary>
        /// The Id is a DateTime whose day comes from the argument, so posts differ only by day.
        /// Every post carries one comment, which the test for showing all posts expects to see
        /// printed as "\t- Comentario".
        /// </summary>
        private static Publicacion NuevaPublicacion(int dia, Usuario autor, string contenido)
        {
            return new Publicacion { Id = new DateTime(2024, 3, dia), Autor = autor, Contenido = contenido, Comentarios = new List<string> { "Comentario" } };
        }

        private static (RedSocial, StringWriter) RedConDosUsuarios()
        {
            var red = new RedSocial();
            red.RegistraUsuario(ana);
            red.RegistraUsuario(luis);
            // Posts are added in reverse Id order: day 2 first, then day 1.
            red.AñadePublicacion(NuevaPublicacion(2, luis, "Hoy toca correr"));
            red.AñadePublicacion(NuevaPublicacion(1, ana, "Hola a todos"));
            var salida = new StringWriter();
            // Redirecting here, after setup, is what lets the unknown-user test compare the whole
            // output exactly.
            Console.SetOut(salida);
            return (red, salida);
        }

        [Fact]
        public void RegistraUsuario_AvisaSiYaEstaRegistrado()
        {
            var (red, salida) = RedConDosUsuarios();

            var luisa = new Usuario("lmora", "Luisa Mora", new DateOnly(2024, 2, 1));
            red.RegistraUsuario(luisa);
            // Registering ana again must print the already-registered message, not add her a
            // second time.
            red.RegistraUsuario(ana);

            Assert.Contains($"Usuario {luisa} registrado en la red social", salida.ToString());
            Assert.Contains($"Usuario {ana} ya está registrado en la red social", salida.ToString());
        }

        [Fact]
        public void MostrarPublicacionesUsuario_SoloLasDeEseUsuario()
        {
            var (red, salida) = RedConDosUsuarios();

            red.MostrarPublicacionesUsuario("agarcia");

            Assert.Contains("Hola a todos", salida.ToString());
            Assert.DoesNotContain("Hoy toca correr", salida.ToString());
        }

        [Fact]
        public void MostrarPublicacionesUsuario_UsuarioDesconocido()
        {
            var (red, salida) = RedConDosUsuarios();

            red.MostrarPublicacionesUsuario("mruiz");

            // Assert.Equal requires this single line and nothing more, so the unknown-user path
            // must print nothing else.
            Assert.Equal("Usuario mruiz no registrado" + Environment.NewLine, salida.ToString());
        }

        [Fact]
        public void MostrarTodasPublicaciones_MuestraTodas()
        {
            var (red, salida) = RedConDosUsuarios();

            red.MostrarTodasPublicaciones();

            Assert.Contains("Hola a todos", salida.ToString());
            Assert.Contains("Hoy toca correr", salida.ToString());
            Assert.Contains("\t- Comentario", salida.ToString());
        }

        [Fact]
        public void Publicacion_IgualdadYOrdenPorId()
        {
            var primera = NuevaPublicacion(1, ana, "Hola a todos");

            // Equality depends only on Id. The same day with a different author and text counts as
            // equal; a different day does not.
            Assert.Equal(primera, NuevaPublicacion(1, luis, "Otro texto"));
            Assert.NotEqual(primera, NuevaPublicacion(2, ana, "Hola a todos"));
            // CompareTo orders by Id, so the day-1 post sorts before the day-2 post.
            Assert.True(primera.CompareTo(NuevaPublicacion(2, luis, "Hoy toca correr")) < 0);
            Assert.True(NuevaPublicacion(2, luis, "Hoy toca correr").CompareTo(primera) > 0);
        }
    }
}
