// Stand-in data for the company's servers (not the company's): the answers of Backend.Data.xml beside the program.
// Each <rows> entry is keyed as the stand-in keys its answers (path: an HTTP path the request ends with; operation: a
// service operation "IContract.Operation"; table: the table a SQL statement reads FROM) and holds the JSON of its rows
// (an array) or of the whole answer (an object or a value). The stand-in answers them as they stand: it doesn't
// filter, compute or store; a user edits the file to give other rows. Every request is written to the console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace Backend
{
    public static class Data
    {
        private static readonly Lazy<List<XElement>> entries = new Lazy<List<XElement>>(() =>
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backend.Data.xml");
            return File.Exists(file) ? XDocument.Load(file).Root.Elements("rows").ToList() : new List<XElement>();
        });

        /// <summary>
        /// The entry of the given key ("path": the request's path ends with it; "operation", "table": equal, any case), or null
        /// </summary>
        public static XElement Find(string key, string value)
        {
            return value == null ? null : entries.Value.FirstOrDefault(e => (string)e.Attribute(key) is string listed
                && (key == "path" ? value.EndsWith(listed, StringComparison.OrdinalIgnoreCase) : string.Equals(value, listed, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// The entry's rows (or whole answer)
        /// </summary>
        public static JToken Rows(XElement entry)
        {
            return JToken.Parse(entry.Value);
        }

        /// <summary>
        /// One line on the console for each request: what was asked (path, operation or database) and what was sent
        /// </summary>
        public static void Log(string what, string sent)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + what + " " + (sent ?? "").Replace("\r", " ").Replace("\n", " "));
        }
    }
}
