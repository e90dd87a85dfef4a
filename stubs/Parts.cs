// Stand-in for Tekla Structures (the host CAD system, not available here): parts and the other model objects the plug-in makes, written from its calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    /// <summary>
    /// Imitates the host's parts, plates, cut planes, fittings, pours, components, assemblies and
    /// project info on top of the shared ModelStore record table. Each part keeps its own geometry
    /// fields; GetSolid, GetCenterLine and GetCoordinateSystem take the stored state through
    /// GlobalState, build the geometry in global coordinates and then map it into the current work
    /// plane with ModelStore.ToLocal. Fathered objects keep only the father's id while stored and
    /// reload the father when loaded. Pour and assembly ids, pour numbers and assembly user values
    /// live on the owning part's record.
    /// </summary>
    public class Profile
    {
        public Profile()
        {
            ProfileString = string.Empty;
        }

        public string ProfileString { get; set; }

        /// <summary>The numbers in the profile string ("600*400" gives 600 and 400).</summary>
        internal List<double> Numbers()
        {
            List<double> numbers = new List<double>();
            foreach (Match match in Regex.Matches(ProfileString ?? string.Empty, @"[0-9]+(\.[0-9]+)?"))
            {
                numbers.Add(double.Parse(match.Value, CultureInfo.InvariantCulture));
            }
            return numbers;
        }
    }

    public class Material
    {
        public Material()
        {
            MaterialString = string.Empty;
        }

        public string MaterialString { get; set; }
    }

    public class NumberingSeries
    {
        public NumberingSeries()
        {
            Prefix = string.Empty;
            StartNumber = 1;
        }

        public string Prefix { get; set; }

        public int StartNumber { get; set; }

        internal NumberingSeries Copy()
        {
            NumberingSeries copy = new NumberingSeries();
            copy.Prefix = Prefix;
            copy.StartNumber = StartNumber;
            return copy;
        }

        internal string PositionText()
        {
            return (Prefix ?? string.Empty) + "-" + StartNumber.ToString(CultureInfo.InvariantCulture);
        }
    }

    public class Position
    {
        public enum DepthEnum
        {
            MIDDLE,
            FRONT,
            BEHIND
        }

        /// <summary>
        /// Only the depth is kept here, while Tekla's Position also carries the plane, rotation and
        /// their offsets.
        /// </summary>
        public Position()
        {
            Depth = DepthEnum.MIDDLE;
        }

        public DepthEnum Depth { get; set; }
    }

    /// <summary>
    /// This stub's Chamfer is empty, while Tekla's Chamfer carries a chamfer type and its sizes.
    /// </summary>
    public class Chamfer
    {
    }

    public class ContourPoint : Point
    {
        /// <summary>
        /// The chamfer argument is ignored, so a point made here has no chamfer, while Tekla's
        /// ContourPoint keeps its chamfer.
        /// </summary>
        public ContourPoint(Point point, Chamfer chamfer) : base(point)
        {
        }
    }

    /// <summary>
    /// A part. Its solid, center line and coordinate system come from the model's stored state when
    /// it is inserted (else from its own fields), in the current work plane; inserted cut planes
    /// whose father it is clip its solid.
    /// </summary>
    public abstract class Part : ModelObject
    {
        public enum CastUnitTypeEnum
        {
            PRECAST,
            CAST_IN_PLACE
        }

        protected Part()
        {
            Name = string.Empty;
            Class = string.Empty;
            Finish = string.Empty;
            Profile = new Profile();
            Material = new Material();
            PartNumber = new NumberingSeries();
            AssemblyNumber = new NumberingSeries();
            Position = new Position();
            CastUnitType = CastUnitTypeEnum.PRECAST;
        }

        public string Name { get; set; }

        public string Class { get; set; }

        public string Finish { get; set; }

        public Profile Profile { get; set; }

        public Material Material { get; set; }

        public NumberingSeries PartNumber { get; set; }

        public NumberingSeries AssemblyNumber { get; set; }

        public Position Position { get; set; }

        public CastUnitTypeEnum CastUnitType { get; set; }

        /// <summary>Copies the part's own members (not its points) so the copy shares nothing.</summary>
        internal Part ClonePart()
        {
            Part copy = (Part)CloneBase();
            copy.Profile = new Profile();
            copy.Profile.ProfileString = Profile.ProfileString;
            copy.Material = new Material();
            copy.Material.MaterialString = Material.MaterialString;
            copy.PartNumber = PartNumber.Copy();
            copy.AssemblyNumber = AssemblyNumber.Copy();
            copy.Position = new Position();
            copy.Position.Depth = Position.Depth;
            return copy;
        }

        /// <summary>The uncut solid of this (global) state, in global coordinates.</summary>
        internal abstract Solid MakeSolid();

        /// <summary>Center line points of this state, in its own coordinates.</summary>
        internal abstract List<Point> CenterLinePoints();

        /// <summary>Coordinate system of this state, in its own coordinates.</summary>
        internal abstract CoordinateSystem MakeCoordinateSystem();

        /// <summary>Length for the LENGTH report property (NaN when the part has none).</summary>
        internal virtual double Length()
        {
            return double.NaN;
        }

        public Solid GetSolid()
        {
            Part global = (Part)GlobalState();
            Solid solid = global.MakeSolid();
            if (StoredRecord() != null)
            {
                foreach (Record record in ModelStore.Records.Values)
                {
                    CutPlane cut = record.Stored as CutPlane;
                    if (cut != null && cut.FatherId == Identifier.ID)
                    {
                        solid.CutAway(cut.Plane.Origin, cut.Plane.AxisX.Cross(cut.Plane.AxisY));
                    }
                }
            }
            return solid.Transform(ModelStore.ToLocal);
        }

        /// <summary>
        /// The creation type is ignored and the same cut solid as GetSolid() is returned, while in
        /// Tekla the type chooses which solid is built.
        /// </summary>
        public Solid GetSolid(Solid.SolidCreationTypeEnum type)
        {
            return GetSolid();
        }

        /// <summary>
        /// withCutsFittings is ignored, so the line always runs through the part's own points. In
        /// Tekla the flag chooses whether cuts and fittings are taken into account.
        /// </summary>
        public ArrayList GetCenterLine(bool withCutsFittings)
        {
            Matrix toLocal = ModelStore.ToLocal;
            ArrayList list = new ArrayList();
            foreach (Point p in ((Part)GlobalState()).CenterLinePoints())
            {
                list.Add(toLocal.Transform(p));
            }
            return list;
        }

        public CoordinateSystem GetCoordinateSystem()
        {
            CoordinateSystem cs = ((Part)GlobalState()).MakeCoordinateSystem();
            Matrix toLocal = ModelStore.ToLocal;
            Point origin = toLocal.Transform(cs.Origin);
            return new CoordinateSystem(origin, new Vector(toLocal.Transform(cs.Origin + cs.AxisX) - origin), new Vector(toLocal.Transform(cs.Origin + cs.AxisY) - origin));
        }

        /// <summary>The part's assembly (the part is its main part).</summary>
        public Assembly GetAssembly()
        {
            return new Assembly(this);
        }

        /// <summary>One pour for a stored cast-in-place part, none otherwise.</summary>
        public ModelObjectEnumerator GetPours()
        {
            List<ModelObject> pours = new List<ModelObject>();
            Record record = StoredRecord();
            if (record != null && ((Part)record.Stored).CastUnitType == CastUnitTypeEnum.CAST_IN_PLACE)
            {
                if (record.PourId == 0)
                {
                    record.PourId = ModelStore.NextId++;
                }
                pours.Add(new PourObject(record));
            }
            return new ModelObjectEnumerator(pours);
        }

        internal override object ReportValue(string name)
        {
            Part state = (Part)GlobalState();
            if (name == "PART_POS")
            {
                return state.PartNumber.PositionText();
            }
            if (name == "LENGTH")
            {
                double length = state.Length();
                return double.IsNaN(length) ? null : (object)length;
            }
            return null;
        }

        internal override List<Point> BoundPoints()
        {
            return SolidPoints(GetSolid());
        }

        internal static List<Point> SolidPoints(Solid solid)
        {
            List<Point> points = new List<Point>();
            Tekla.Structures.Solid.FaceEnumerator faces = solid.GetFaceEnumerator();
            while (faces.MoveNext())
            {
                Tekla.Structures.Solid.LoopEnumerator loops = faces.Current.GetLoopEnumerator();
                while (loops.MoveNext())
                {
                    Tekla.Structures.Solid.VertexEnumerator vertices = loops.Current.GetVertexEnumerator();
                    while (vertices.MoveNext())
                    {
                        points.Add(vertices.Current);
                    }
                }
            }
            return points;
        }

        /// <summary>Section height and width from the profile numbers: n gives n x n, none gives 100 x 100.</summary>
        internal void Section(out double height, out double width)
        {
            List<double> numbers = Profile.Numbers();
            height = numbers.Count > 0 ? numbers[0] : 100.0;
            width = numbers.Count > 1 ? numbers[1] : height;
        }

        /// <summary>Global Z made perpendicular to the axis, or global X when the axis is vertical.</summary>
        internal static Vector UpOf(Point start, Point end)
        {
            Vector axis = new Vector(end - start).GetNormal();
            Vector z = new Vector(0.0, 0.0, 1.0);
            Vector up = new Vector(z - axis * axis.Dot(z));
            if (up.GetLength() < 1e-9)
            {
                return new Vector(1.0, 0.0, 0.0);
            }
            return up.GetNormal();
        }

        internal Solid BoxOf(Point start, Point end)
        {
            double height, width;
            Section(out height, out width);
            return Solid.Box(start, end, UpOf(start, end), height, width);
        }

        internal static Solid EmptySolid()
        {
            return Solid.Prism(new List<Point>(), new Vector());
        }

        internal static CoordinateSystem SegmentSystem(Point start, Point end)
        {
            return new CoordinateSystem(new Point(start), new Vector(end - start), UpOf(start, end));
        }

        internal static List<ContourPoint> CopyContour(List<ContourPoint> contour, Matrix m)
        {
            List<ContourPoint> copy = new List<ContourPoint>();
            foreach (ContourPoint p in contour)
            {
                copy.Add(new ContourPoint(m.Transform(p), null));
            }
            return copy;
        }
    }

    public class Beam : Part
    {
        public enum BeamTypeEnum
        {
            BEAM,
            COLUMN,
            PAD_FOOTING,
            STRIP_FOOTING
        }

        public Beam()
        {
            StartPoint = new Point();
            EndPoint = new Point();
            Type = BeamTypeEnum.BEAM;
        }

        public Beam(Point startPoint, Point endPoint) : this()
        {
            StartPoint = new Point(startPoint);
            EndPoint = new Point(endPoint);
        }

        public Point StartPoint { get; set; }

        public Point EndPoint { get; set; }

        public BeamTypeEnum Type { get; set; }

        internal override ModelObject CopyWith(Matrix m)
        {
            Beam copy = (Beam)ClonePart();
            copy.StartPoint = m.Transform(StartPoint);
            copy.EndPoint = m.Transform(EndPoint);
            return copy;
        }

        internal override Solid MakeSolid()
        {
            return BoxOf(StartPoint, EndPoint);
        }

        internal override List<Point> CenterLinePoints()
        {
            return new List<Point> { new Point(StartPoint), new Point(EndPoint) };
        }

        internal override CoordinateSystem MakeCoordinateSystem()
        {
            return SegmentSystem(StartPoint, EndPoint);
        }

        internal override double Length()
        {
            return Distance.PointToPoint(StartPoint, EndPoint);
        }
    }

    /// <summary>A beam along a polyline; its solid is the box of its first segment.</summary>
    public class PolyBeam : Part
    {
        private List<ContourPoint> contour = new List<ContourPoint>();

        public void AddContourPoint(ContourPoint point)
        {
            // The chamfer of the point that is added is dropped here, unlike in Tekla.
            contour.Add(new ContourPoint(point, null));
        }

        internal override ModelObject CopyWith(Matrix m)
        {
            PolyBeam copy = (PolyBeam)ClonePart();
            copy.contour = CopyContour(contour, m);
            return copy;
        }

        /// <summary>
        /// Tekla builds a polybeam's solid along every segment. Here a three-point polybeam gets
        /// the box of its first segment only, so its bounds leave out the rest.
        /// </summary>
        internal override Solid MakeSolid()
        {
            return contour.Count < 2 ? EmptySolid() : BoxOf(contour[0], contour[1]);
        }

        internal override List<Point> CenterLinePoints()
        {
            return contour.ConvertAll(p => new Point(p));
        }

        internal override CoordinateSystem MakeCoordinateSystem()
        {
            return contour.Count < 2 ? new CoordinateSystem() : SegmentSystem(contour[0], contour[1]);
        }

        internal override double Length()
        {
            double length = 0.0;
            for (int i = 0; i + 1 < contour.Count; i++)
            {
                length += Distance.PointToPoint(contour[i], contour[i + 1]);
            }
            return length;
        }
    }

    /// <summary>A plate: its contour extruded by the thickness (first profile number) along the contour's normal.</summary>
    public class ContourPlate : Part
    {
        private List<ContourPoint> contour = new List<ContourPoint>();

        public void AddContourPoint(ContourPoint point)
        {
            // As with the polybeam, any chamfer on the point is dropped here, while a Tekla plate
            // keeps chamfers at its corners.
            contour.Add(new ContourPoint(point, null));
        }

        internal override ModelObject CopyWith(Matrix m)
        {
            ContourPlate copy = (ContourPlate)ClonePart();
            copy.contour = CopyContour(contour, m);
            return copy;
        }

        /// <summary>Newell normal of the contour, turned to point up (+Z) unless the contour is vertical.</summary>
        internal Vector Normal()
        {
            Vector n = Solid.Normal(new List<Point>(contour));
            if (n.Z < -1e-9)
            {
                n = n * -1.0;
            }
            return n;
        }

        internal override Solid MakeSolid()
        {
            if (contour.Count < 3)
            {
                return EmptySolid();
            }
            List<double> numbers = Profile.Numbers();
            double thickness = numbers.Count > 0 ? numbers[0] : 100.0;
            Vector n = Normal();
            List<Point> start = contour.ConvertAll(p => new Point(p));
            Vector extrusion = n * thickness;
            switch (Position.Depth)
            {
                case Position.DepthEnum.FRONT:
                    break;
                case Position.DepthEnum.BEHIND:
                    extrusion = n * -thickness;
                    break;
                default:
                    Vector half = n * (-thickness / 2.0);
                    start = start.ConvertAll(p => p + half);
                    break;
            }
            return Solid.Prism(start, extrusion);
        }

        internal override List<Point> CenterLinePoints()
        {
            return contour.ConvertAll(p => new Point(p));
        }

        /// <summary>Origin at the first point, X toward the second, Y in the plane toward the third point's side.</summary>
        internal override CoordinateSystem MakeCoordinateSystem()
        {
            if (contour.Count < 2)
            {
                return new CoordinateSystem();
            }
            Vector x = new Vector(contour[1] - contour[0]);
            Vector y = new Vector(0.0, 1.0, 0.0);
            if (contour.Count > 2)
            {
                Vector v = new Vector(contour[2] - contour[0]);
                Vector u = x.GetNormal();
                y = new Vector(v - u * u.Dot(v)).GetNormal();
            }
            return new CoordinateSystem(new Point(contour[0]), x, y);
        }
    }

    /// <summary>An object that belongs to a father part, kept by the father's id while stored.</summary>
    public abstract class FatheredObject : ModelObject, IFathered
    {
        private int fatherId;

        public ModelObject Father { get; set; }

        internal int FatherId
        {
            get { return fatherId; }
        }

        int IFathered.FatherId
        {
            get { return fatherId; }
        }

        internal override bool CanStore()
        {
            return Father != null && ModelStore.Find(Father.Identifier) != null;
        }

        internal override void BeforeStore()
        {
            fatherId = Father.Identifier.ID;
            Father = null;
        }

        internal override void AfterLoad()
        {
            Father = ModelStore.Load(fatherId);
        }
    }

    /// <summary>A boolean cut of its father by a kept copy of the operative part (the cut itself is not made on the solid).</summary>
    public class BooleanPart : FatheredObject
    {
        private Part operative;

        public Part OperativePart
        {
            get { return operative; }
        }

        /// <summary>Keeps a copy of the part as it is now (the caller may delete the part).</summary>
        public void SetOperativePart(Part part)
        {
            // The copy does not cut the father's solid in this stub, while in Tekla a boolean part
            // removes its operative part's volume from its father.
            operative = (Part)part.CopyWith(ModelStore.Identity);
            operative.Identifier = new Identifier();
        }

        internal override ModelObject CopyWith(Matrix m)
        {
            BooleanPart copy = (BooleanPart)CloneBase();
            copy.operative = operative == null ? null : (Part)operative.CopyWith(m);
            return copy;
        }

        internal override bool CanStore()
        {
            return base.CanStore() && operative != null;
        }

        internal override List<Point> BoundPoints()
        {
            return operative == null ? new List<Point>() : Part.SolidPoints(operative.GetSolid());
        }
    }

    /// <summary>A plane that belongs to a father part (cut plane or fitting).</summary>
    public abstract class PlaneObject : FatheredObject
    {
        protected PlaneObject()
        {
            Plane = new Plane();
        }

        public Plane Plane { get; set; }

        internal override ModelObject CopyWith(Matrix m)
        {
            PlaneObject copy = (PlaneObject)CloneBase();
            copy.Plane = Plane.CopyWith(m);
            return copy;
        }

        internal override bool CanStore()
        {
            return base.CanStore() && Plane != null;
        }

        internal override List<Point> BoundPoints()
        {
            // Fittings are only kept here, while in Tekla a fitting cuts or extends its father at
            // the plane, so a fitted part's solid here keeps its full length.
            return new List<Point> { Plane.Origin };
        }
    }

    /// <summary>Cuts its father's solid: removes the side AxisX x AxisY points to.</summary>
    public class CutPlane : PlaneObject
    {
    }

    /// <summary>A fitting of its father; only kept.</summary>
    public class Fitting : PlaneObject
    {
    }

    public class PourBreak : ModelObject
    {
        public FacetedBrep Polymesh { get; set; }

        internal override ModelObject CopyWith(Matrix m)
        {
            PourBreak copy = (PourBreak)CloneBase();
            if (Polymesh != null)
            {
                Vector[] vertices = new Vector[Polymesh.Vertices.Count];
                for (int i = 0; i < vertices.Length; i++)
                {
                    vertices[i] = new Vector(m.Transform(Polymesh.Vertices[i]));
                }
                int[][] wires = null;
                if (Polymesh.OuterWires != null)
                {
                    wires = new int[Polymesh.OuterWires.Length][];
                    for (int i = 0; i < wires.Length; i++)
                    {
                        wires[i] = Polymesh.OuterWires[i] == null ? null : (int[])Polymesh.OuterWires[i].Clone();
                    }
                }
                copy.Polymesh = new FacetedBrep(vertices, wires, new Dictionary<int, int[][]>());
            }
            return copy;
        }

        internal override List<Point> BoundPoints()
        {
            List<Point> points = new List<Point>();
            if (Polymesh != null)
            {
                foreach (Vector v in Polymesh.Vertices)
                {
                    points.Add(new Point(v));
                }
            }
            return points;
        }
    }

    /// <summary>The pour of a stored cast-in-place part; its number lives with the part in the model.</summary>
    public class PourObject : ModelObject
    {
        private int ownerId;

        internal PourObject(Record owner)
        {
            ownerId = owner.Stored.Identifier.ID;
            Identifier = new Identifier(owner.PourId);
            PourNumber = owner.PourNumber;
        }

        public string PourNumber { get; set; }

        internal override ModelObject CopyWith(Matrix m)
        {
            return CloneBase();
        }

        public override bool Modify()
        {
            Record owner = ModelStore.Find(ownerId);
            if (owner == null)
            {
                return false;
            }
            owner.PourNumber = PourNumber ?? string.Empty;
            return true;
        }

        public override bool Select()
        {
            Record owner = ModelStore.Find(ownerId);
            if (owner == null)
            {
                return false;
            }
            PourNumber = owner.PourNumber;
            return true;
        }
    }

    public class ComponentInput
    {
        internal readonly List<Point> Points = new List<Point>();

        public bool AddOneInputPosition(Point point)
        {
            Points.Add(new Point(point));
            return true;
        }
    }

    /// <summary>A component: kept with its name, number, attribute file and input points.</summary>
    public class Component : ModelObject
    {
        private ComponentInput input = new ComponentInput();
        private string attributesFile = string.Empty;

        public Component()
        {
            Name = string.Empty;
        }

        public string Name { get; set; }

        public int Number { get; set; }

        public bool LoadAttributesFromFile(string fileName)
        {
            attributesFile = fileName ?? string.Empty;
            return true;
        }

        public void SetComponentInput(ComponentInput componentInput)
        {
            input = new ComponentInput();
            if (componentInput != null)
            {
                foreach (Point p in componentInput.Points)
                {
                    input.AddOneInputPosition(p);
                }
            }
        }

        internal override ModelObject CopyWith(Matrix m)
        {
            Component copy = (Component)CloneBase();
            copy.input = new ComponentInput();
            foreach (Point p in input.Points)
            {
                copy.input.Points.Add(m.Transform(p));
            }
            return copy;
        }

        internal override List<Point> BoundPoints()
        {
            return input.Points.ConvertAll(p => new Point(p));
        }
    }

    /// <summary>The assembly of a part (its main part); its user properties live with the main part in the model.</summary>
    public class Assembly : ModelObject
    {
        public enum AssemblyTypeEnum
        {
            PRECAST_ASSEMBLY,
            CAST_IN_SITU_ASSEMBLY
        }

        private Part main;
        private Dictionary<string, object> ownUser;

        internal Assembly(Part mainPart)
        {
            Record record = mainPart.StoredRecord();
            if (record != null)
            {
                if (record.AssemblyId == 0)
                {
                    record.AssemblyId = ModelStore.NextId++;
                }
                Identifier = new Identifier(record.AssemblyId);
            }
            Read(mainPart, record);
        }

        public string Name { get; set; }

        public NumberingSeries AssemblyNumber { get; set; }

        private void Read(Part mainPart, Record record)
        {
            main = record != null ? (Part)ModelStore.Load(record) : (Part)mainPart.CopyWith(ModelStore.Identity);
            main.Identifier = new Identifier(record != null ? record.Stored.Identifier.ID : 0);
            Name = main.Name;
            AssemblyNumber = main.AssemblyNumber.Copy();
        }

        public AssemblyTypeEnum GetAssemblyType()
        {
            return main.CastUnitType == Part.CastUnitTypeEnum.CAST_IN_PLACE ? AssemblyTypeEnum.CAST_IN_SITU_ASSEMBLY : AssemblyTypeEnum.PRECAST_ASSEMBLY;
        }

        internal override ModelObject CopyWith(Matrix m)
        {
            Assembly copy = (Assembly)CloneBase();
            copy.main = (Part)main.CopyWith(m);
            copy.AssemblyNumber = AssemblyNumber.Copy();
            return copy;
        }

        internal override Dictionary<string, object> UserValues(bool create)
        {
            Record record = ModelStore.Find(main.Identifier);
            if (record != null)
            {
                return record.AssemblyUser;
            }
            if (ownUser == null && create)
            {
                ownUser = new Dictionary<string, object>();
            }
            return ownUser;
        }

        internal override object ReportValue(string name)
        {
            if (name == "ASSEMBLY_POS")
            {
                return AssemblyNumber.PositionText();
            }
            if (name == "LENGTH")
            {
                double length = main.Length();
                return double.IsNaN(length) ? null : (object)length;
            }
            return null;
        }
    }

    /// <summary>The project's information: one shared instance per model (Model.GetProjectInfo).</summary>
    public class ProjectInfo : ModelObject
    {
        private readonly Dictionary<string, object> user = new Dictionary<string, object>();

        public ProjectInfo()
        {
            ProjectNumber = string.Empty;
            Name = string.Empty;
            Builder = string.Empty;
            Object = string.Empty;
            Address = string.Empty;
            Designer = string.Empty;
            StartDate = string.Empty;
            EndDate = string.Empty;
            Info1 = string.Empty;
            Info2 = string.Empty;
        }

        public string ProjectNumber { get; set; }

        public string Name { get; set; }

        public string Builder { get; set; }

        public string Object { get; set; }

        public string Address { get; set; }

        public string Designer { get; set; }

        public string StartDate { get; set; }

        public string EndDate { get; set; }

        public string Info1 { get; set; }

        public string Info2 { get; set; }

        /// <summary>Adds name -> value of every double-valued user property.</summary>
        public bool GetDoubleUserProperties(ref Hashtable values)
        {
            if (values == null)
            {
                values = new Hashtable();
            }
            foreach (KeyValuePair<string, object> pair in user)
            {
                if (pair.Value is double)
                {
                    values[pair.Key] = pair.Value;
                }
            }
            return true;
        }

        internal override Dictionary<string, object> UserValues(bool create)
        {
            return user;
        }

        internal override ModelObject CopyWith(Matrix m)
        {
            return CloneBase();
        }
    }
}
