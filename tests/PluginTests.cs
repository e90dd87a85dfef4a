using System;
using System.Collections.Generic;
using System.Linq;
using pelnovel;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Plugins;
using Xunit;

/// <summary>The plug-in's steps behind the licence check, on a 2000*2000 pad footing from Z 0 down to -800.</summary>
public class PluginTests
{
    private static readonly Point Level = new Point(0, 0, -800); // where Run's vertical probe enters the footing

    private static Beam Footing()
    {
        Model.Reset();
        Beam footing = new Beam(new Point(0, 0, 0), new Point(0, 0, -800)) { Type = Beam.BeamTypeEnum.PAD_FOOTING };
        footing.Profile.ProfileString = "2000*2000";
        footing.Insert();
        return footing;
    }

    /// <summary>A plug-in with Run's defaults given explicitly (and the overrides kv), past the licence check.</summary>
    private static BrimeViaPlugin Plugin(Beam footing, params object[] kv)
    {
        Dictionary<string, object> values = new Dictionary<string, object>
        {
            { "group_no", 99 }, { "xoffset", 0 }, { "yoffset", 0 }, { "inColumnHeight", 20 }, { "height", -4000 },
            { "columnRound", 0 }, { "roundOffset", 0 }, { "pile.profile", "D600" }, { "pile.material", "C30" },
            { "startno_pile.pos", 1 }, { "startno_pile.pos2", 1 }, { "pileCUType", 0 }, { "PourNumber", 0 },
            { "slopedPile", 0 }, { "slopedDimension", 0 }, { "slopedDimX", 0.0 }, { "slopedDimY", 0.0 }, { "cutOutCB", 0 },
        };
        for (int i = 0; i < kv.Length; i += 2)
        {
            values[(string)kv[i]] = kv[i + 1];
        }
        BrimeViaPlugin plugin = PluginHost.CreatePlugin<BrimeViaPlugin>(PluginHost.CreateData<StructuresData>(values), footing == null ? null : footing.Identifier, new Point());
        Reflect.Set(plugin, "piles", new List<Part>());
        Reflect.Set(plugin, "localization", new CSLocalization("BrimeVia"));
        Reflect.Set(plugin, "partMinimumPoint", new Point(-1000, -1000, -800));
        Reflect.Set(plugin, "partMaximumPoint", new Point(1000, 1000, 0));
        return plugin;
    }

    /// <summary>One pile at the local origin with Run's extra length (dowelHeight 200); the pile as stored.</summary>
    private static Beam Pile(BrimeViaPlugin plugin, Beam footing)
    {
        Reflect.Call(plugin, "CreatePiles", new List<Point> { new Point() }, footing, Level, 200.0);
        return (Beam)new Model().SelectModelObject(Reflect.Get<List<Part>>(plugin, "piles")[0].Identifier);
    }

    private static List<ModelObject> All()
    {
        ModelObjectEnumerator e = new Model().GetModelObjectSelector().GetObjectsByBoundingBox(new Point(-1e9, -1e9, -1e9), new Point(1e9, 1e9, 1e9));
        List<ModelObject> list = new List<ModelObject>();
        while (e.MoveNext())
        {
            list.Add(e.Current);
        }
        return list;
    }

    private static void Near(Point expected, Point actual)
    {
        Assert.Equal(expected.X, actual.X, 3);
        Assert.Equal(expected.Y, actual.Y, 3);
        Assert.Equal(expected.Z, actual.Z, 3);
    }

    [Fact]
    public void RunIsRefusedByTheLicenceAndLeavesTheModelUnchanged()
    {
        Beam footing = Footing();
        StructuresData data = PluginHost.CreateData<StructuresData>(new Dictionary<string, object>());
        BrimeViaPlugin plugin = PluginHost.CreatePlugin<BrimeViaPlugin>(data, footing.Identifier, new Point(0, 0, 0));
        Assert.False(plugin.Run());
        Assert.Equal(new[] { footing.Identifier }, All().Select(o => o.Identifier));
        Assert.Null(Operation.LastPrompt);
        Assert.Equal(string.Empty, data.pileProfile); // the defaults after the check were never applied
    }

