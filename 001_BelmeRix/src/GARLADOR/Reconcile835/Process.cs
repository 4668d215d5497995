using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace GARLADOR.Reconcile835
{
    /// <summary>
    /// Reads an 835 remittance file into its segment objects, in file order.
    /// </summary>
    public class Process
    {
        /// <summary>
        /// The segments of the file that have a class here (the envelope and others are passed
        /// over); null when the text is no X12 file. The separators come from the ISA header:
        /// element separator at position 3, component separator at 104, segment terminator at 105.
        /// </summary>
        public ArrayList GetRequestMessage(string text)
        {
            text = (text ?? "").Trim();
            if (!text.StartsWith("ISA") || text.Length < 106) return null;
            char element = text[3];
            char terminator = text[105];
            var list = new ArrayList();
            foreach (string segment in text.Split(terminator).Select(s => s.Trim('\r', '\n', ' ')).Where(s => s != ""))
            {
                string[] parts = segment.Split(element);
                Type type = typeof(Process).Assembly.GetType(typeof(Process).Namespace + "." + parts[0]);
                if (type == null || type == typeof(Process)) continue;
                object o = Activator.CreateInstance(type);
                PropertyInfo[] props = type.GetProperties().OrderBy(p => p.MetadataToken).ToArray();
                for (int i = 1; i < parts.Length && i <= props.Length; i++)
                    props[i - 1].SetValue(o, parts[i], null);
                list.Add(o);
            }
            return list;
        }
    }
}
