/*
 * Tests for two char-array helpers: swapping letter case in place and generating random letters.
 */
using System;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void ConvierteMayusculasMinusculas_IntercambiaYDejaLoDemas()
    {
        char[] caracteres = { 'a', 'B', '1', 'z', ' ', 'Q' };

        // The array is changed in place. Digits and spaces stay as they are.
        Program.ConvierteMayusculasMinusculas(caracteres);

        Assert.Equal(new[] { 'A', 'b', '1', 'Z', ' ', 'q' }, caracteres);
    }

    [Fact]
    public void GeneraCaracteresAleatorios_DiezLetras()
    {
        char[] caracteres = Program.GeneraCaracteresAleatorios();

        Assert.Equal(10, caracteres.Length);
        // Only checks for ASCII letters; case is not checked.
        Assert.All(caracteres, c => Assert.True(char.IsAsciiLetter(c)));
    }
}