    [Fact]
    public void CreatePilesPlacesANumberedCutPileAndPocketsTheFooting()
    {
        Beam footing = Footing();
        BrimeViaPlugin plugin = Plugin(footing, "xoffset", 100, "yoffset", -50, "pileName", "PILE", "group_no", 7,
            "prefix_pile.pos", "P", "startno_pile.pos", 5, "prefix_pile.pos2", "A", "startno_pile.pos2", 3, "PourNumber", 12,
            "cbFrom", 0, "cbPart", 5, "cbType", 0, "textTarget", "PILE_MARK");
        Beam pile = Pile(plugin, footing);

        // Toe at height -4000; top at level -800 + inColumnHeight 20 + extra 200 = -580, both moved by the offsets.
        Assert.Equal(new Point(100, -50, -4000), pile.EndPoint);
        Assert.Equal(new Point(100, -50, -580), pile.StartPoint);
        Assert.Equal("PILE", pile.Name);
        Assert.Equal("D600", pile.Profile.ProfileString);
        Assert.Equal("C30", pile.Material.MaterialString);
        Assert.Equal("7", pile.Class);
        Assert.Equal("P", pile.PartNumber.Prefix);
        Assert.Equal(5, pile.PartNumber.StartNumber);
        Assert.Equal("A", pile.AssemblyNumber.Prefix);
        Assert.Equal(3, pile.AssemblyNumber.StartNumber);
        Assert.Equal(Part.CastUnitTypeEnum.CAST_IN_PLACE, pile.CastUnitType); // pileCUType 0
        ModelObjectEnumerator pours = pile.GetPours();
        Assert.True(pours.MoveNext());
        Assert.Equal("12", ((PourObject)pours.Current).PourNumber);
        string mark = null;
        Assert.True(pile.GetUserProperty("PILE_MARK", ref mark));
        Assert.Equal("P-5", mark); // the UDA rule runs on each pile: part position number

        // The cut plane at level + inColumnHeight (-780) removes the pile above it.
        List<ModelObject> all = All();
        CutPlane cut = all.OfType<CutPlane>().Single();
        Assert.Equal(new Point(100, -50, -780), cut.Plane.Origin);
        Assert.Equal(pile.Identifier, cut.Father.Identifier);
        Assert.Equal(-780, pile.GetSolid().MaximumPoint.Z, 6);

        // The pocket: the temporary cut part, from the cut level to 0.26 under the footing, class "1".
        BooleanPart pocket = all.OfType<BooleanPart>().Single();
        Assert.Equal(footing.Identifier, pocket.Father.Identifier);
        Beam tool = (Beam)pocket.OperativePart;
        Assert.Equal(new Point(100, -50, -780), tool.StartPoint);
        Assert.Equal(new Point(100, -50, -800.26), tool.EndPoint);
        Assert.Equal("1", tool.Class);
        Assert.Equal(4, all.Count); // footing, pile, cut plane, pocket: the cut part itself is deleted
        Assert.Null(Operation.LastPrompt);
    }

    [Theory]
    [InlineData(500, 0, -500.0)] // length 3420 -> ceil(6.84) = 7 steps = 3500 above the toe at -4000
    [InlineData(100, 30, -600.0)] // ceil((3420 - 30) / 100) = 34 -> 3400: the offset is taken off and not added back
    public void PileLengthIsRoundedUpToWholeSteps(int step, int offset, double topZ)
    {
        Beam footing = Footing();
        Beam pile = Pile(Plugin(footing, "columnRound", step, "roundOffset", offset), footing);
        Assert.Equal(new Point(0, 0, topZ), pile.StartPoint);
        Assert.Equal(new Point(0, 0, -4000), pile.EndPoint);
    }

    [Theory]
    [InlineData(0, 10.0, 564.2463)] // angle 10 degrees: toe moved 3200 * tan(10) under the 3200 deep leg
    [InlineData(1, 500.0, 500.0)] // distance: toe moved by the distance itself
    public void SlopedPileLeansThroughThePickAtTheFootingLevel(int dimension, double dimX, double toeX)
    {
        Beam footing = Footing();
        Beam pile = Pile(Plugin(footing, "slopedPile", 1, "slopedDimension", dimension, "slopedDimX", dimX), footing);
        Near(new Point(toeX, 0, -4000), pile.EndPoint);
        // The axis runs from the toe through the level point; the top lies 20 + 200 further along it.
        Vector u = new Vector(Level - pile.EndPoint).GetNormal();
        Near(Level + u * 220, pile.StartPoint);
        List<ModelObject> all = All();
        Near(Level + u * 20, ((Beam)all.OfType<BooleanPart>().Single().OperativePart).StartPoint);
        Assert.Equal(Level.Z + u.Z * 20, all.OfType<CutPlane>().Single().Plane.Origin.Z, 3);
        Assert.Empty(all.OfType<Fitting>()); // the cut part's fittings go with it
        Assert.Equal(4, all.Count);
    }

