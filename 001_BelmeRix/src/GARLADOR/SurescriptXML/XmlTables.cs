using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace GARLADOR.SurescriptXML
{
    /// <summary>
    /// Turns parts of a SureScripts XML message into the one-row tables the screens read. A
    /// leaf's column is its element name (its parent's when the leaf is a plain Value, Code,
    /// Date, Number ... nested deeper than the table's element); repeated values are joined by "|". Identification and communication
    /// numbers become IdentQualifier/IdentNumber and ComQualifier/ComNumber pairs.
    /// </summary>
    public static class XmlTables
    {
        static readonly string[] Plain = { "Value", "Code", "Date", "DateTime", "Number", "Text", "Qualifier" };

        static readonly Dictionary<string, string> Alias = new Dictionary<string, string>
        {
            { "AddressLine1", "Address1" }, { "AddressLine2", "Address2" }, { "StateProvince", "State" }, { "PostalCode", "ZipCode" },
            { "DateOfBirth", "DOB" }, { "Refills", "NumberOfRefills" }, { "ProductCodeQualifier", "ProductQualifier" },
            { "BusinessName", "OrganizationName" }, { "StoreName", "OrganizationName" }, { "UnitSourceCode", "CodeListQualifier" },
            { "QuantityUnitOfMeasure", "QuantityUnitOfMeasure" }, { "Primary", "DiagnosisCode" }
        };

        public static XElement Parse(string xml)
        {
            XElement root = XElement.Parse(xml.Trim());
            foreach (XElement e in root.DescendantsAndSelf())
            {
                e.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
                e.Name = e.Name.LocalName;
            }
            return root;
        }

        public static XElement Find(XElement root, params string[] names)
        {
            return root == null ? null : root.DescendantsAndSelf().FirstOrDefault(e => names.Contains(e.Name.LocalName));
        }

        /// <summary>A table of the given columns with one row filled from the element (no row when it is null).</summary>
        public static DataTable Table(XElement element, params string[] columns)
        {
            var dt = new DataTable();
            foreach (string c in columns) dt.Columns.Add(c);
            if (element == null) return dt;
            var values = Values(element);
            DataRow row = dt.NewRow();
            foreach (var v in values)
            {
                if (!dt.Columns.Contains(v.Key)) dt.Columns.Add(v.Key);
                row[v.Key] = string.Join("|", v.Value);
            }
            dt.Rows.Add(row);
            return dt;
        }

        static Dictionary<string, List<string>> Values(XElement element)
        {
            var values = new Dictionary<string, List<string>>();
            Action<string, string> add = (k, v) =>
            {
                if (!values.ContainsKey(k)) values[k] = new List<string>();
                values[k].Add(v.Trim());
            };
            foreach (XElement e in element.Descendants())
            {
                string parent = e.Parent.Name.LocalName;
                if (parent == "Identification" && !e.HasElements)
                {
                    add("IdentQualifier", e.Name.LocalName);
                    add("IdentNumber", e.Value);
                    continue;
                }
                if (parent == "CommunicationNumbers")
                {
                    add("ComQualifier", e.Name.LocalName);
                    add("ComNumber", (Find(e, "Number") ?? e).Value);
                    continue;
                }
                if (e.HasElements || e.Ancestors().Any(a => a.Name.LocalName == "CommunicationNumbers" || a.Name.LocalName == "Identification")) continue;
                string name = Plain.Contains(e.Name.LocalName) && e.Parent != element ? parent : e.Name.LocalName;
                string alias;
                if (Alias.TryGetValue(name, out alias)) name = alias;
                add(name, e.Value);
            }
            return values;
        }
    }

    /// <summary>The program's password encoding, as the SureScripts classes use it.</summary>
    public static class ClsGeneral
    {
        public static string DecodePassword(string encoded)
        {
            return GARLADOR.ClsGeneral.DecodePassword(encoded);
        }
    }
}
