using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace pelnovel
{
    /// <summary>
    /// Reads UDA definitions in the host's objects.inp form: from each line
    /// `attribute("NAME", "label", type, ...)` with type string, integer, float or option, the
    /// name and its type. Other lines are ignored.
    /// </summary>
    public class ParserInp
    {
        public enum TargetTypes
        {
            STRING = 0,
            INTEGER = 1,
            FLOAT = 2,
            OPTION = 4
        }

        private static readonly Regex attributeLine = new Regex("^\\s*attribute\\s*\\(\\s*\"([^\"]*)\"\\s*,\\s*\"[^\"]*\"\\s*,\\s*(\\w+)");

        private static readonly Dictionary<string, TargetTypes> typeNames = new Dictionary<string, TargetTypes>
        {
            { "string", TargetTypes.STRING },
            { "integer", TargetTypes.INTEGER },
            { "float", TargetTypes.FLOAT },
            { "option", TargetTypes.OPTION }
        };

        /// <summary>
        /// Every UDA the file defines, name to type.
        /// </summary>
        public static Dictionary<string, TargetTypes> Parse(string fileName)
        {
            Dictionary<string, TargetTypes> udas = new Dictionary<string, TargetTypes>();
            foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
            {
                Match match = ParserInp.attributeLine.Match(line);
                TargetTypes type;
                if (match.Success && ParserInp.typeNames.TryGetValue(match.Groups[2].Value, out type))
                {
                    udas[match.Groups[1].Value] = type;
                }
            }
            return udas;
        }
    }

    /// <summary>
    /// The types of the UDAs defined in objects.inp next to BrimeVia.dll, read once.
    /// </summary>
    public static class UdaTypeResolver
    {
        private static Dictionary<string, ParserInp.TargetTypes> udas;

        /// <summary>
        /// True with the type when the name is a defined UDA.
        /// </summary>
        public static bool GetUdaType(string name, out ParserInp.TargetTypes type)
        {
            if (UdaTypeResolver.udas == null)
            {
                string folder = Path.GetDirectoryName(new Uri(typeof(UdaTypeResolver).Assembly.CodeBase).LocalPath);
                UdaTypeResolver.udas = ParserInp.Parse(Path.Combine(folder, "objects.inp"));
            }
            return UdaTypeResolver.udas.TryGetValue(name, out type);
        }
    }
}