    [Fact]
    public void ToeAboveTheFootingIsReportedAndThePileKept()
    {
        Beam footing = Footing();
        BrimeViaPlugin plugin = Plugin(footing, "height", -500);
        Beam pile = Pile(plugin, footing);
        Assert.Equal("The pile toe is above the footing level", Operation.LastPrompt);
        Assert.Equal(-500, pile.EndPoint.Z, 6);
    }

    [Fact]
    public void RectangularGridExpandsStepsAndSkipsPiles()
    {
        BrimeViaPlugin plugin = Plugin(null, "RectangXDist", "1000 2*500", "RectangYDist", "0 800", "RectangPtPos", 3, "RectangNotCreate", "2 5,0 x");
        List<Point> points = new List<Point>();
        Reflect.Call(plugin, "GetRectangularPoints", points);
        // X steps 0, 1000, 500, 500; the leading Y 0 is dropped: rows at 0 and -800. Piles 2 and 5 ("5,0") skipped.
        Assert.Equal(new[] { new Point(0, 0), new Point(1500, 0), new Point(2000, 0), new Point(1000, -800), new Point(1500, -800), new Point(2000, -800) }, points);
    }

    [Theory]
    [InlineData(0, 0, 400)] // left middle
    [InlineData(1, -1000, 400)] // centre
    [InlineData(2, -2000, 400)] // right middle
    [InlineData(3, 0, 0)] // top left
    [InlineData(4, -1000, 0)] // top middle
    [InlineData(5, -2000, 0)] // top right
    [InlineData(6, 0, 800)] // bottom left
    [InlineData(7, -1000, 800)] // bottom middle
    [InlineData(8, -2000, 800)] // bottom right
    public void RectangularAnchorPutsItsPointOfTheGridAtTheOrigin(int position, double x, double y)
    {
        BrimeViaPlugin plugin = Plugin(null, "RectangXDist", "2*1000", "RectangYDist", "800", "RectangPtPos", position, "RectangNotCreate", "");
        List<Point> points = new List<Point>();
        Reflect.Call(plugin, "GetRectangularPoints", points);
        // A 2000 x 800 grid of 3 x 2 piles, first pile top left, last bottom right.
        Assert.Equal(6, points.Count);
        Assert.Equal(new Point(x, y), points[0]);
        Assert.Equal(new Point(x + 2000, y - 800), points[5]);
    }

    [Fact]
    public void CircularRingByCountOrByAngle()
    {
        // Count option: 180 / 4 = 45 degree steps from +X; pile 2 skipped but its angle still used.
        BrimeViaPlugin plugin = Plugin(null, "CircNumPilesOpt", 0, "CircNumPiles", 4, "CircFillAngle", 180.0, "CircBetwAngle", 10.0, "CircularRadius", 1000.0, "CircNotCreate", "2");
        List<Point> points = new List<Point>();
        Reflect.Call(plugin, "GetCircularPoints", points);
        double h = Math.Sqrt(0.5) * 1000;
        Assert.Equal(new[] { new Point(1000, 0), new Point(0, 1000), new Point(-h, h) }, points);

        // Angle option: 30 degree steps; a count of 0 falls back to 8 piles, the last at 210 degrees.
        plugin = Plugin(null, "CircNumPilesOpt", 1, "CircNumPiles", 0, "CircFillAngle", 360.0, "CircBetwAngle", 30.0, "CircularRadius", 500.0, "CircNotCreate", "");
        points.Clear();
        Reflect.Call(plugin, "GetCircularPoints", points);
        Assert.Equal(8, points.Count);
        Assert.Equal(new Point(250 * Math.Sqrt(3), 250), points[1]);
        Assert.Equal(new Point(-250 * Math.Sqrt(3), -250), points[7]);
    }

    [Theory]
    [InlineData(0, 20, -800.0)] // cut level -780 less the depth inColumnHeight 20
    [InlineData(1, 0, -780.0)] // at the cut level
    public void PourBreakUnderEachPileReplacesTheOldOne(int cutOutCB, int depth, double z)
    {
        Beam footing = Footing();
        BrimeViaPlugin plugin = Plugin(footing, "cutOutCB", cutOutCB);
        Pile(plugin, footing);
        List<Part> piles = Reflect.Get<List<Part>>(plugin, "piles");
        Reflect.Call(plugin, "CreateCuts", footing, piles, depth);
        Reflect.Call(plugin, "CreateCuts", footing, piles, depth);
        // The pile's bounding rectangle (D600: +-300) at the level; the first run's break was deleted.
        PourBreak pourBreak = All().OfType<PourBreak>().Single();
        Assert.Equal(new[] { new Point(300, 300, z), new Point(-300, 300, z), new Point(-300, -300, z), new Point(300, -300, z) }, pourBreak.Polymesh.Vertices.Cast<Point>());
    }

