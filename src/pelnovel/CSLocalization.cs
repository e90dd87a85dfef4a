using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace pelnovel
{
    /// <summary>
    /// The plug-in's texts by key, from messages.txt next to BrimeVia.dll: one `KEY=text` a line
    /// (UTF-8); blank lines and lines starting with '#' are skipped. The file is read once.
    /// </summary>
    public class CSLocalization
    {
        private static Dictionary<string, string> messages;

        /// <summary>
        /// name is the form or component asking; all of them share the one messages file.
        /// </summary>
        public CSLocalization(string name)
        {
            if (CSLocalization.messages == null)
            {
                CSLocalization.messages = CSLocalization.Read();
            }
        }

        /// <summary>
        /// The key's text, or the key itself when it has none.
        /// </summary>
        public string GetText(string key)
        {
            string text;
            return CSLocalization.messages.TryGetValue(key, out text) ? text : key;
        }

        /// <summary>
        /// The key's text, else the fallback key's text, else the fallback key itself.
        /// </summary>
        public string GetText(string key, string fallbackKey)
        {
            string text;
            return CSLocalization.messages.TryGetValue(key, out text) ? text : this.GetText(fallbackKey);
        }

        /// <summary>
        /// Replaces the form's text and every control's text (recursively) that is a key.
        /// </summary>
        public void Localize(Form form)
        {
            this.LocalizeControl(form);
        }

        private void LocalizeControl(Control control)
        {
            string text;
            if (control.Text != null && CSLocalization.messages.TryGetValue(control.Text, out text))
            {
                control.Text = text;
            }
            foreach (Control child in control.Controls)
            {
                this.LocalizeControl(child);
            }
        }

        private static Dictionary<string, string> Read()
        {
            string folder = Path.GetDirectoryName(new Uri(typeof(CSLocalization).Assembly.CodeBase).LocalPath);
            Dictionary<string, string> texts = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(Path.Combine(folder, "messages.txt"), Encoding.UTF8))
            {
                int separator = line.IndexOf('=');
                if (line.TrimStart().StartsWith("#") || separator < 0)
                {
                    continue;
                }
                texts[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
            }
            return texts;
        }
    }
}
