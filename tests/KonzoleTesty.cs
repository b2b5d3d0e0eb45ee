/*
 * Runs ConsoleApplication1's entry point with console input and output redirected; the input gives
 * the line abracadabra and then one character. The output lists character counts from most to
 * least frequent, then the prompt zadej znak, then the count of the chosen character. An absent or
 * empty character gives 0.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace Tests
{
    public class KonzoleTesty
    {
        [Theory]
        [InlineData("r", "2")]
        [InlineData("z", "0")]
        [InlineData("", "0")]
        public void SpoctiRadek_VypiseCetnostiAPocetZnaku(string znak, string pocet)
        {
            var vystup = new StringWriter();
            Console.SetIn(new StringReader("abracadabra\n" + znak + "\n"));
            Console.SetOut(vystup);
            Assembly.Load("ConsoleApplication1").EntryPoint.Invoke(null, new object[] { new string[0] });
            var radky = vystup.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // b a r mají stejnou četnost, jejich pořadí není dané
            Assert.Equal("a: 5", radky[0]);
            Assert.Equal(new[] { "b: 2", "r: 2" }, new[] { radky[1], radky[2] }.OrderBy(r => r));
            Assert.Equal(new[] { "c: 1", "d: 1", "zadej znak", pocet }, radky.Skip(3));
        }
    }
}