    [Fact]
    public void PositiveDepthCutsAPocketPlateIntoTheFooting()
    {
        Beam footing = Footing();
        BrimeViaPlugin plugin = Plugin(footing, "cutOutCB", 1, "inColumnHeight", 100);
        Pile(plugin, footing); // cut at -800 + 100 = -700
        Reflect.Call(plugin, "CreateCuts", footing, Reflect.Get<List<Part>>(plugin, "piles"), 100);
        List<ModelObject> all = All();
        BooleanPart pocket = all.OfType<BooleanPart>().Single();
        Assert.Equal(footing.Identifier, pocket.Father.Identifier);
        ContourPlate plate = (ContourPlate)pocket.OperativePart;
        Assert.Equal("Slope", plate.Name);
        Assert.Equal("PL100.3", plate.Profile.ProfileString); // depth + 0.3
        Assert.Equal("1", plate.Class);
        // The pile's cap at -700 grown 0.3 on each edge and lifted 0.3, extruded 100.3 down to the footing's underside.
        Solid solid = plate.GetSolid();
        Near(new Point(-300.3, -300.3, -800), solid.MinimumPoint);
        Near(new Point(300.3, 300.3, -699.7), solid.MaximumPoint);
        Assert.Equal(4, all.Count); // footing, pile, its cut plane, the pocket: the plate itself is deleted
    }

    private static object[] Project(BrimeViaPlugin plugin, Part part, Point pick)
    {
        object[] args = { pick, part, new Point(), new LineSegment() };
        Reflect.Call(plugin, "GetProjectionPoint", args);
        return args;
    }

    private static void AssertProjection(object[] args, Point point, Point from, Point to)
    {
        Near(point, (Point)args[2]);
        Near(from, ((LineSegment)args[3]).Point1);
        Near(to, ((LineSegment)args[3]).Point2);
    }

    [Fact]
    public void ProjectionPointAndDirectionForEachHostKind()
    {
        Beam footing = Footing();
        BrimeViaPlugin plugin = Plugin(footing);
        Beam beam = new Beam(new Point(0, 0, 0), new Point(4000, 0, 0));
        beam.Profile.ProfileString = "600*400";
        beam.Insert();
        // Beam: onto its axis, direction along it.
        AssertProjection(Project(plugin, beam, new Point(1000, 500, 300)), new Point(1000, 0, 0), new Point(0, 0, 0), new Point(4000, 0, 0));
        // Pad footing: onto its axis, direction origin -> origin + AxisY (global X for a vertical axis).
        AssertProjection(Project(plugin, footing, new Point(300, 200, -100)), new Point(0, 0, -100), new Point(0, 0, 0), new Point(1, 0, 0));

        Beam column = new Beam(new Point(0, 0, 0), new Point(0, 0, 3000)) { Type = Beam.BeamTypeEnum.COLUMN };
        column.Profile.ProfileString = "400*400";
        column.Insert();
        // Inside the +-200 cap the pick stays; outside it goes onto the cap plane. The code takes the cap at
        // local max X, i.e. the upper end (Z 3000), though its summary says the lower end.
        AssertProjection(Project(plugin, column, new Point(100, 50, 1500)), new Point(100, 50, 1500), new Point(0, 0, 0), new Point(1, 0, 0));
        AssertProjection(Project(plugin, column, new Point(500, 0, 1500)), new Point(500, 0, 3000), new Point(0, 0, 0), new Point(1, 0, 0));
        // Drawn downwards: local min X, again the upper end; direction origin + AxisX x AxisY = (0,0,-3000) x (1,0,0).
        Beam down = new Beam(new Point(0, 0, 3000), new Point(0, 0, 0)) { Type = Beam.BeamTypeEnum.COLUMN };
        down.Profile.ProfileString = "400*400";
        down.Insert();
        AssertProjection(Project(plugin, down, new Point(500, 0, 1500)), new Point(500, 0, 3000), new Point(0, 0, 3000), new Point(0, -3000, 3000));

        ContourPlate plate = new ContourPlate();
        plate.Profile.ProfileString = "PL300";
        foreach (Point p in new[] { new Point(0, 0, 0), new Point(2000, 0, 0), new Point(2000, 1000, 0), new Point(0, 1000, 0) })
        {
            plate.AddContourPoint(new ContourPoint(p, null));
        }
        plate.Insert();
        // Plate: a pick inside the outline stays, outside it is projected onto the plate's plane; direction AxisX.
        AssertProjection(Project(plugin, plate, new Point(500, 500, -100)), new Point(500, 500, -100), new Point(0, 0, 0), new Point(2000, 0, 0));
        AssertProjection(Project(plugin, plate, new Point(3000, 500, 50)), new Point(3000, 500, 0), new Point(0, 0, 0), new Point(2000, 0, 0));

        PolyBeam poly = new PolyBeam();
        foreach (Point p in new[] { new Point(0, 0, 0), new Point(2000, 0, 0), new Point(2000, 2000, 0) })
        {
            poly.AddContourPoint(new ContourPoint(p, null));
        }
        poly.Insert();
        // Polybeam: the second segment is nearest (509.9 against 1584.3); onto its line.
        AssertProjection(Project(plugin, poly, new Point(2500, 1500, 100)), new Point(2000, 1500, 0), new Point(2000, 0, 0), new Point(2000, 2000, 0));
    }

