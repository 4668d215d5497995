/*
 * Writes a template to a temp file and parses it with a hashtable of values. It checks that each
 * ##key## with a value is replaced wherever it occurs, that an unknown key is left as it stands,
 * and that a missing file throws FileNotFoundException.
 */
using System;
using System.Collections;
using System.IO;
using Xunit;

namespace BelmeRix.Tests
{
    public class TemplateParserTests
    {
        private static string Parse(string template, Hashtable data)
        {
            // A fresh GUID name keeps runs apart, and the finally removes the file even when Parse
            // throws.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".htm");
            File.WriteAllText(file, template);
            try
            {
                return new TemplateParser.Parser(file, data).Parse();
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void FillsEachPlaceholderAndLeavesOtherText()
        {
            Hashtable data = new Hashtable();
            data.Add("username", "jsmith");
            data.Add("pharmacy", "Main St Pharmacy");
            data.Add("FacilityName", "Pharmacy");

            string text = Parse("<p>##username## at ##pharmacy## (##FacilityName##), again ##username##; ##unknown## stays</p>", data);

            Assert.Equal("<p>jsmith at Main St Pharmacy (Pharmacy), again jsmith; ##unknown## stays</p>", text);
        }

        [Fact]
        public void MissingTemplateFileThrows()
        {
            Assert.Throws<FileNotFoundException>(() => new TemplateParser.Parser("NoSuchTemplate.htm", new Hashtable()).Parse());
        }
    }
}
