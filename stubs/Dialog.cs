// Stand-in for Tekla Structures (the host CAD system, not available here): the dialog bases and the control-to-attribute names, written from the plug-in's calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Plugins;

namespace Tekla.Structures.Dialog
{
    /// <summary>
    /// A plug-in's dialog. Controls named through a StructuresExtender carry attributes: a ComboBox
    /// its SelectedIndex (int), a CheckBox its Checked (int 0/1), any other control its Text.
    /// </summary>
    public class PluginFormBase : Form
    {
        public event EventHandler AttributesLoaded;

        /// <summary>Sets the control's bound property from the value.</summary>
        public void SetAttributeValue(Control control, object value)
        {
            ComboBox comboBox = control as ComboBox;
            CheckBox checkBox = control as CheckBox;
            if (comboBox != null)
            {
                comboBox.SelectedIndex = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            }
            else if (checkBox != null)
            {
                checkBox.Checked = Convert.ToInt32(value, CultureInfo.InvariantCulture) != 0;
            }
            else
            {
                control.Text = Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
            }
        }

        /// <summary>The control's bound property, converted to T.</summary>
        public T GetAttributeValue<T>(Control control)
        {
            object value = RawValue(control);
            if (value is T)
            {
                return (T)value;
            }
            if (typeof(T) == typeof(string))
            {
                return (T)(object)Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        private static object RawValue(Control control)
        {
            ComboBox comboBox = control as ComboBox;
            if (comboBox != null)
            {
                return comboBox.SelectedIndex;
            }
            CheckBox checkBox = control as CheckBox;
            if (checkBox != null)
            {
                return checkBox.Checked ? 1 : 0;
            }
            return control.Text ?? string.Empty;
        }

        /// <summary>Stores every attribute-named control's value into PluginHost.DialogValues, then raises PluginHost.ValuesApplied.</summary>
        public void Apply()
        {
            foreach (KeyValuePair<Control, string> pair in AttributeControls(this))
            {
                PluginHost.DialogValues[pair.Value] = RawValue(pair.Key);
            }
            PluginHost.RaiseValuesApplied(this);
        }

        /// <summary>After the Load handlers: every attribute-named control gets its value from PluginHost.DialogValues, then AttributesLoaded is raised.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (KeyValuePair<Control, string> pair in AttributeControls(this))
            {
                object value;
                if (PluginHost.DialogValues.TryGetValue(pair.Value, out value))
                {
                    SetAttributeValue(pair.Key, value);
                }
            }
            EventHandler handler = AttributesLoaded;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private static List<KeyValuePair<Control, string>> AttributeControls(Control root)
        {
            List<KeyValuePair<Control, string>> found = new List<KeyValuePair<Control, string>>();
            Collect(root, found);
            return found;
        }

        private static void Collect(Control parent, List<KeyValuePair<Control, string>> found)
        {
            foreach (Control child in parent.Controls)
            {
                string name = StructuresExtender.AttributeNameOf(child);
                if (!string.IsNullOrEmpty(name))
                {
                    found.Add(new KeyValuePair<Control, string>(child, name));
                }
                Collect(child, found);
            }
        }
    }

    /// <summary>A tool window of a plug-in.</summary>
    public class ApplicationFormBase : Form
    {
        public void InitializeForm()
        {
        }
    }

    public static class TeklaStructures
    {
        /// <summary>The host's main window; none here, so dialogs have no owner.</summary>
        public static IWin32Window MainWindow
        {
            get { return null; }
        }
    }
}

namespace Tekla.Structures.Dialog.UIControls
{
    /// <summary>Gives controls their attribute names (kept in a static table so dialogs can find them).</summary>
    public class StructuresExtender : System.ComponentModel.Component, IExtenderProvider
    {
        private static readonly ConditionalWeakTable<Control, string> names = new ConditionalWeakTable<Control, string>();

        public StructuresExtender() { }

        public StructuresExtender(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public bool CanExtend(object extendee)
        {
            return extendee is Control;
        }

        public void SetAttributeName(Control control, string name)
        {
            lock (names)
            {
                names.Remove(control);
                if (!string.IsNullOrEmpty(name))
                {
                    names.Add(control, name);
                }
            }
        }

        internal static string AttributeNameOf(Control control)
        {
            string name;
            lock (names)
            {
                return names.TryGetValue(control, out name) ? name : string.Empty;
            }
        }
    }
}
