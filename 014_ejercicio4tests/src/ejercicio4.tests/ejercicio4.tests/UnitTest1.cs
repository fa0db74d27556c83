/*
 * Tests a console program's word-handling routines, once by calling its private static methods
 * through reflection and twice by running GestionPalabras with a file path fed in as console
 * input. Redirecting Console input and output lets each test check the printed text.
 */
using System;
using System.Linq;
using Xunit;
using ejercicio4;

namespace ejercicio4.tests;

public class UnitTest1
{
    [Fact]
    public void Program_GestionPalabras_CuentaCorrectamente()
    {
        int longMax = 5;
        string[] palabras = { "casa", "coche", "perro", "sol", "arbol" };
        long[] codigo = new long[palabras.Length];

        // Convertir palabras a códigos usando reflexión para acceder a métodos privados
        var programType = typeof(ejercicio4.Program);
        // The method name is matched as a string, so renaming it makes GetMethod return null and
        // the Invoke below throw.
        var convertirMethod = programType.GetMethod("ConvertirPalabra", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        foreach (var i in Enumerable.Range(0, palabras.Length))
            codigo[i] = (long)convertirMethod.Invoke(null, new object[] { palabras[i], longMax - 1 });

        // Contar palabras con código divisible por longitud
        var contarMethod = programType.GetMethod("ContarPalabras", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        // Both reflective calls get longMax - 1, which is 4 here.
        int cont = (int)contarMethod.Invoke(null, new object[] { longMax, codigo, longMax - 1 });

        // El resultado debe ser 2
        Assert.Equal(2, cont);
    }

    [Fact]
    public void Program_GestionPalabras_MuestraCaracteresPalabrasYFrecuencias()
    {
        string ruta = Path.GetTempFileName();
        // 19 characters: "El sol, el mar." is 15, plus the newline and "Sol".
        File.WriteAllText(ruta, "El sol, el mar.\nSol");
        // The program reads the file path from standard input, so the reader holds the path, not
        // the contents.
        Console.SetIn(new StringReader(ruta));
        var salida = new StringWriter();
        Console.SetOut(salida);

        Program.GestionPalabras();
        File.Delete(ruta);

        string texto = salida.ToString();
        Assert.Contains("Cantidad de caracteres: 19", texto);
        Assert.Contains("Cantidad de palabras: 5", texto);
        // The expected counts treat "El"/"el" and "sol,"/"Sol" as the same words.
        Assert.Contains("el: 2" + Environment.NewLine + "sol: 2" + Environment.NewLine + "mar: 1", texto);
    }

    [Fact]
    public void Program_GestionPalabras_ArchivoInexistente()
    {
        Console.SetIn(new StringReader("/no/existe.txt"));
        var salida = new StringWriter();
        Console.SetOut(salida);

        Program.GestionPalabras();

        Assert.Contains("El archivo no existe.", salida.ToString());
        // No counts may be printed when the path does not exist.
        Assert.DoesNotContain("Cantidad", salida.ToString());
    }
}
