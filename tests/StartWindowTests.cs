/*
 * Checks that the program's compiled WPF resources include the start window's compiled markup, by
 * listing entry names in the assembly's embedded resource bundle.
 */
using System.Collections;
using System.Linq;
using System.Resources;
using Xunit;

namespace talrevan.Tests
{
    public class StartWindowTests
    {
        [Fact]
        public void ProgramCarriesTheStartWindowThatAppNames()
        {
            // VideoObj serves only to locate the assembly that holds the window.
            var program = typeof(VideoObj).Assembly;
            using (var stream = program.GetManifestResourceStream("talrevan.g.resources"))
            using (var reader = new ResourceReader(stream))
            {
                var names = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key);
                Assert.Contains("p5_startwindow.baml", names);
            }
        }
    }
}
