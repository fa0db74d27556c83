/*
 * Runs a small social network demo: it registers two users, adds three posts, then prints one
 * user's posts, an unknown user's posts and every post through RedSocial.
 */
using System;
using System.Collections.Generic;

namespace ejercicio6
{
    public class Program
    {
        public static void Main(string[] args)
        {
            RedSocial red = new RedSocial();
            Usuario ana = new Usuario("agarcia", "Ana García", new DateOnly(2023, 5, 10));
            Usuario luis = new Usuario("lperez", "Luis Pérez", new DateOnly(2024, 1, 20));

            Console.WriteLine("* Registro de usuarios");
            red.RegistraUsuario(ana);
            red.RegistraUsuario(luis);
            // Registers ana a second time, so the output shows how RegistraUsuario treats a
            // duplicate user.
            red.RegistraUsuario(ana);

            // Posts are added with Id timestamps out of chronological order, the second added
            // being the earliest.
            red.AñadePublicacion(new Publicacion { Id = new DateTime(2024, 3, 2, 9, 30, 0), Autor = luis, Contenido = "Hoy toca correr", Likes = 2, Comentarios = new List<string> { "¡Ánimo!" } });
            red.AñadePublicacion(new Publicacion { Id = new DateTime(2024, 3, 1, 10, 0, 0), Autor = ana, Contenido = "Hola a todos", Likes = 5, Comentarios = new List<string> { "Bienvenida", "Hola Ana" } });
            red.AñadePublicacion(new Publicacion { Id = new DateTime(2024, 3, 3, 18, 15, 0), Autor = ana, Contenido = "Foto del viaje", Likes = 8, Comentarios = new List<string>() });

            Console.WriteLine("\n* Publicaciones de agarcia");
            red.MostrarPublicacionesUsuario("agarcia");
            Console.WriteLine("* Publicaciones de mruiz");
            // mruiz was never registered, so this call looks up a user name the network does not
            // hold.
            red.MostrarPublicacionesUsuario("mruiz");
            Console.WriteLine("\n* Todas las publicaciones");
            red.MostrarTodasPublicaciones();
        }
    }
}
