using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace pelnovel
{
    /// <summary>
    /// The types of template (report) attributes, from content_attributes.txt next to
    /// BrimeVia.dll: one `NAME type` a line, type string, integer or double.
    /// </summary>
    public class ContentAttributesReader
    {
        public enum TargetTypes
        {
            String,
            Integer,
            Double,
            Unknown
        }

        private static readonly Dictionary<string, TargetTypes> typeNames = new Dictionary<string, TargetTypes>
        {
            { "string", TargetTypes.String },
            { "integer", TargetTypes.Integer },
            { "double", TargetTypes.Double }
        };

        private readonly Dictionary<string, TargetTypes> attributes = new Dictionary<string, TargetTypes>();

        public ContentAttributesReader()
        {
            string folder = Path.GetDirectoryName(new Uri(typeof(ContentAttributesReader).Assembly.CodeBase).LocalPath);
            foreach (string line in File.ReadAllLines(Path.Combine(folder, "content_attributes.txt"), Encoding.UTF8))
            {
                string[] fields = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                TargetTypes type;
                if (fields.Length == 2 && ContentAttributesReader.typeNames.TryGetValue(fields[1], out type))
                {
                    this.attributes[fields[0]] = type;
                }
            }
        }

        /// <summary>
        /// The attribute's type, Unknown when the file does not list it.
        /// </summary>
        public TargetTypes GetTargetType(string name)
        {
            TargetTypes type;
            return this.attributes.TryGetValue(name, out type) ? type : TargetTypes.Unknown;
        }
    }
}
