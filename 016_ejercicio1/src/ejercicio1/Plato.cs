/*
 * Models a menu dish with a fixed name and category and a changeable price, and treats two dishes
 * as equal exactly when their names match, ignoring price and category.
 */
namespace ejercicio1;

public enum Categoria{
    Entrante,
    Principal,
    Postre
}

public class Plato{
    public string Nombre{
        get;
    }

    public decimal Precio{
        get;
        set;
    }

    public Categoria Categoria{
        get;
    }

    public Plato(string nombre, decimal precio, Categoria categoria){
        Nombre = nombre;
        Precio = precio;
        Categoria = categoria;
    }
    
    public override string ToString()
    {
            return $"{Nombre} -- {Categoria}, precio: {Precio}";
    }

    public override bool Equals(object obj)
    {
        if (obj is not Plato plato) return false;

        return this == plato;
    }

    public override int GetHashCode()
    {
        // Hashing only the name keeps dishes that compare equal in the same hash bucket, matching
        // Equals.
        return HashCode.Combine(Nombre);
    }

    public static bool operator ==(Plato p1, Plato p2)
    {
        return p1.Nombre == p2.Nombre;
    }

    public static bool operator !=(Plato p1, Plato p2)
    {
        return !(p1 == p2);
    }
}
