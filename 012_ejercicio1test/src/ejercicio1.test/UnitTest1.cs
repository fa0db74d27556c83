/*
 * Tests Programa02's static methods by redirecting the console into a StringWriter, making the
 * call, then checking the returned array or the captured text. Each test sets its own writer
 * before the call, so the text it reads holds only that call's output.
 */
using Xunit;
using Ej01_G31;
using System;
using System.IO;


namespace ejercicio1.test
{
    public class UnitTest1
    {
        [Fact]
        public void GeneraNumerosAleatorios_DeberiaGenerar10Numeros()
        {
            // Arrange
            int[] array;

            
            // The output is captured because generating the numbers should also print the whole
            // array.
            var stringWriter = new StringWriter();
            Console.SetOut(stringWriter);

            
            array = Programa02.GeneraNumerosAleatorios();
            string output = stringWriter.ToString();

            
            Assert.NotNull(array);
            Assert.Equal(10, array.Length);
            // Only the heading is checked, not the values, since the numbers are random.
            Assert.Contains("Array completo", output); 
        }

        [Fact]
        public void MuestraArrayCompleto_DeberiaGenerarSalidaCorrecta()
        {
            // Arrange
            var stringWriter = new StringWriter();
            Console.SetOut(stringWriter);

            int[] testArray = new int[] { 4, 8, 12, 16 };

            
            Programa02.MuestraArrayCompleto(testArray);
            string output = stringWriter.ToString();

            
            Assert.Contains("Array completo", output);
        }

        [Fact]
        public void MuestraMultiplosDe4_DeberiaMotrarSoloMultiplosDe4()      // con un metodo test pr cada método
        {
            var stringWriter = new StringWriter();
            Console.SetOut(stringWriter);

            // 7 and 6 are mixed in so the test shows that non-multiples are left out, because they
            // leave remainders 3 and 2 when divided by 4.
            int[] testArray = new int[] { 4, 7, 8, 6, 16 };

            
            Programa02.MuestraMultiplosDe4(testArray);
            string output = stringWriter.ToString();

            
            Assert.Contains("Multiplo de 4: 4", output);
            Assert.Contains("Multiplo de 4: 8", output);
            Assert.Contains("Multiplo de 4: 16", output);
            Assert.DoesNotContain("Multiplo de 4: 7", output);
            Assert.DoesNotContain("Multiplo de 4: 6", output);
        }

        [Fact]
        public void MuestraMultiplosDe4_ConArrayVacio_NoDeberiafallar()    // necesito un array vacío en el que no muestre errores
        {
            
            var stringWriter = new StringWriter();
            Console.SetOut(stringWriter);

            int[] testArray = new int[] { };

            
            Programa02.MuestraMultiplosDe4(testArray);
            string output = stringWriter.ToString();

            // With no elements, no line with the multiple label should appear, and the call must
            // not throw.
            Assert.DoesNotContain("Multiplo de 4", output);
        }
    }

}
