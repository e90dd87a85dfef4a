// Stand-in for Tekla Structures (the host CAD system, not available here): one in-memory model shared by every Model, written from the plug-in's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures
{
    /// <summary>The id of a stored object; 0 until the object is inserted.</summary>
    public class Identifier
    {
        public Identifier() { }

        public Identifier(int id)
        {
            ID = id;
        }

        public int ID { get; set; }

        public override bool Equals(object obj)
        {
            Identifier other = obj as Identifier;
            return other != null && other.ID == ID;
        }

        public override int GetHashCode()
        {
            return ID;
        }
    }

    /// <summary>Steps through a list: MoveNext, then Current (null outside the list).</summary>
    public class ItemEnumerator<T> where T : class
    {
        private readonly List<T> items;
        private int index = -1;

        internal ItemEnumerator(List<T> items)
        {
            this.items = items;
        }

        public T Current
        {
            get { return index >= 0 && index < items.Count ? items[index] : null; }
        }

        public bool MoveNext()
        {
            return ++index < items.Count;
        }
    }
}

namespace Tekla.Structures.Model
{
    /// <summary>What the model keeps for one object: its copy in global coordinates and what lives with it.</summary>
    internal sealed class Record
    {
        public ModelObject Stored;
        public readonly Dictionary<string, object> User = new Dictionary<string, object>();
        public readonly Dictionary<string, object> AssemblyUser = new Dictionary<string, object>();
        public string PourNumber = string.Empty;
        public int PourId;
        public int AssemblyId;
    }

    /// <summary>The shared store: records by id, the current work plane, the project info.</summary>
    internal static class ModelStore
    {
        public static readonly SortedDictionary<int, Record> Records = new SortedDictionary<int, Record>();
        public static int NextId = 1;
        public static TransformationPlane Current = new TransformationPlane();
        public static ProjectInfo Project = new ProjectInfo();
        public static readonly Matrix Identity = Matrix.ToGlobal(new CoordinateSystem());

        public static Matrix ToGlobal
        {
            get { return Current.TransformationMatrixToGlobal; }
        }

        public static Matrix ToLocal
        {
            get { return Current.TransformationMatrixToLocal; }
        }

        public static Record Find(Identifier id)
        {
            Record record;
            if (id == null || id.ID == 0 || !Records.TryGetValue(id.ID, out record))
            {
                return null;
            }
            return record;
        }

        public static Record Find(int id)
        {
            Record record;
            return Records.TryGetValue(id, out record) ? record : null;
        }

        /// <summary>A fresh copy of the stored object in the current plane.</summary>
        public static ModelObject Load(Record record)
        {
            ModelObject copy = record.Stored.CopyWith(ToLocal);
            copy.AfterLoad();
            return copy;
        }

        public static ModelObject Load(int id)
        {
            Record record = Find(id);
            return record == null ? null : Load(record);
        }

        public static Vector TransformVector(Matrix m, Vector v)
        {
            return new Vector(m.Transform(v) - m.Transform(new Point()));
        }

        public static void Reset()
        {
            Records.Clear();
            NextId = 1;
            Current = new TransformationPlane();
            Project = new ProjectInfo();
        }
    }

    public class Model
    {
        public WorkPlaneHandler GetWorkPlaneHandler()
        {
            return new WorkPlaneHandler();
        }

        public ProjectInfo GetProjectInfo()
        {
            return ModelStore.Project;
        }

        /// <summary>A fresh copy in the current plane, or null when nothing has that id.</summary>
        public ModelObject SelectModelObject(Identifier id)
        {
            Record record = ModelStore.Find(id);
            return record == null ? null : ModelStore.Load(record);
        }

        public ModelObjectSelector GetModelObjectSelector()
        {
            return new ModelObjectSelector();
        }

        /// <summary>Host/test helper: empties the model and the project info, work plane back to global, no prompt.</summary>
        public static void Reset()
        {
            ModelStore.Reset();
            Operations.Operation.LastPrompt = null;
        }
    }

