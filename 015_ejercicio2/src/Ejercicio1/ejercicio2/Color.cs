/*
 * Gives the five values allowed for a car's Color property.
 */
namespace ejercicio2
{
    public enum Color{
        Blanco,
        Negro,
        Rojo,
        Azul,
        Gris
    }
}
