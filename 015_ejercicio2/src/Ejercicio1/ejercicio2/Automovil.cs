/*
 * Holds one car as a record, so two instances with equal property values compare equal.
 */
namespace ejercicio2;
public record Automovil{
    public String Patente {get; init;}
    public String Marca {get; init;}
    public String Modelo {get; init;}
    public int Cilindrada {get; init;}
    public int AñoFabricacion {get; init;}
    public Color Color {get; init; }
    /// <summary>
    /// Yields five values in this order; Patente is left out.
    /// </summary>
    public void Deconstruct(out String Marca, out String Modelo, out int Cilindrada, out int AñoFabricacion, out Color Color){
        Marca = this.Marca;
        Modelo = this.Modelo;
        Cilindrada = this.Cilindrada;
        AñoFabricacion = this.AñoFabricacion;
        Color = this.Color;
    }
}