    public class WorkPlaneHandler
    {
        public TransformationPlane GetCurrentTransformationPlane()
        {
            return ModelStore.Current;
        }

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            if (plane == null)
            {
                return false;
            }
            ModelStore.Current = plane;
            return true;
        }
    }

    /// <summary>A work plane given in global coordinates.</summary>
    public class TransformationPlane
    {
        private readonly Matrix toGlobal;
        private readonly Matrix toLocal;

        /// <summary>The global plane.</summary>
        public TransformationPlane()
        {
            toGlobal = Matrix.ToGlobal(new CoordinateSystem());
            toLocal = Matrix.ToLocal(new CoordinateSystem());
        }

        public TransformationPlane(CoordinateSystem coordinateSystem)
            : this(coordinateSystem.Origin, coordinateSystem.AxisX, coordinateSystem.AxisY) { }

        /// <summary>A plane given in global coordinates, whatever the current work plane is.</summary>
        public TransformationPlane(Point origin, Vector axisX, Vector axisY)
        {
            CoordinateSystem cs = new CoordinateSystem(origin, axisX, axisY);
            toGlobal = Matrix.ToGlobal(cs);
            toLocal = Matrix.ToLocal(cs);
        }

        public Matrix TransformationMatrixToGlobal
        {
            get { return toGlobal; }
        }

        public Matrix TransformationMatrixToLocal
        {
            get { return toLocal; }
        }
    }

    public class ModelObjectSelector
    {
        /// <summary>
        /// Copies (current plane) of the stored objects whose bounds in the current plane meet the box:
        /// parts by their solid, pour breaks by their vertices, cut planes and fittings by their
        /// origin, components by their input points, boolean parts by their operative part's solid.
        /// </summary>
        public ModelObjectEnumerator GetObjectsByBoundingBox(Point min, Point max)
        {
            Point lo = new Point(Math.Min(min.X, max.X), Math.Min(min.Y, max.Y), Math.Min(min.Z, max.Z));
            Point hi = new Point(Math.Max(min.X, max.X), Math.Max(min.Y, max.Y), Math.Max(min.Z, max.Z));
            List<ModelObject> found = new List<ModelObject>();
            foreach (Record record in new List<Record>(ModelStore.Records.Values))
            {
                ModelObject copy = ModelStore.Load(record);
                List<Point> points = copy.BoundPoints();
                if (points.Count == 0)
                {
                    continue;
                }
                Point a = new Point(points[0]);
                Point b = new Point(points[0]);
                foreach (Point p in points)
                {
                    a.X = Math.Min(a.X, p.X); a.Y = Math.Min(a.Y, p.Y); a.Z = Math.Min(a.Z, p.Z);
                    b.X = Math.Max(b.X, p.X); b.Y = Math.Max(b.Y, p.Y); b.Z = Math.Max(b.Z, p.Z);
                }
                const double tol = 1e-6;
                if (a.X <= hi.X + tol && b.X >= lo.X - tol && a.Y <= hi.Y + tol && b.Y >= lo.Y - tol && a.Z <= hi.Z + tol && b.Z >= lo.Z - tol)
                {
                    found.Add(copy);
                }
            }
            return new ModelObjectEnumerator(found);
        }
    }

    public class ModelObjectEnumerator : ItemEnumerator<ModelObject>
    {
        internal ModelObjectEnumerator(List<ModelObject> items) : base(items) { }
    }

    /// <summary>
    /// Any object of the model. Insert/Modify take the object's coordinates in the current plane and
    /// store a copy in global ones; Select copies the stored state back in current-plane coordinates.
    /// User properties of an inserted object live in the model (written at once); before Insert they
    /// are kept on the object and move into the model with it.
    /// </summary>
    public abstract class ModelObject
    {
        private Dictionary<string, object> localUser;

        protected ModelObject()
        {
            Identifier = new Identifier();
        }

        public Identifier Identifier { get; set; }

        /// <summary>A deep copy sharing nothing with this object, every point transformed by m.</summary>
        internal abstract ModelObject CopyWith(Matrix m);

        /// <summary>Copy base: new identifier object, no local properties.</summary>
        internal ModelObject CloneBase()
        {
            ModelObject copy = (ModelObject)MemberwiseClone();
            copy.Identifier = new Identifier(Identifier == null ? 0 : Identifier.ID);
            copy.localUser = null;
            return copy;
        }

        /// <summary>Turns links to other objects into ids before the copy is stored.</summary>
        internal virtual void BeforeStore() { }

        /// <summary>Turns stored ids back into fresh objects after a copy is loaded.</summary>
        internal virtual void AfterLoad() { }

        /// <summary>Whether the object may be stored (e.g. its father exists).</summary>
        internal virtual bool CanStore()
        {
            return true;
        }

        /// <summary>Points whose bounds place the object for GetObjectsByBoundingBox (current plane).</summary>
        internal virtual List<Point> BoundPoints()
        {
            return new List<Point>();
        }

        /// <summary>The stored state (global) when inserted, else this object's own state in global coordinates.</summary>
        internal ModelObject GlobalState()
        {
            Record record = ModelStore.Find(Identifier);
            if (record != null && record.Stored.GetType() == GetType())
            {
                return record.Stored;
            }
            return CopyWith(ModelStore.ToGlobal);
        }

        internal Record StoredRecord()
        {
            Record record = ModelStore.Find(Identifier);
            return record != null && record.Stored.GetType() == GetType() ? record : null;
        }

        private ModelObject MakeStored(int id)
        {
            ModelObject stored = CopyWith(ModelStore.ToGlobal);
            stored.Identifier = new Identifier(id);
            stored.BeforeStore();
            return stored;
        }

        private void MoveLocalUser(Record record)
        {
            if (localUser == null)
            {
                return;
            }
            foreach (KeyValuePair<string, object> pair in localUser)
            {
                record.User[pair.Key] = pair.Value;
            }
            localUser = null;
        }

        public virtual bool Insert()
        {
            if (!CanStore())
            {
                return false;
            }
            int id = ModelStore.NextId++;
            Record record = new Record();
            record.Stored = MakeStored(id);
            MoveLocalUser(record);
            ModelStore.Records[id] = record;
            Identifier = new Identifier(id);
            return true;
        }

        public virtual bool Modify()
        {
            Record record = StoredRecord();
            if (record == null || !CanStore())
            {
                return false;
            }
            record.Stored = MakeStored(Identifier.ID);
            MoveLocalUser(record);
            return true;
        }

        public virtual bool Select()
        {
            Record record = StoredRecord();
            if (record == null)
            {
                return false;
            }
            CopyFieldsFrom(ModelStore.Load(record));
            return true;
        }

        /// <summary>Removes the object and every object whose father it is (cut planes, fittings, boolean parts).</summary>
        public virtual bool Delete()
        {
            Record record = StoredRecord();
            if (record == null)
            {
                return false;
            }
            int id = Identifier.ID;
            ModelStore.Records.Remove(id);
            foreach (Record other in new List<Record>(ModelStore.Records.Values))
            {
                IFathered child = other.Stored as IFathered;
                if (child != null && child.FatherId == id)
                {
                    ModelStore.Records.Remove(other.Stored.Identifier.ID);
                }
            }
            return true;
        }

        private void CopyFieldsFrom(ModelObject source)
        {
            for (Type t = GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                foreach (System.Reflection.FieldInfo field in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
                {
                    field.SetValue(this, field.GetValue(source));
                }
            }
        }

        /// <summary>Where this object's user properties are: the model's record when inserted, else the object itself.</summary>
        internal virtual Dictionary<string, object> UserValues(bool create)
        {
            Record record = StoredRecord();
            if (record != null)
            {
                return record.User;
            }
            if (localUser == null && create)
            {
                localUser = new Dictionary<string, object>();
            }
            return localUser;
        }

        private bool GetUser<T>(string name, ref T value)
        {
            Dictionary<string, object> values = UserValues(false);
            object stored;
            if (values == null || name == null || !values.TryGetValue(name, out stored) || !(stored is T))
            {
                return false;
            }
            value = (T)stored;
            return true;
        }

        private bool SetUser(string name, object value)
        {
            if (name == null)
            {
                return false;
            }
            UserValues(true)[name] = value;
            return true;
        }

        public bool GetUserProperty(string name, ref string value)
        {
            return GetUser(name, ref value);
        }

        public bool GetUserProperty(string name, ref int value)
        {
            return GetUser(name, ref value);
        }

        public bool GetUserProperty(string name, ref double value)
        {
            return GetUser(name, ref value);
        }

        public bool SetUserProperty(string name, string value)
        {
            return SetUser(name, value ?? string.Empty);
        }

        public bool SetUserProperty(string name, int value)
        {
            return SetUser(name, value);
        }

        public bool SetUserProperty(string name, double value)
        {
            return SetUser(name, value);
        }

        /// <summary>Report value of the given type; the base knows none.</summary>
        internal virtual object ReportValue(string name)
        {
            return null;
        }

        public bool GetReportProperty(string name, ref string value)
        {
            string s = ReportValue(name) as string;
            if (s == null)
            {
                return false;
            }
            value = s;
            return true;
        }

        public bool GetReportProperty(string name, ref int value)
        {
            object v = ReportValue(name);
            if (!(v is int))
            {
                return false;
            }
            value = (int)v;
            return true;
        }

        public bool GetReportProperty(string name, ref double value)
        {
            object v = ReportValue(name);
            if (!(v is double))
            {
                return false;
            }
            value = (double)v;
            return true;
        }
    }

    /// <summary>An object that belongs to a father (kept by id while stored).</summary>
    internal interface IFathered
    {
        int FatherId { get; }
    }

    public class Polygon
    {
        public Polygon()
        {
            Points = new ArrayList();
        }

        public ArrayList Points { get; set; }
    }

    public class Plane
    {
        public Plane()
        {
            Origin = new Point();
            AxisX = new Vector(1.0, 0.0, 0.0);
            AxisY = new Vector(0.0, 1.0, 0.0);
        }

        public Point Origin { get; set; }

        public Vector AxisX { get; set; }

        public Vector AxisY { get; set; }

        internal Plane CopyWith(Matrix m)
        {
            Plane copy = new Plane();
            copy.Origin = m.Transform(Origin);
            copy.AxisX = ModelStore.TransformVector(m, AxisX);
            copy.AxisY = ModelStore.TransformVector(m, AxisY);
            return copy;
        }
    }

    /// <summary>Host events; the host raises them through PluginHost.RaiseExit.</summary>
    public class Events
    {
        private static readonly List<Events> registered = new List<Events>();

        public delegate void TeklaStructuresExitDelegate();

        public event TeklaStructuresExitDelegate TeklaStructuresExit;

        public void Register()
        {
            lock (registered)
            {
                if (!registered.Contains(this))
                {
                    registered.Add(this);
                }
            }
        }

        /// <summary>
        /// Calls every exit handler of every registered instance. A handler that fails because its
        /// window is gone or was never shown (InvalidOperationException, ObjectDisposedException)
        /// does not stop the others.
        /// </summary>
        internal static void RaiseExitOnAll()
        {
            List<Events> snapshot;
            lock (registered)
            {
                snapshot = new List<Events>(registered);
            }
            foreach (Events events in snapshot)
            {
                TeklaStructuresExitDelegate handler = events.TeklaStructuresExit;
                if (handler == null)
                {
                    continue;
                }
                foreach (TeklaStructuresExitDelegate one in handler.GetInvocationList())
                {
                    try
                    {
                        one();
                    }
                    catch (InvalidOperationException)
                    {
                    }
                }
            }
        }
    }
}

namespace Tekla.Structures.Model.Operations
{
    public static class Operation
    {
        /// <summary>Prints the prompt to the console and keeps it in LastPrompt.</summary>
        public static void DisplayPrompt(string text)
        {
            LastPrompt = text;
            Console.Out.WriteLine(text);
        }

        /// <summary>The last prompt shown (host/test reading); null after Model.Reset.</summary>
        public static string LastPrompt { get; internal set; }
    }
}

namespace Tekla.Structures.Model.UI
{
    /// <summary>Marker only: the plug-in imports this namespace and uses nothing from it.</summary>
    public static class ModelUINamespaceMarker { }
}

namespace Tekla.Structures.Datatype
{
    /// <summary>Marker only: the plug-in imports this namespace and uses nothing from it.</summary>
    public static class DatatypeNamespaceMarker { }
}

namespace Tekla.Structures.Catalogs
{
    /// <summary>Marker only: the plug-in imports this namespace and uses nothing from it.</summary>
    public static class CatalogsNamespaceMarker { }
}
