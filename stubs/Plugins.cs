// Stand-in for Tekla Structures (the host CAD system, not available here): the plug-in side and the host's small part that the example and the tests share, written from the plug-in's calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures
{
    public enum PositionTypeEnum
    {
        COLLISION_PLANE
    }

    public enum AutoDirectionTypeEnum
    {
        AUTODIR_SPLICE
    }
}

namespace Tekla.Structures.Plugins
{
    // The host reads these from the plug-in's class; nothing here needs their values.
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PluginAttribute : Attribute
    {
        public PluginAttribute(string name) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PluginUserInterfaceAttribute : Attribute
    {
        public PluginUserInterfaceAttribute(string description) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SecondaryTypeAttribute : Attribute
    {
        public SecondaryTypeAttribute(ConnectionBase.SecondaryType type) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PositionTypeAttribute : Attribute
    {
        public PositionTypeAttribute(PositionTypeEnum type) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AutoDirectionTypeAttribute : Attribute
    {
        public AutoDirectionTypeAttribute(AutoDirectionTypeEnum type) { }
    }

    /// <summary>Binds a data field to the attribute name the dialog and the host use.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class StructuresFieldAttribute : Attribute
    {
        public StructuresFieldAttribute(string attributeName)
        {
            AttributeName = attributeName;
        }

        public string AttributeName { get; private set; }
    }

    /// <summary>A connection plug-in: the host gives it its primary part and picked positions, then calls Run.</summary>
    public abstract class ConnectionBase
    {
        public enum SecondaryType
        {
            SECONDARYTYPE_ZERO,
            SECONDARYTYPE_ONE
        }

        protected ConnectionBase()
        {
            Primary = new Identifier();
            Positions = new List<Point>();
        }

        public Identifier Primary { get; internal set; }

        public List<Point> Positions { get; internal set; }

        public abstract bool Run();

        /// <summary>An unset int is int.MinValue.</summary>
        protected bool IsDefaultValue(int value)
        {
            return value == int.MinValue;
        }

        /// <summary>An unset double is int.MinValue.</summary>
        protected bool IsDefaultValue(double value)
        {
            return value == int.MinValue;
        }

        /// <summary>An unset string is empty.</summary>
        protected bool IsDefaultValue(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }

    /// <summary>The host's part that the example and the tests share.</summary>
    public static class PluginHost
    {
        /// <summary>Values applied by the dialog, by attribute name.</summary>
        public static readonly Dictionary<string, object> DialogValues = new Dictionary<string, object>();

        /// <summary>Raised after a dialog's Apply stored its values (sender: the dialog).</summary>
        public static event EventHandler ValuesApplied;

        internal static void RaiseValuesApplied(object sender)
        {
            EventHandler handler = ValuesApplied;
            if (handler != null)
            {
                handler(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// A new T with every [StructuresField] field set from values (by attribute name, converted to
        /// the field type with the invariant culture) or left unset: int.MinValue for int and double,
        /// "" for string. A value that does not convert leaves the field unset.
        /// </summary>
        public static T CreateData<T>(IDictionary<string, object> values) where T : new()
        {
            T data = new T();
            object boxed = data;
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                StructuresFieldAttribute attribute = (StructuresFieldAttribute)Attribute.GetCustomAttribute(field, typeof(StructuresFieldAttribute));
                if (attribute == null)
                {
                    continue;
                }
                object value;
                object converted;
                if (values != null && values.TryGetValue(attribute.AttributeName, out value) && TryConvert(value, field.FieldType, out converted))
                {
                    field.SetValue(boxed, converted);
                }
                else
                {
                    field.SetValue(boxed, UnsetValue(field.FieldType));
                }
            }
            return (T)boxed;
        }

        private static object UnsetValue(Type type)
        {
            if (type == typeof(int))
            {
                return int.MinValue;
            }
            if (type == typeof(double))
            {
                return (double)int.MinValue;
            }
            if (type == typeof(string))
            {
                return string.Empty;
            }
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        private static bool TryConvert(object value, Type type, out object converted)
        {
            converted = null;
            if (value == null)
            {
                return false;
            }
            if (type.IsInstanceOfType(value))
            {
                converted = value;
                return true;
            }
            string text = value as string;
            if (text != null)
            {
                if (type == typeof(int))
                {
                    int i;
                    if (!int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out i))
                    {
                        return false;
                    }
                    converted = i;
                    return true;
                }
                if (type == typeof(double))
                {
                    double d;
                    if (!double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    {
                        return false;
                    }
                    converted = d;
                    return true;
                }
            }
            try
            {
                converted = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception e)
            {
                if (e is InvalidCastException || e is FormatException || e is OverflowException)
                {
                    return false;
                }
                throw;
            }
        }

        /// <summary>A new plug-in made with the data, given its primary part and picked positions.</summary>
        public static T CreatePlugin<T>(object data, Identifier primary, params Point[] positions) where T : ConnectionBase
        {
            T plugin = (T)Activator.CreateInstance(typeof(T), data);
            plugin.Primary = primary ?? new Identifier();
            plugin.Positions = new List<Point>(positions ?? new Point[0]);
            return plugin;
        }

        /// <summary>Raises TeklaStructuresExit on every registered Events.</summary>
        public static void RaiseExit()
        {
            Tekla.Structures.Model.Events.RaiseExitOnAll();
        }
    }
}
