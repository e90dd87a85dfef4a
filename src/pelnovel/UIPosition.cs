using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace pelnovel
{
    /// <summary>
    /// Keeps where a form was closed, by form name, for the rest of the process, and opens the
    /// form there again.
    /// </summary>
    public class UIPosition
    {
        private static readonly Dictionary<string, Point> locations = new Dictionary<string, Point>();

        /// <summary>
        /// The form's location is stored when it closes; when restore is true the form opens at
        /// the location stored under its name, if there is one.
        /// </summary>
        public UIPosition(Form form, bool restore)
        {
            form.FormClosed += (sender, e) => UIPosition.locations[form.Name] = form.Location;
            if (restore)
            {
                form.Load += (sender, e) =>
                {
                    Point location;
                    if (UIPosition.locations.TryGetValue(form.Name, out location))
                    {
                        form.StartPosition = FormStartPosition.Manual;
                        form.Location = location;
                    }
                };
            }
        }
    }
}
