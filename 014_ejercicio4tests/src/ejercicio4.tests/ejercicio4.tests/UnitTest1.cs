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
        var convertirMethod = programType.GetMethod("ConvertirPalabra", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        foreach (var i in Enumerable.Range(0, palabras.Length))
            codigo[i] = (long)convertirMethod.Invoke(null, new object[] { palabras[i], longMax - 1 });

        // Contar palabras con código divisible por longitud
        var contarMethod = programType.GetMethod("ContarPalabras", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
        int cont = (int)contarMethod.Invoke(null, new object[] { longMax, codigo, longMax - 1 });

        // El resultado debe ser 2
        Assert.Equal(2, cont);
    }
}
