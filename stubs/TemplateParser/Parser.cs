// Stands in for the TemplateParser library (not served by any registry): fills a template file's
// placeholders, written ##name##, from the replacement data it is given.
using System;
using System.Collections;
using System.IO;

namespace TemplateParser
{
    public class Parser
    {
        private readonly string templateFile;
        private readonly Hashtable variables;

        /// <summary>A relative template path is taken from the program's folder.</summary>
        public Parser(string templateFilePath, Hashtable variables)
        {
            templateFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, templateFilePath);
            this.variables = variables;
        }

        /// <summary>The template's text with each ##name## of the data replaced by its value; other text stays as it is.</summary>
        public string Parse()
        {
            string text = File.ReadAllText(templateFile);
            foreach (DictionaryEntry entry in variables)
                text = text.Replace("##" + entry.Key + "##", Convert.ToString(entry.Value));
            return text;
        }
    }
}