    [Theory]
    [InlineData(0, 0.0, 0.0, 0.70711, 0.70711)] // X along the host segment flattened: (1,1,0)
    [InlineData(1, 0.0, 0.0, 0.0, 1.0)] // X along global Y
    [InlineData(2, 250.0, -250.0, 1.0, 0.0)] // global axes; origin lowered by the project level
    public void WorkPlaneStandsAtThePointOnGlobalZero(int rotation, double level, double z, double xx, double xy)
    {
        Model.Reset();
        WorkPlaneHandler handler = new Model().GetWorkPlaneHandler();
        handler.SetCurrentTransformationPlane(new TransformationPlane(new Point(0, 0, 1000), new Vector(1, 0, 0), new Vector(0, 1, 0)));
        BrimeViaPlugin plugin = Plugin(null, "rotation", rotation);
        plugin.TakenLevel = level;
        // Given in the plane 1000 up: the point (1000, 500, -300) is global (1000, 500, 700); its Z is dropped.
        Reflect.Call(plugin, "SetWorkPlane", new Point(1000, 500, -300), new Point(), new LineSegment(new Point(0, 0, 0), new Point(1000, 1000, 700)));
        Matrix toGlobal = handler.GetCurrentTransformationPlane().TransformationMatrixToGlobal;
        Near(new Point(1000, 500, z), toGlobal.Transform(new Point()));
        Near(new Point(1000 + xx, 500 + xy, z), toGlobal.Transform(new Point(1, 0, 0)));
        Near(new Point(1000, 500, z + 1), toGlobal.Transform(new Point(0, 0, 1)));
        Assert.Empty(All()); // the helper beams are deleted

        // A layout rotated by 90 degrees turns about that point: its X is the plane's Y.
        Point y = toGlobal.Transform(new Point(0, 1, 0));
        Reflect.Call(plugin, "SetRotatedWorkPlane", 90.0, new Model());
        toGlobal = handler.GetCurrentTransformationPlane().TransformationMatrixToGlobal;
        Near(new Point(1000, 500, z), toGlobal.Transform(new Point()));
        Near(y, toGlobal.Transform(new Point(1, 0, 0)));
    }

    [Theory]
    [InlineData(1250.5, "2", "3", 1250.5, 2, 3)] // a double UDA
    [InlineData("-300,5", "0", "1", -300.5, 0, 1)] // text with a decimal comma
    [InlineData(null, null, null, 7.0, 1, 1)] // nothing set: level kept, cast unit types stay 1
    public void ProjectPropertiesGiveLevelAndCastUnitTypes(object level, string primary, string loose, double expectedLevel, int expectedPrimary, int expectedLoose)
    {
        Model.Reset();
        ProjectInfo info = new Model().GetProjectInfo();
        if (level is double)
        {
            info.SetUserProperty("OutToPrimarLevel", (double)level);
        }
        else if (level != null)
        {
            info.SetUserProperty("OutToPrimarLevel", (string)level);
        }
        if (primary != null)
        {
            info.SetUserProperty("CU_TYPE_PRIMARY", primary);
            info.SetUserProperty("CU_TYPE_LOOSE_PART", loose);
        }
        BrimeViaPlugin plugin = Plugin(null);
        plugin.TakenLevel = 7;
        Reflect.Call(plugin, "ReadProjectProperties");
        Assert.Equal(expectedLevel, plugin.TakenLevel, 6);
        Assert.Equal(expectedPrimary, plugin.CastUnitToPrim);
        Assert.Equal(expectedLoose, plugin.CastUnitLoosePart);
    }
}
