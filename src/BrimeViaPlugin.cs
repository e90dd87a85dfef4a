/*
 * Places piles under a picked point of a Tekla Structures host part (a beam, column, polybeam or
 * contour plate) and cuts the host around them. Run reads the attributes and project properties,
 * then GetProjectionPoint and SetWorkPlane move the work plane to the host point under the pick,
 * and a vertical line through the new origin finds the level the piles hang from.
 * GetRectangularPoints or GetCircularPoints give pile positions in that plane, or one pile sits at
 * the origin, and CreatePiles passes each position to CreatePile, which inserts the pile, its cut
 * plane and a cut part that becomes a boolean cut in the host. When SplitPiles is 0, CreateCuts
 * then adds pour breaks or slope plate cuts from the piles list and the cutPoint left by the last
 * CreatePile call. Once the starting work plane has been read, every way out of Run sets it back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Plugins;
using pelnovel;
using pelnovel.Extensions;
using TSM = Tekla.Structures.Model;

/// <summary>
/// The attributes register the class under the name BrimeVia, link it to the dialog of that name
/// and ask for no secondary parts; Run reads only Primary and Positions[0].
/// </summary>
[Plugin("BrimeVia")]
[PluginUserInterface("BrimeVia")]
[SecondaryType(ConnectionBase.SecondaryType.SECONDARYTYPE_ZERO)]
[PositionType(PositionTypeEnum.COLLISION_PLANE)]
[AutoDirectionType(AutoDirectionTypeEnum.AUTODIR_SPLICE)]
public class BrimeViaPlugin : ConnectionBase
{
    #region Defaults
    /// <summary>
    /// Fallback values for settings, in model units; Run passes them to Input.Def, casting the
    /// numeric ones to int where the target field is an integer.
    /// </summary>
    private static readonly int DEF_GROUP_NO = 99;
    /// <summary>
    /// Material name given to each pile and to its cut part.
    /// </summary>
    private static readonly string DEF_PILE_MATERIAL = "Бетон";
    /// <summary>
    /// A column rounding of 0 turns off the length rounding in CreatePile.
    /// </summary>
    private static readonly double DEF_PILE_COLUMNROUND = 0;
    /// <summary>
    /// Least length the pile top reaches above the in-column height; an overlength that is unset or
    /// smaller than this is replaced by it.
    /// </summary>
    private static readonly double DEF_PILE_DOWELHEIGHT = 200;
    /// <summary>
    /// Z of each pile toe in the local work plane, so the default puts toes 4000 below the plane
    /// origin.
    /// </summary>
    private static readonly double DEF_HEIGHT = -4000;
    /// <summary>
    /// How far the pile enters the host above the level point; the pile's top cut plane and the top
    /// of its cut part sit at this height.
    /// </summary>
    private static readonly double DEF_PILE_INCOLUMNHEIGHT = 20;
    private static readonly string DEF_PROFILE = "D600";
    private static readonly double DEF_PILE_ROUNDOFFSET = 0;
    private static readonly double DEF_XOFFSET = 0;
    private static readonly double DEF_YOFFSET = 0;
    #endregion
    /// <summary>
    /// Filled from the project property OutToPrimarLevel; when nonzero, SetWorkPlane puts the work
    /// plane origin at Z = -TakenLevel instead of Z = 0.
    /// </summary>
    public double TakenLevel;
    /// <summary>
    /// Small clearance used by GetCutContour, which offsets the face outline by it and moves the
    /// result by it along the pile axis; CreateCuts adds it to the slope plate thickness.
    /// </summary>
    private const double PlaneThickness = 0.3;

    /// <summary>
    /// Dialog attributes; Run gives unset fields their fallbacks and every later step reads them.
    /// </summary>
    private readonly StructuresData data;
    private readonly Tekla.Structures.Model.Model model;
    /// <summary>
    /// Filled by GetConnectionAttributes from the connection attributes held in data.
    /// </summary>
    private int upDirection;
    /// <summary>
    /// Every pile inserted by CreatePile during this run, in creation order; Run makes a new list
    /// for each accepted host and CreateCuts walks it.
    /// </summary>
    private List<Part> piles;
    private CSLocalization localization;
    private int locked;
    /// <summary>
    /// Host solid extents in the local work plane; CreatePile uses the minimum Z to extend the cut
    /// part down to the host bottom.
    /// </summary>
    private Point partMaximumPoint;
    private Point partMinimumPoint;
    /// <summary>
    /// Set by each CreatePile call to that pile's cut point; after CreatePiles only the last pile's
    /// value remains, and CreateCuts uses its Z for all piles.
    /// </summary>
    private Point cutPoint;
    private double rotationAngleX;
    private double rotationAngleY;
    /// <summary>
    /// Replaced by the CU_TYPE_LOOSE_PART and CU_TYPE_PRIMARY project properties when they parse,
    /// then used as fallback part and assembly start numbers.
    /// </summary>
    public int CastUnitLoosePart = 1;
    public int CastUnitToPrim = 1;
    private string autoConnection = string.Empty;
    private string autoDefaults = string.Empty;
    private string connectionCode = string.Empty;

    /// <summary>
    /// Keeps the attribute object and opens a model handle; no geometry is read until Run.
    /// </summary>
    public BrimeViaPlugin(StructuresData data)
    {
        this.model = new Tekla.Structures.Model.Model();
        this.data = data;
    }

    /// <summary>
    /// Returns false when the licence refuses or an exception stops the placement. After an
    /// exception the work plane that Run started in is restored.
    /// </summary>
    public override bool Run()
    {
        // Prompt texts come from this localization, so it must exist before any later step shows
        // an error.
        this.localization = new CSLocalization("BrimeVia");
        Tekla.Structures.Model.TransformationPlane currentTransformationPlane = null;
        try
        {
            this.GetConnectionAttributes();
            Security security = Security.GetInstance();
            security.SecretProgramNameString = "BrimeVia";
            security.SecretVersionNumberString = "1.0";
            if (!security.ObtainPermission(true))
            {
                return false;
            }
            // Read before any plane change so that every later exit can put it back.
            currentTransformationPlane = this.model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
            // Must come before the Input.Def calls: it sets CastUnitToPrim and CastUnitLoosePart,
            // used just below as fallback start numbers, and TakenLevel, which SetWorkPlane reads.
            this.ReadProjectProperties();
            Input.Def(ref this.data.pileStartAsmb, this.CastUnitToPrim);
            Input.Def(ref this.data.pileStartPart, this.CastUnitLoosePart);
            Input.Def(ref this.data.pilePrefAsmb, string.Empty);
            Input.Def(ref this.data.pilePrefPart, string.Empty);
            Input.Def(ref this.data.pileProfile, BrimeViaPlugin.DEF_PROFILE);
            Input.Def(ref this.data.group_no, BrimeViaPlugin.DEF_GROUP_NO);
            Input.Def(ref this.data.xoffset, (int)BrimeViaPlugin.DEF_XOFFSET);
            Input.Def(ref this.data.yoffset, (int)BrimeViaPlugin.DEF_YOFFSET);
            Input.Def(ref this.data.inColumnHeight, (int)BrimeViaPlugin.DEF_PILE_INCOLUMNHEIGHT);
            Input.Def(ref this.data.dowelHeight, (int)BrimeViaPlugin.DEF_PILE_DOWELHEIGHT);
            Input.Def(ref this.data.height, (int)BrimeViaPlugin.DEF_HEIGHT);
            Input.Def(ref this.data.columnRound, (int)BrimeViaPlugin.DEF_PILE_COLUMNROUND);
            Input.Def(ref this.data.roundOffset, (int)BrimeViaPlugin.DEF_PILE_ROUNDOFFSET);
            Input.Def(ref this.data.pileMaterial, BrimeViaPlugin.DEF_PILE_MATERIAL);
            // overlength falls back to Constants.DEF, the value the extra length check below tests
            // for.
            Input.Def(ref this.data.overlength, Constants.DEF);
            Input.Def(ref this.data.rotation, 0);
            Input.Def(ref this.data.pileCUType, 0);
            Input.Def(ref this.data.PourNumber, 0);
            Input.Def(ref this.data.SplitPiles, 1);
            Input.Def(ref this.data.slopedPile, 0);
            Input.Def(ref this.data.slopedDimension, 0);
            Input.Def(ref this.data.slopedDimensionX, 0.0);
            Input.Def(ref this.data.slopedDimensionY, 0.0);
            Input.Def(ref this.data.createRectangular, 0);
            Input.Def(ref this.data.rectangularXDistances, "0 0");
            Input.Def(ref this.data.rectangularYDistances, "0 0");
            Input.Def(ref this.data.rectangularNotCreatePiles, string.Empty);
            Input.Def(ref this.data.rectangularRotation, 0.0);
            Input.Def(ref this.data.rectangularPointPosition, 1);
            Input.Def(ref this.data.createCircular, 0);
            Input.Def(ref this.data.circularNumberOfPilesOption, 0);
            Input.Def(ref this.data.circularNumberOfPiles, 8);
            Input.Def(ref this.data.circularFillAngle, 360.0);
            Input.Def(ref this.data.circularBetweenAngle, 45.0);
            Input.Def(ref this.data.circularNotCreatePiles, string.Empty);
            Input.Def(ref this.data.circularRadius, 1000.0);
            Input.Def(ref this.data.circularRotation, 0.0);
            // A primary that is not a Part gives null here, and the ToString call below then
            // throws into the catch, so Run returns false.
            Part part = this.model.SelectModelObject(base.Primary) as Part;
            Point pick = base.Positions[0];
            Point projectionPoint = new Point(0.0, 0.0, 0.0);
            // The test compares the runtime type name, so only these three exact classes are
            // accepted.
            if (part.ToString() == "Tekla.Structures.Model.Beam" || part.ToString() == "Tekla.Structures.Model.ContourPlate" || part.ToString() == "Tekla.Structures.Model.PolyBeam")
            {
                this.piles = new List<Part>();
                LineSegment direction = new LineSegment();
                // Order matters: the projection is found in the starting work plane, then
                // SetWorkPlane moves the origin under it, so every later coordinate is local to
                // that point.
                this.GetProjectionPoint(pick, part, ref projectionPoint, ref direction);
                this.SetWorkPlane(projectionPoint, pick, direction);
                // Re-reading the host after the plane change makes its solid and extents come back
                // in the local coordinates.
                part.Select();
                Solid solid = part.GetSolid();
                this.partMinimumPoint = solid.MinimumPoint;
                this.partMaximumPoint = solid.MaximumPoint;
                // A vertical line through the local origin, reaching 100 beyond each extent, so it
                // passes through the whole height of the host.
                ArrayList hits = solid.Intersect(new Point(0.0, 0.0, this.partMinimumPoint.Z - 100.0), new Point(0.0, 0.0, this.partMaximumPoint.Z + 100.0));
                Point levelPoint = new Point(0.0, 0.0, 0.0);
                // With two or more hits the first one is taken as the level point; otherwise the
                // level drops to the bottom of the host solid, with X and Y kept at 0.
                if (hits.Count >= 2)
                {
                    levelPoint = (hits[0] as Point);
                }
                else
                {
                    levelPoint.Z = solid.MinimumPoint.Z;
                }
                double extraLength;
                // Example: overlength 150 with dowelHeight 200 gives 200; overlength 300 gives
                // 300; an unset overlength gives 200.
                if (this.data.overlength == Constants.DEF || this.data.overlength < this.data.dowelHeight)
                {
                    extraLength = this.data.dowelHeight;
                }
                else
                {
                    extraLength = this.data.overlength;
                }
                List<Point> list = new List<Point>();
                // Rectangular and circular layouts may both be on; each is placed in its own
                // rotated plane, and both use the same level point and extra length.
                if (this.data.createRectangular == 1 || this.data.createCircular == 1)
                {
                    list.Clear();
                    // Kept so the circular layout can start again from the unrotated plane.
                    Tekla.Structures.Model.TransformationPlane unrotatedPlane = this.model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
                    bool rotated = false;
                    if (this.data.createRectangular == 1)
                    {
                        if (Compare.NZ(this.data.rectangularRotation))
                        {
                            BrimeViaPlugin.SetRotatedWorkPlane(this.data.rectangularRotation, this.model);
                            rotated = true;
                        }
                        // Grid points are relative to the local origin, which is the host point
                        // under the pick.
                        this.GetRectangularPoints(ref list);
                        this.CreatePiles(list, part, levelPoint, extraLength);
                        list.Clear();
                    }
                    if (this.data.createCircular == 1)
                    {
                        // Returns to the unrotated plane first. Without this, the circular piles
                        // would keep the rectangular rotation, or stack their own on top of it.
                        if (rotated)
                        {
                            this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(unrotatedPlane);
                        }
                        if (Compare.NZ(this.data.circularRotation))
                        {
                            BrimeViaPlugin.SetRotatedWorkPlane(this.data.circularRotation, this.model);
                        }
                        this.GetCircularPoints(ref list);
                        this.CreatePiles(list, part, levelPoint, extraLength);
                        list.Clear();
                    }
                }
                else
                {
                    // Without a layout, a single pile goes at the origin, the host point under the
                    // pick.
                    list.Add(new Point());
                    this.CreatePiles(list, part, levelPoint, extraLength);
                }
                // A nonzero SplitPiles makes no pour breaks or slope cuts; the boolean cuts from
                // CreatePiles stay either way.
                if (this.data.SplitPiles != 0)
                {
                    this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(currentTransformationPlane);
                }
                else
                {
                    // Runs while the local plane is still active, because cutPoint and the pile
                    // solids are in its coordinates; the plane is reset only afterwards.
                    this.CreateCuts(part, this.piles, this.data.inColumnHeight);
                    this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(currentTransformationPlane);
                }
            }
            else
            {
                // Any other host type only gets a prompt, and Run still returns true.
                Operation.DisplayPrompt(this.localization.GetText("ERR_PART_TYPE"));
                this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(currentTransformationPlane);
            }
        }
        catch (Exception)
        {
            // Null when the exception came before the starting plane was read.
            if (currentTransformationPlane != null)
            {
                this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(currentTransformationPlane);
            }
            return false;
        }
        return true;
    }

    /// <summary>
    /// Inserts a contour plate through the given points with a PL profile of the given thickness
    /// placed BEHIND the outline; CreateCuts uses it as the operative part of a boolean cut and
    /// then deletes it.
    /// </summary>
    private static ContourPlate CreateSlopePlate(List<Point> points, double thickness)
    {
        ContourPlate contourPlate = new ContourPlate();
        contourPlate.Class = "1";
        contourPlate.Name = "Slope";
        // thickness.ToString follows the current culture, so a decimal comma is turned into a
        // point; 20.3 gives PL20.3 in either case.
        contourPlate.Profile.ProfileString = "PL" + thickness.ToString().Replace(',', '.');
        contourPlate.Position.Depth = Position.DepthEnum.BEHIND;
        contourPlate.Material.MaterialString = "Металл";
        foreach (Point contourPoint in points)
        {
            contourPlate.AddContourPoint(new ContourPoint(contourPoint, null));
        }
        contourPlate.Insert();
        return contourPlate;
    }

    /// <summary>
    /// Moves outline corners that IsCornerAgainstDirection picks by depth along the pile center
    /// line, changing only X and Y, and returns the same list changed in place. Points are moved as
    /// the loop goes, so a later corner test sees the already shifted previous point. The list
    /// needs at least two points.
    /// </summary>
    private static List<Point> ShiftSlopedPoints(List<Point> points, Beam pile, int depth)
    {
        LineSegment lineSegment = BrimeViaPlugin.ToLineSegment(pile.GetCenterLine(true));
        Vector axisShift = new Vector(lineSegment.Point2 - lineSegment.Point1);
        // Normalize(depth) makes the shift exactly depth long, pointing from the center line's
        // first point to its second.
        axisShift.Normalize(depth);
        // The second center line point brought to the first point's height, so this vector is the
        // horizontal lean of the pile.
        Vector slopeDirection = new Vector(new Point(lineSegment.Point2.X, lineSegment.Point2.Y, lineSegment.Point1.Z) - lineSegment.Point1);
        for (int i = 1; i < points.Count - 1; i++)
        {
            if (BrimeViaPlugin.IsCornerAgainstDirection(points[i - 1], points[i], points[i + 1], slopeDirection))
            {
                Point shifted = points[i] + axisShift;
                points[i].X = shifted.X;
                points[i].Y = shifted.Y;
            }
        }
        // The first and last points have no inner neighbours, so they are tested with the list
        // wrapped around.
        if (BrimeViaPlugin.IsCornerAgainstDirection(points[points.Count - 1], points[0], points[1], slopeDirection))
        {
            Point shifted = points[0] + axisShift;
            points[0].X = shifted.X;
            points[0].Y = shifted.Y;
        }
        if (BrimeViaPlugin.IsCornerAgainstDirection(points[points.Count - 2], points[points.Count - 1], points[0], slopeDirection))
        {
            Point shifted = points[points.Count - 1] + axisShift;
            points[points.Count - 1].X = shifted.X;
            points[points.Count - 1].Y = shifted.Y;
        }
        return points;
    }

    /// <summary>
    /// Four corners of the solid's XY extent at the given Z, in the order max/max, min/max,
    /// min/min, max/min, which walks round the rectangle without crossing itself.
    /// </summary>
    private static List<Point> GetBoundingRectangle(Solid solid, double level)
    {
        Point maximumPoint = new Point(solid.MaximumPoint);
        Point minimumPoint = new Point(solid.MinimumPoint);
        return new List<Point>
        {
            new Point(maximumPoint.X, maximumPoint.Y, level),
            new Point(minimumPoint.X, maximumPoint.Y, level),
            new Point(minimumPoint.X, minimumPoint.Y, level),
            new Point(maximumPoint.X, minimumPoint.Y, level)
        };
    }

    /// <summary>
    /// Builds the outline of a slope cut: the pile face lying at the cut level, shifted for sloped
    /// piles, offset by PlaneThickness and moved PlaneThickness along the pile axis. An empty list
    /// means no contour, and CreateCuts then skips the pile.
    /// </summary>
    private static List<Point> GetCutContour(Beam pile, Point cutPoint, int slopedPile, int depth, List<double> slopes)
    {
        List<Point> contour = new List<Point>();
        // Uses the faces of the fitted solid; only a face whose points all share the cut point's Z
        // is taken.
        List<Point> outline = BrimeViaPlugin.GetFacePointsAtLevel(Intersect.GetPartFacesPoints(pile, Solid.SolidCreationTypeEnum.FITTED), cutPoint);
        // An outline of 100 or more points yields an empty contour.
        if (outline.Count >= 100)
        {
            return contour;
        }
        if (slopedPile == 1)
        {
            // The corner shift is made only when an X or a Y slope is set.
            if (Compare.NZ(slopes[0]) || Compare.NZ(slopes[1]))
            {
                outline = BrimeViaPlugin.ShiftSlopedPoints(outline, pile, depth);
            }
        }
        // One offset per outline edge, all equal to PlaneThickness.
        List<double> offsets = Enumerable.ToList<double>(Enumerable.Repeat<double>(BrimeViaPlugin.PlaneThickness, outline.Count));
        Tekla.Structures.Model.Polygon polygon = new Tekla.Structures.Model.Polygon
        {
            Points = new ArrayList(outline)
        };
        PolygonOperation.PolygonOffset(polygon, offsets, false, false);
        // Points from the pile end to its start, which is upward since CreatePile puts the toe at
        // EndPoint and the top at StartPoint.
        Vector axisShift = new Vector(pile.StartPoint - pile.EndPoint);
        axisShift.Normalize(BrimeViaPlugin.PlaneThickness);
        foreach (Point point in polygon.Points.ToPointList())
        {
            contour.Add(new Point(point + axisShift));
        }
        return contour;
    }

    /// <summary>
    /// Returns the first face whose every point has the level's Z, or an empty list when none does.
    /// The returned list is the face list itself, not a copy, and a face with no points passes the
    /// test.
    /// </summary>
    private static List<Point> GetFacePointsAtLevel(List<List<Point>> faces, Point levelPoint)
    {
        List<Point> points = new List<Point>();
        foreach (List<Point> face in faces)
        {
            bool atLevel = true;
            foreach (Point point in face)
            {
                if (!Compare.EQ(levelPoint.Z, point.Z))
                {
                    atLevel = false;
                    break;
                }
            }
            if (atLevel)
            {
                points = face;
                break;
            }
        }
        return points;
    }

    /// <summary>
    /// Reads space-separated pile numbers; decimal values round to the nearest integer and
    /// unreadable or empty tokens are dropped, and empty text gives an empty list. Example: "2 5,6
    /// x" gives 2 and 6, since "5.6" fails the integer parse and the double parse gives 5.6, which
    /// rounds to 6.
    /// </summary>
    private static List<int> ParseIndices(string text)
    {
        List<int> list = new List<int>();
        if (text != string.Empty)
        {
            string[] array = text.Replace(',', '.').Split(new char[]
            {
                ' '
            });
            int i = 0;
            while (i < array.Length)
            {
                string s = array[i];
                int item;
                if (int.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out item))
                {
                    list.Add(item);
                }
                else
                {
                    double x;
                    if (double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out x))
                    {
                        list.Add((int)Math.Round(x));
                    }
                }
                i++;
            }
        }
        return list;
    }

    /// <summary>
    /// Turns a space-separated distance list into step lengths led by a 0 and returns their sum in
    /// total; a token n*d adds d n times. A leading 0 token is dropped, so "0 500" and "500" both
    /// give 0, 500. Example: "0 2*1000 500" gives 0, 1000, 1000, 500 with total 2500. Empty text
    /// gives an empty list, and GetRectangularPoints then makes no points in that direction.
    /// </summary>
    private static List<double> ParseDistances(string text, out double total)
    {
        List<double> list = new List<double>();
        total = 0.0;
        if (text != string.Empty)
        {
            string[] array = text.Replace(',', '.').Split(new char[]
            {
                ' '
            });
            list.Add(0.0);
            int i = 0;
            while (i < array.Length)
            {
                double distance;
                if (double.TryParse(array[i], NumberStyles.Any, CultureInfo.InvariantCulture, out distance))
                {
                    // Only the very first token is dropped when zero; zeros later in the list are
                    // kept as steps.
                    if (i != 0 || Compare.NZ(distance))
                    {
                        list.Add(distance);
                        total += distance;
                    }
                }
                else
                {
                    string[] factors = array[i].Split(new char[]
                    {
                        '*'
                    });
                    int count;
                    if (factors.Length == 2 && int.TryParse(factors[0], NumberStyles.Any, CultureInfo.InvariantCulture, out count) && double.TryParse(factors[1], NumberStyles.Any, CultureInfo.InvariantCulture, out distance))
                    {
                        for (int j = 1; j <= count; j++)
                        {
                            list.Add(distance);
                        }
                        total += count * distance;
                    }
                }
                i++;
            }
        }
        return list;
    }

    /// <summary>
    /// For a convex corner the sum of the two unit edge vectors points into the shape, so true
    /// marks corners on the side that direction points toward, and side-on corners where the dot
    /// product is zero. Example: unit square, direction +X: corner (1,1) has bisector (-1,-1), dot
    /// -1, true; corner (0,0) has bisector (1,1), dot 1, false.
    /// </summary>
    private static bool IsCornerAgainstDirection(Point previous, Point corner, Point next, Vector direction)
    {
        Vector toPrevious = new Vector(previous - corner).GetNormal();
        Vector toNext = new Vector(next - corner).GetNormal();
        Vector normal = new Vector(toPrevious + toNext).GetNormal();
        return Compare.LE(direction.Dot(normal), 0.0);
    }

    /// <summary>
    /// Builds a plane rotated about the current local Z axis by the given degrees. AxisY is the sum
    /// of the rotated X and a perpendicular. It is not unit length, but it lies in the same XY
    /// plane. A transformation plane is given in global coordinates, so the axes are taken there.
    /// </summary>
    private static void SetRotatedWorkPlane(double angle, Tekla.Structures.Model.Model model)
    {
        double radians = Constants.DEG_TO_RAD * angle;
        Vector axisX = new Vector
        {
            X = Math.Cos(radians),
            Y = Math.Sin(radians)
        };
        // Example: at 90 degrees axisX is (0, 1) and axisY is (-1, 1).
        Vector axisY = new Vector
        {
            X = Math.Cos(radians) - Math.Sin(radians),
            Y = Math.Sin(radians) + Math.Cos(radians)
        };
        // Transforming the local origin and the axis tips, then subtracting the origin, turns the
        // local axes into global direction vectors.
        Matrix toGlobal = model.GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal;
        Point origin = toGlobal.Transform(new Point());
        CoordinateSystem coordinateSystem = new CoordinateSystem(origin, new Vector(toGlobal.Transform(axisX) - origin), new Vector(toGlobal.Transform(axisY) - origin));
        model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new Tekla.Structures.Model.TransformationPlane(coordinateSystem));
    }

    /// <summary>
    /// Takes the first two points of a center line; any further points are ignored.
    /// </summary>
    private static LineSegment ToLineSegment(ArrayList points)
    {
        return new LineSegment((Point)points[0], (Point)points[1]);
    }

    /// <summary>
    /// Returns the host point under the pick in projectionPoint and a reference direction in
    /// direction. Columns use their end cap at the lower end. Plates project the pick onto their
    /// plane when it lies outside the outline. Polybeams use the closest segment.
    /// </summary>
    private void GetProjectionPoint(Point pick, Part host, ref Point projectionPoint, ref LineSegment direction)
    {
        Beam beam = host as Beam;
        if (beam != null)
        {
            ArrayList centerLine = beam.GetCenterLine(false);
            // Non-column beams project the pick onto the unbounded line through their center line;
            // a center line without exactly two points leaves projectionPoint and direction as
            // they came in.
            if (beam.Type != Beam.BeamTypeEnum.COLUMN)
            {
                if (centerLine.Count == 2)
                {
                    projectionPoint = Projection.PointToLine(pick, new Line(centerLine[0] as Point, centerLine[1] as Point));
                    // A pad footing takes its local Y axis as direction; other non-column beams
                    // use their center line.
                    if (beam.Type != Beam.BeamTypeEnum.PAD_FOOTING && beam.Type != Beam.BeamTypeEnum.COLUMN)
                    {
                        direction.Point1 = (centerLine[0] as Point);
                        direction.Point2 = (centerLine[1] as Point);
                    }
                    else
                    {
                        CoordinateSystem coordinateSystem = beam.GetCoordinateSystem();
                        direction.Point1 = coordinateSystem.Origin;
                        direction.Point2 = coordinateSystem.Origin + coordinateSystem.AxisY;
                    }
                }
            }
            else
            {
                CoordinateSystem coordinateSystem = beam.GetCoordinateSystem();
                // Decides which end is lower in global Z, which picks the cap face and the
                // direction below.
                bool startIsLower = true;
                Tekla.Structures.Model.TransformationPlane workPlane = this.model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
                if (Compare.GT(workPlane.TransformationMatrixToGlobal.Transform(beam.StartPoint).Z, workPlane.TransformationMatrixToGlobal.Transform(beam.EndPoint).Z))
                {
                    startIsLower = false;
                }
                // The beam and the cap polygon are registered with SetPlane, and the solid and the
                // polygon are built between Begin, given the column's own coordinate system, and
                // End.
                SetPlane setPlane = new SetPlane(this.model);
                setPlane.Add(new ModelObject[]
                {
                    beam
                });
                setPlane.Begin(coordinateSystem);
                Solid solid = beam.GetSolid();
                // capX is the solid's largest local X when the start is lower and its smallest
                // otherwise; the four points span the solid's Y and Z extent at that X.
                double capX = solid.MaximumPoint.X;
                if (!startIsLower)
                {
                    capX = solid.MinimumPoint.X;
                }
                Tekla.Structures.Model.Polygon polygon = new Tekla.Structures.Model.Polygon();
                polygon.Points.Add(new Point(capX, solid.MaximumPoint.Y, solid.MaximumPoint.Z));
                polygon.Points.Add(new Point(capX, solid.MinimumPoint.Y, solid.MaximumPoint.Z));
                polygon.Points.Add(new Point(capX, solid.MinimumPoint.Y, solid.MinimumPoint.Z));
                polygon.Points.Add(new Point(capX, solid.MaximumPoint.Y, solid.MinimumPoint.Z));
                setPlane.Add(new Tekla.Structures.Model.Polygon[]
                {
                    polygon
                });
                setPlane.End();
                // A pick inside the cap outline in 2D is used as is; otherwise, with four points,
                // GetClosestPoint projects it onto the plane of the cap.
                if (Geo.IsPointInsidePolygon2D(polygon, pick, true))
                {
                    projectionPoint = pick;
                }
                else if (polygon.Points.Count >= 2)
                {
                    this.GetClosestPoint(pick, polygon.Points, ref projectionPoint, false);
                }
                // Direction is the column's local Y axis, or, when the start is higher, the local
                // Z axis from X cross Y.
                direction.Point1 = coordinateSystem.Origin;
                direction.Point2 = coordinateSystem.Origin + coordinateSystem.AxisY;
                if (!startIsLower)
                {
                    direction.Point2 = coordinateSystem.Origin + new Vector(coordinateSystem.AxisX.Cross(coordinateSystem.AxisY));
                }
            }
        }
        PolyBeam polyBeam = host as PolyBeam;
        if (polyBeam != null)
        {
            ArrayList centerLine = polyBeam.GetCenterLine(false);
            if (centerLine.Count >= 2)
            {
                // The pick is projected onto the nearest center line segment, which also becomes
                // the direction; with at least two points the returned index is below Count - 1,
                // so segmentIndex + 1 stays in range.
                int segmentIndex = this.GetClosestPoint(pick, centerLine, ref projectionPoint, true);
                direction.Point1 = (centerLine[segmentIndex] as Point);
                direction.Point2 = (centerLine[segmentIndex + 1] as Point);
            }
        }
        ContourPlate contourPlate = host as ContourPlate;
        if (contourPlate != null)
        {
            // The plate's center line points form the outline used for the inside test.
            ArrayList centerLine = contourPlate.GetCenterLine(false);
            Tekla.Structures.Model.Polygon polygon = new Tekla.Structures.Model.Polygon();
            for (int i = 0; i < centerLine.Count; i++)
            {
                polygon.Points.Add(centerLine[i]);
            }
            // A pick inside the outline is used as is; otherwise it is projected onto the plane of
            // the first three points, or with only two points onto the line through them.
            if (Geo.IsPointInsidePolygon2D(polygon, pick, true))
            {
                projectionPoint = pick;
            }
            else if (centerLine.Count >= 2)
            {
                this.GetClosestPoint(pick, centerLine, ref projectionPoint, false);
            }
            // Direction is the plate's local X axis.
            CoordinateSystem coordinateSystem = contourPlate.GetCoordinateSystem();
            direction.Point1 = coordinateSystem.Origin;
            direction.Point2 = coordinateSystem.Origin + coordinateSystem.AxisX;
        }
    }

    /// <summary>
    /// Inserts one pile at position plus the X and Y offsets, toe at data.height and top above the
    /// level point, rounds its length when asked, and sets its cast unit type. It fills cutPart as
    /// a copy running from the cut level down past the host bottom, inserted only when cutOutCB is
    /// 0 and inColumnHeight is positive, adds a horizontal cut plane on the pile at the cut level
    /// and records cutPoint. pile and cutPart are filled in place for CreatePiles.
    /// </summary>
    private void CreatePile(ref Beam pile, Point position, ref Beam cutPart, Point levelPoint, double extraLength, Part father)
    {
        double offsetX = 0.0;
        double topOffsetX = 0.0;
        double offsetY = 0.0;
        double topOffsetY = 0.0;
        // Values for a vertical pile: the top sits inColumnHeight + extraLength above the level,
        // and the cut at inColumnHeight.
        double topHeight = this.data.inColumnHeight + extraLength;
        double cutHeight = this.data.inColumnHeight;
        if (this.data.slopedPile == 1)
        {
            // Height of the toe relative to the level; with height -4000 and a level at Z 0 this
            // is -4000. X and Y slopes are worked out separately.
            double toeHeight = this.data.height - levelPoint.Z;
            this.GetSlopeOffsets(toeHeight, this.data.inColumnHeight + extraLength, this.data.slopedDimensionX, out offsetX, out topOffsetX);
            this.GetSlopeOffsets(toeHeight, this.data.inColumnHeight + extraLength, this.data.slopedDimensionY, out offsetY, out topOffsetY);
        }
        // The toe is shifted by the toe offsets, which stay 0 for a pile that is not sloped.
        pile.EndPoint.X = position.X + this.data.xoffset + offsetX;
        pile.EndPoint.Y = position.Y + this.data.yoffset + offsetY;
        pile.EndPoint.Z = this.data.height;
        Vector vector;
        if (this.data.slopedPile == 1)
        {
            // Unit vector from the shifted toe up to the point on the level above the unshifted
            // position, so the pile leans through that point.
            vector = new Vector(new Point(position.X + this.data.xoffset, position.Y + this.data.yoffset, levelPoint.Z) - pile.EndPoint);
            vector.Normalize();
            pile.StartPoint.X = position.X + this.data.xoffset;
            pile.StartPoint.Y = position.Y + this.data.yoffset;
            pile.StartPoint.Z = levelPoint.Z;
            topHeight = levelPoint.Z;
            // Sloped piles are built from the top down. The start point is first pushed along the
            // axis by inColumnHeight, which sets cutHeight. It is then pushed by extraLength, which
            // sets topHeight. Both heights are measured from levelPoint.Z, so the order of the two
            // pushes matters.
            pile.StartPoint += vector * this.data.inColumnHeight;
            // Example: level Z 0, inColumnHeight 20, extraLength 200 and an axis with Z component
            // 0.99 give cutHeight 19.8 and topHeight 217.8.
            cutHeight = pile.StartPoint.Z - topHeight;
            pile.StartPoint += vector * extraLength;
            topHeight = pile.StartPoint.Z - topHeight;
        }
        else
        {
            pile.StartPoint.X = position.X + this.data.xoffset + topOffsetX;
            pile.StartPoint.Y = position.Y + this.data.yoffset + topOffsetY;
            // Vertical case: top Z is level + inColumnHeight + extraLength, e.g. 0 + 20 + 200 =
            // 220.
            pile.StartPoint.Z = levelPoint.Z + this.data.inColumnHeight + extraLength;
            vector = new Vector(pile.StartPoint - pile.EndPoint);
            vector.Normalize();
        }
        pile.Name = this.data.pileName;
        pile.Profile.ProfileString = this.data.pileProfile;
        // The group number is written as the part class.
        pile.Class = this.data.group_no.ToString();
        pile.Material.MaterialString = this.data.pileMaterial;
        pile.AssemblyNumber.Prefix = this.data.pilePrefAsmb;
        pile.AssemblyNumber.StartNumber = this.data.pileStartAsmb;
        pile.PartNumber.Prefix = this.data.pilePrefPart;
        pile.PartNumber.StartNumber = this.data.pileStartPart;
        pile.Position.Depth = Position.DepthEnum.MIDDLE;
        // Inserted before the rounding below; the rounded top is written back by a later Modify.
        pile.Insert();
        // Added as soon as it exists in the model; CreateCuts reads this list.
        this.piles.Add(pile);
        if (this.data.columnRound != 0)
        {
            // Pile length less roundOffset, rounded up to a whole multiple of columnRound.
            // Example: length 4220 with columnRound 500 gives 9 × 500 = 4500; with roundOffset 300
            // it gives 3920 / 500 rounded up to 8, so 4000.
            double roundedLength = (double)((int)Math.Ceiling((Distance.PointToPoint(pile.EndPoint, pile.StartPoint) - this.data.roundOffset) / this.data.columnRound)) * this.data.columnRound;
            // For a vertical pile the top Z becomes toe Z plus the rounded length.
            pile.StartPoint.Z = pile.EndPoint.Z + roundedLength;
            if (this.data.slopedPile == 1)
            {
                // For a sloped pile the top is placed along the axis at the rounded length, then
                // stepped by columnRound until its Z reaches levelPoint.Z + topHeight.
                pile.StartPoint = new Point(pile.EndPoint + vector * roundedLength);
                while (Compare.LT(pile.StartPoint.Z, levelPoint.Z + topHeight))
                {
                    pile.StartPoint += vector * this.data.columnRound;
                }
                // The pile is saved so its solid reflects the new top, then vertices at or above
                // the cut level are counted; when fewer than half of them qualify, the top moves
                // one more columnRound step.
                pile.Modify();
                List<Point> list = this.GetSolidVertices(pile);
                int remaining = list.Count / 2;
                for (int i = 0; i < list.Count; i++)
                {
                    if (Compare.GE(list[i].Z, levelPoint.Z + cutHeight))
                    {
                        remaining--;
                        if (Compare.ZR(remaining))
                        {
                            break;
                        }
                    }
                }
                if (remaining > 0)
                {
                    pile.StartPoint += vector * this.data.columnRound;
                }
            }
        }
        // A toe above the level point only raises a prompt; the pile is kept.
        if (Compare.GT(pile.EndPoint.Z, levelPoint.Z))
        {
            Operation.DisplayPrompt(this.localization.GetText("ERR_PILE_BELOW_LEVEL"));
        }
        // 0 means cast in place; any other value means precast.
        if (this.data.pileCUType == 0)
        {
            pile.CastUnitType = Part.CastUnitTypeEnum.CAST_IN_PLACE;
        }
        else
        {
            pile.CastUnitType = Part.CastUnitTypeEnum.PRECAST;
        }
        // cutPart copies the pile's name, profile, material, numbering, cast unit type and axis;
        // CreatePiles later uses it as the operative part of a boolean cut in the host.
        cutPart.Name = this.data.pileName;
        cutPart.StartPoint = new Point(pile.StartPoint);
        cutPart.EndPoint = new Point(pile.EndPoint);
        cutPart.Profile.ProfileString = this.data.pileProfile;
        cutPart.Class = this.data.group_no.ToString();
        cutPart.Material.MaterialString = this.data.pileMaterial;
        cutPart.Position.Depth = Position.DepthEnum.MIDDLE;
        cutPart.AssemblyNumber.Prefix = this.data.pilePrefAsmb;
        cutPart.AssemblyNumber.StartNumber = this.data.pileStartAsmb;
        cutPart.PartNumber.Prefix = this.data.pilePrefPart;
        cutPart.PartNumber.StartNumber = this.data.pileStartPart;
        cutPart.CastUnitType = pile.CastUnitType;
        cutPart.StartPoint.Z = levelPoint.Z + cutHeight;
        // The bottom reaches the lower of 0.26 below the level point and the host bottom. Example:
        // level 0 and host bottom -500 give -500; a host bottom of 0 gives -0.26.
        if (levelPoint.Z - 0.26 < this.partMinimumPoint.Z)
        {
            cutPart.EndPoint.Z = levelPoint.Z - 0.26;
        }
        else
        {
            cutPart.EndPoint.Z = this.partMinimumPoint.Z;
        }
        if (this.data.slopedPile == 1)
        {
            // For a sloped pile both ends slide along the pile axis to the horizontal planes at
            // those heights, so cutPart follows the slope.
            cutPart.StartPoint = Intersection.LineSegmentToPlane(new LineSegment(pile.StartPoint, pile.EndPoint), new GeometricPlane(cutPart.StartPoint, new Vector(0.0, 0.0, 1.0)));
            cutPart.EndPoint = Intersection.LineSegmentToPlane(new LineSegment(pile.StartPoint, pile.EndPoint), new GeometricPlane(cutPart.EndPoint, new Vector(0.0, 0.0, 1.0)));
            if (this.data.cutOutCB == 0 && this.data.inColumnHeight > 0)
            {
                cutPart.Insert();
            }
            // Fittings at the cut level and at the bottom trim cutPart to horizontal faces; for a
            // horizontal plane only the origin's Z matters.
            Fitting fitting = new Fitting();
            fitting.Plane = new TSM.Plane();
            fitting.Plane.Origin = new Point(this.data.xoffset, this.data.yoffset, levelPoint.Z + cutHeight);
            fitting.Plane.AxisX = new Vector(1000.0, 0.0, 0.0);
            fitting.Plane.AxisY = new Vector(0.0, 1000.0, 0.0);
            fitting.Father = cutPart;
            fitting.Insert();
            Fitting bottomFitting = new Fitting();
            bottomFitting.Plane = new TSM.Plane();
            bottomFitting.Plane.Origin = new Point(cutPart.EndPoint);
            bottomFitting.Plane.AxisY = new Vector(1000.0, 0.0, 0.0);
            bottomFitting.Plane.AxisX = new Vector(0.0, 1000.0, 0.0);
            bottomFitting.Father = cutPart;
            bottomFitting.Insert();
        }
        else if (this.data.cutOutCB == 0 && this.data.inColumnHeight > 0)
        {
            cutPart.Insert();
        }
        // The layout point goes at the cut level, above cutPart's top for a sloped pile and above
        // the pile's top for a vertical one.
        if (this.data.layoutPoint == 1)
        {
            if (this.data.slopedPile == 1)
            {
                this.InsertLayoutPoint(levelPoint, cutHeight, cutPart.StartPoint.X, cutPart.StartPoint.Y);
            }
            else
            {
                this.InsertLayoutPoint(levelPoint, this.data.inColumnHeight, pile.StartPoint.X, pile.StartPoint.Y);
            }
        }
        // Writes back the rounded top and the cast unit type set after the insert.
        pile.Modify();
        // A cut plane with two horizontal axes, so the pile is cut at a level plane at the cut
        // height.
        CutPlane cutPlane = new CutPlane();
        cutPlane.Plane = new TSM.Plane();
        cutPlane.Plane.Origin = new Point(position.X + this.data.xoffset, position.Y + this.data.yoffset, levelPoint.Z + cutHeight);
        cutPlane.Plane.AxisX = new Vector(1000.0, 0.0, 0.0);
        cutPlane.Plane.AxisY = new Vector(0.0, 1000.0, 0.0);
        cutPlane.Father = pile;
        cutPlane.Insert();
        // Overwritten for every pile; CreateCuts uses the last value.
        this.cutPoint = new Point(position.X + this.data.xoffset, position.Y + this.data.yoffset, levelPoint.Z + cutHeight);
        // Pile attributes are written from data, then the pile's pour numbers.
        ManageUDA.WriteIntoUda(pile, this.data, this.model);
        this.SetPourNumber(pile);
    }

    /// <summary>
    /// Inserts a component named OST_COLUMN_DOWEL at (x, y, levelPoint.Z + height), loading its
    /// attributes from the file named in layoutPointSettings.
    /// </summary>
    private void InsertLayoutPoint(Point levelPoint, double height, double x, double y)
    {
        Component component = new Component();
        component.Name = "OST_COLUMN_DOWEL";
        component.Number = -100000;
        Point origin = new Point(x, y, levelPoint.Z + height);
        ComponentInput componentInput = new ComponentInput();
        componentInput.AddOneInputPosition(origin);
        component.LoadAttributesFromFile(this.data.layoutPointSettings);
        component.SetComponentInput(componentInput);
        component.Insert();
    }

    /// <summary>
    /// Deletes every pour break found in the box spanned by the solid's extents; an error on one
    /// object is swallowed and the scan goes on.
    /// </summary>
    private void DeletePourBreaks(Part part, Solid solid)
    {
        ModelObjectEnumerator objectsByBoundingBox = this.model.GetModelObjectSelector().GetObjectsByBoundingBox(solid.MinimumPoint, solid.MaximumPoint);
        while (objectsByBoundingBox.MoveNext())
        {
            try
            {
                if (objectsByBoundingBox.Current is PourBreak)
                {
                    (objectsByBoundingBox.Current as PourBreak).Delete();
                }
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Places points on a circle of circularRadius round the local origin, starting on +X and
    /// stepping by step degrees counterclockwise; 1-based numbers listed in circularNotCreatePiles
    /// are left out. Example: option 0, fill angle 360 and 8 piles give 45 degree steps, and radius
    /// 1000 puts pile 2 at about (707, 707).
    /// </summary>
    private void GetCircularPoints(ref List<Point> points)
    {
        Point point = new Point(this.data.circularRadius, 0.0);
        double x = point.X;
        double y = point.Y;
        double step = this.data.circularBetweenAngle;
        int count = this.data.circularNumberOfPiles;
        // A count of zero or less falls back to 8 so the division below never divides by zero.
        if (count <= 0)
        {
            count = 8;
        }
        if (this.data.circularNumberOfPilesOption == 0)
        {
            step = this.data.circularFillAngle / count;
        }
        List<int> skipped = BrimeViaPlugin.ParseIndices(this.data.circularNotCreatePiles);
        double angle = 0.0;
        for (int j = 1; j <= count; j++)
        {
            if (!skipped.Contains(j))
            {
                points.Add(new Point(x, y));
            }
            angle += step;
            double radians = angle * Constants.DEG_TO_RAD;
            // Each point is recomputed from the start radius at the summed angle, so rounding does
            // not build up from step to step.
            x = point.X * Math.Cos(radians);
            y = point.X * Math.Sin(radians);
        }
    }

    /// <summary>
    /// Reads OutToPrimarLevel into TakenLevel, as a double when the project has a double property
    /// of that name, else by parsing the string property with a comma or point decimal; any failure
    /// leaves TakenLevel unchanged. Then CU_TYPE_PRIMARY and CU_TYPE_LOOSE_PART set the two start
    /// numbers, and an empty or non-numeric value throws in Convert.ToInt32 and is swallowed, so a
    /// bad primary value also skips the loose part value.
    /// </summary>
    private void ReadProjectProperties()
    {
        ProjectInfo projectInfo = this.model.GetProjectInfo();
        try
        {
            Hashtable hashtable = new Hashtable();
            projectInfo.GetDoubleUserProperties(ref hashtable);
            if (hashtable.ContainsKey("OutToPrimarLevel"))
            {
                double value = 0;
                projectInfo.GetUserProperty("OutToPrimarLevel", ref value);
                this.TakenLevel = value;
            }
            else
            {
                string value = string.Empty;
                projectInfo.GetUserProperty("OutToPrimarLevel", ref value);
                value = value.Replace(',', '.');
                this.TakenLevel = double.Parse(value, CultureInfo.InvariantCulture);
            }
        }
        catch
        {
        }
        try
        {
            string primaryValue = string.Empty;
            projectInfo.GetUserProperty("CU_TYPE_PRIMARY", ref primaryValue);
            this.CastUnitToPrim = Convert.ToInt32(primaryValue);
            string loosePartValue = string.Empty;
            projectInfo.GetUserProperty("CU_TYPE_LOOSE_PART", ref loosePartValue);
            this.CastUnitLoosePart = Convert.ToInt32(loosePartValue);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Collects the vertices of all loops of all faces of the part's solid, in the current work
    /// plane; duplicates are dropped through List.Contains, which uses Point's Equals.
    /// </summary>
    private List<Point> GetSolidVertices(Part part)
    {
        List<Point> list = new List<Point>();
        Solid solid = part.GetSolid();
        Tekla.Structures.Solid.FaceEnumerator faceEnumerator = solid.GetFaceEnumerator();
        while (faceEnumerator.MoveNext())
        {
            Tekla.Structures.Solid.Face face = faceEnumerator.Current;
            if (face != null)
            {
                Tekla.Structures.Solid.LoopEnumerator loopEnumerator = face.GetLoopEnumerator();
                while (loopEnumerator.MoveNext())
                {
                    Tekla.Structures.Solid.Loop loop = loopEnumerator.Current;
                    if (loop != null)
                    {
                        Tekla.Structures.Solid.VertexEnumerator vertexEnumerator = loop.GetVertexEnumerator();
                        while (vertexEnumerator.MoveNext())
                        {
                            Point vertex = vertexEnumerator.Current;
                            if (vertex != null && !list.Contains(vertex))
                            {
                                list.Add(vertex);
                            }
                        }
                    }
                }
            }
        }
        return list;
    }

    /// <summary>
    /// Builds a grid from the X and Y step lists and numbers its points row by row from 1; numbers
    /// listed in rectangularNotCreatePiles are left out. Rows run toward -Y and columns toward +X
    /// from an anchor, and the leading 0 step puts the first point on the anchor. Example: X "0
    /// 1000", Y "0 500", position 1 give anchor (-500, 250) and points (-500, 250), (500, 250),
    /// (-500, -250), (500, -250).
    /// </summary>
    private void GetRectangularPoints(ref List<Point> points)
    {
        Point anchor = new Point();
        double totalX;
        List<double> xSteps = BrimeViaPlugin.ParseDistances(this.data.rectangularXDistances, out totalX);
        double totalY;
        List<double> ySteps = BrimeViaPlugin.ParseDistances(this.data.rectangularYDistances, out totalY);
        // rectangularPointPosition picks where the local origin sits on the grid: 3 at the
        // top-left point, 1 at the centre, 8 at the bottom-right, 0, 4, 2 and 7 at the left, top,
        // right and bottom midpoints, 5 at top-right and 6 at bottom-left.
        switch (this.data.rectangularPointPosition)
        {
            case 0:
                anchor.Y += totalY / 2.0;
                break;
            case 1:
                anchor.X -= totalX / 2.0;
                anchor.Y += totalY / 2.0;
                break;
            case 2:
                anchor.X -= totalX;
                anchor.Y += totalY / 2.0;
                break;
            case 3:
                break;
            case 4:
                anchor.X -= totalX / 2.0;
                break;
            case 5:
                anchor.X -= totalX;
                break;
            case 6:
                anchor.Y += totalY;
                break;
            case 7:
                anchor.X -= totalX / 2.0;
                anchor.Y += totalY;
                break;
            case 8:
                anchor.X -= totalX;
                anchor.Y += totalY;
                break;
            default:
                anchor.Y -= totalY / 2.0;
                break;
        }
        double x = anchor.X;
        double y = anchor.Y;
        List<int> skipped = BrimeViaPlugin.ParseIndices(this.data.rectangularNotCreatePiles);
        int number = 1;
        for (int i = 0; i < ySteps.Count; i++)
        {
            y -= ySteps[i];
            for (int j = 0; j < xSteps.Count; j++)
            {
                x += xSteps[j];
                if (!skipped.Contains(number))
                {
                    points.Add(new Point(x, y));
                }
                number++;
            }
            // X restarts at the anchor for each row.
            x = anchor.X;
        }
    }

    /// <summary>
    /// Returns the slope angle in radians. toeOffset is the horizontal shift of the toe over
    /// height. topOffset is the horizontal shift of the top over length. With slopedDimension 0,
    /// dimension is read as an angle in degrees with its sign flipped. Otherwise dimension is read
    /// as a horizontal distance and toeOffset is dimension itself.
    /// </summary>
    private double GetSlopeOffsets(double height, double length, double dimension, out double toeOffset, out double topOffset)
    {
        int slopedDimension = this.data.slopedDimension;
        double angle;
        if (slopedDimension == 0)
        {
            angle = Constants.DEG_TO_RAD * dimension * -1.0;
        }
        else
        {
            // Angle from the given horizontal offset over the vertical leg. For example,
            // dimension=500 and height=-4000 give about -7.1 degrees.
            angle = Math.Atan(dimension / height);
        }
        if (slopedDimension != 0)
        {
            toeOffset = dimension;
        }
        else
        {
            // Example: dimension 5 (degrees) and height -4000 give an angle of -5 degrees and a
            // toeOffset of tan(-5°) × -4000, about 350.
            toeOffset = Math.Tan(angle) * height;
        }
        // Example: length 220 at -5 degrees gives a topOffset of about -19.2.
        topOffset = Math.Sin(angle) * length;
        return angle;
    }

    /// <summary>
    /// Copies the connection attributes from data and replaces any that IsDefaultValue reports as
    /// unset: numbers with 0 and the connection code with an empty string; auto defaults and auto
    /// connection also become DEF when empty.
    /// </summary>
    private void GetConnectionAttributes()
    {
        this.upDirection = this.data.UpDirection;
        this.rotationAngleY = this.data.RotationAngleY;
        this.rotationAngleX = this.data.RotationAngleX;
        this.locked = this.data.Locked;
        this.connectionCode = this.data.ConnectionCode;
        this.autoDefaults = this.data.AutoDefaults;
        this.autoConnection = this.data.AutoConnection;
        if (base.IsDefaultValue(this.upDirection) || this.upDirection == 0)
        {
            this.upDirection = 0;
        }
        if (base.IsDefaultValue(this.rotationAngleY))
        {
            this.rotationAngleY = 0.0;
        }
        if (base.IsDefaultValue(this.rotationAngleX))
        {
            this.rotationAngleX = 0.0;
        }
        if (base.IsDefaultValue(this.locked))
        {
            this.locked = 0;
        }
        if (base.IsDefaultValue(this.connectionCode))
        {
            this.connectionCode = string.Empty;
        }
        if (base.IsDefaultValue(this.autoDefaults) || this.autoDefaults == string.Empty)
        {
            this.autoDefaults = "DEF";
        }
        if (base.IsDefaultValue(this.autoConnection) || this.autoConnection == string.Empty)
        {
            this.autoConnection = "DEF";
        }
    }

    /// <summary>
    /// Creates one pile per point and, when cutOutCB is 0 and inColumnHeight is positive, turns
    /// that pile's cutPart into a boolean cut on the host, matching the condition under which
    /// CreatePile inserted it.
    /// </summary>
    private void CreatePiles(List<Point> points, Part host, Point levelPoint, double extraLength)
    {
        for (int i = 0; i < points.Count; i++)
        {
            Beam pile = new Beam();
            Beam cutPart = new Beam();
            this.CreatePile(ref pile, points[i], ref cutPart, levelPoint, extraLength, host);
            pile.Select();
            if (this.data.cutOutCB == 0 && this.data.inColumnHeight > 0)
            {
                // Class 1 is set on the cut part before it becomes the operative part.
                cutPart.Class = "1";
                cutPart.Modify();
                if (cutPart != null)
                {
                    BooleanPart booleanPart = new BooleanPart();
                    booleanPart.Father = host;
                    booleanPart.SetOperativePart(cutPart);
                    booleanPart.Insert();
                    // The boolean part is inserted while cutPart still exists in the model;
                    // cutPart is then deleted.
                    cutPart.Delete();
                }
            }
        }
    }

    /// <summary>
    /// When nearestSegment is false and there are at least three points, the first three points
    /// define a plane and the pick is projected onto it, returning 0. Otherwise it returns the
    /// index of the nearest segment, or -1 if there are fewer than two points.
    /// </summary>
    private int GetClosestPoint(Point pick, ArrayList points, ref Point closestPoint, bool nearestSegment)
    {
        int index = -1;
        double minDistance = double.MaxValue;
        if (!nearestSegment && points.Count > 2)
        {
            // The plane passes through point 1 and is spanned by the directions to points 0 and 2.
            Vector axisX = new Vector((points[0] as Point) - (points[1] as Point));
            axisX.Normalize();
            Vector axisY = new Vector((points[2] as Point) - (points[1] as Point));
            axisY.Normalize();
            GeometricPlane geometricPlane = new GeometricPlane(points[1] as Point, axisX, axisY);
            closestPoint = Projection.PointToPlane(pick, geometricPlane);
            return 0;
        }
        for (int i = 0; i < points.Count - 1; i++)
        {
            // The distance is measured to the segment, but closestPoint is the projection onto the
            // segment's unbounded line, so it can lie past the segment's ends.
            double distance = Distance.PointToLineSegment(pick, new LineSegment(points[i] as Point, points[i + 1] as Point));
            // Strictly less, so on a tie the earlier segment is kept.
            if (Compare.LT(distance, minDistance))
            {
                minDistance = distance;
                closestPoint = Projection.PointToLine(pick, new Line(points[i] as Point, points[i + 1] as Point));
                index = i;
            }
        }
        return index;
    }

    /// <summary>
    /// With cutOutCB 0, each pile gets a flat pour break rectangle depth below the cut level.
    /// Otherwise depth 0 puts the rectangle at the cut level, and a positive depth cuts a slope
    /// plate shaped by GetCutContour out of the host; a negative depth does nothing. Before each
    /// new break or cut, pour breaks inside that pile's box are deleted.
    /// </summary>
    private void CreateCuts(Part host, List<Part> piles, int depth)
    {
        if (this.data.cutOutCB == 0)
        {
            foreach (Part part in piles)
            {
                if (part == null)
                {
                    continue;
                }
                Solid solid = part.GetSolid();
                // The rectangle covers the pile's XY extent; cutPoint Z 20 and depth 20 put it at
                // Z 0.
                List<Point> list = BrimeViaPlugin.GetBoundingRectangle(solid, this.cutPoint.Z - depth);
                this.DeletePourBreaks(part, solid);
                Vector[] vertices = new Vector[]
                {
                    new Vector(list[0]),
                    new Vector(list[1]),
                    new Vector(list[2]),
                    new Vector(list[3])
                };
                // One face listing the four vertices in order; there are no holes, so the inner
                // loop dictionary stays empty.
                int[][] polygons = new int[][]
                {
                    new int[vertices.Length]
                };
                for (int i = 0; i < vertices.Length; i++)
                {
                    polygons[0][i] = i;
                }
                Dictionary<int, int[][]> dictionary = new Dictionary<int, int[][]>();
                PourBreak pourBreak = new PourBreak();
                pourBreak.Polymesh = new FacetedBrep(vertices, polygons, dictionary);
                pourBreak.Insert();
            }
            return;
        }
        // Reached only when cutOutCB is nonzero.
        if (depth == 0)
        {
            foreach (Part part in piles)
            {
                if (part != null)
                {
                    Solid solid = part.GetSolid();
                    // Same rectangle as above, but at the cut level itself.
                    List<Point> list = BrimeViaPlugin.GetBoundingRectangle(solid, this.cutPoint.Z);
                    this.DeletePourBreaks(part, solid);
                    Vector[] vertices = new Vector[]
                    {
                        new Vector(list[0]),
                        new Vector(list[1]),
                        new Vector(list[2]),
                        new Vector(list[3])
                    };
                    int[][] polygons = new int[][]
                    {
                        new int[vertices.Length]
                    };
                    for (int j = 0; j < vertices.Length; j++)
                    {
                        polygons[0][j] = j;
                    }
                    Dictionary<int, int[][]> dictionary = new Dictionary<int, int[][]>();
                    PourBreak pourBreak = new PourBreak();
                    pourBreak.Polymesh = new FacetedBrep(vertices, polygons, dictionary);
                    pourBreak.Insert();
                }
            }
            return;
        }
        if (depth > 0)
        {
            // The host is re-read before boolean parts are attached to it.
            host.Select();
            foreach (Part part in piles)
            {
                if (part != null)
                {
                    List<double> slopes = new List<double>
                    {
                        this.data.slopedDimensionX,
                        this.data.slopedDimensionY
                    };
                    List<Point> contour = BrimeViaPlugin.GetCutContour((Beam)part, this.cutPoint, this.data.slopedPile, depth, slopes);
                    if (contour.Count > 0)
                    {
                        this.DeletePourBreaks(part, part.GetSolid());
                        // The thickness is depth plus PlaneThickness, the amount the contour was
                        // moved along the pile axis; depth 20 gives PL20.3.
                        double thickness = depth + BrimeViaPlugin.PlaneThickness;
                        ContourPlate slopePlate = BrimeViaPlugin.CreateSlopePlate(contour, thickness);
                        if (slopePlate != null)
                        {
                            BooleanPart booleanPart = new BooleanPart();
                            booleanPart.Father = host;
                            booleanPart.SetOperativePart(slopePlate);
                            booleanPart.Insert();
                        }
                        // The plate is deleted after its boolean part is inserted, leaving only
                        // the cut in the host.
                        slopePlate.Delete();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Moves the work plane to a horizontal plane under the projection point. Helper beams carry
    /// the direction segment, the projection point and the pick across the change: inserted in the
    /// current plane, then re-selected in the global plane so their points come back global.
    /// Rotation 1 and 2 fix the axes to global directions; any other value aligns X with the
    /// direction projected onto the global XY plane. The helper beams are deleted at the end.
    /// </summary>
    private void SetWorkPlane(Point projectionPoint, Point pick, LineSegment direction)
    {
        Beam directionBeam = new Beam(direction.Point1, direction.Point2);
        directionBeam.Profile.ProfileString = "EXM_DELETE";
        directionBeam.Insert();
        Beam projectionBeam = new Beam(projectionPoint, new Point(projectionPoint.X, projectionPoint.Y, projectionPoint.Z + 1000.0));
        projectionBeam.Profile.ProfileString = "EXM_DELETE";
        projectionBeam.Insert();
        Beam pickBeam = new Beam(pick, new Point(pick.X, pick.Y, pick.Z + 1000.0));
        pickBeam.Profile.ProfileString = "EXM_DELETE";
        pickBeam.Insert();
        // An empty transformation plane is the global one, so the selects below read global
        // coordinates.
        this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new Tekla.Structures.Model.TransformationPlane());
        projectionBeam.Select();
        pickBeam.Select();
        // The origin keeps the projection point's X and Y but goes to Z 0, or to -TakenLevel when
        // that is nonzero.
        projectionBeam.StartPoint.Z = 0.0;
        if (Compare.NZ(this.TakenLevel))
        {
            projectionBeam.StartPoint.Z = -this.TakenLevel;
        }
        switch (this.data.rotation)
        {
            case 1:
                // Local X along global Y and local Y along global -X, a quarter turn of the global
                // axes.
                this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new Tekla.Structures.Model.TransformationPlane(projectionBeam.StartPoint, new Vector(0.0, 1.0, 0.0), new Vector(-1.0, 0.0, 0.0)));
                break;
            case 2:
                this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new Tekla.Structures.Model.TransformationPlane(projectionBeam.StartPoint, new Vector(1.0, 0.0, 0.0), new Vector(0.0, 1.0, 0.0)));
                break;
            default:
                {
                    directionBeam.Select();
                    directionBeam.StartPoint = Projection.PointToPlane(directionBeam.StartPoint, new GeometricPlane(new Point(0.0, 0.0, 0.0), new Vector(1.0, 0.0, 0.0), new Vector(0.0, 1.0, 0.0)));
                    directionBeam.EndPoint = Projection.PointToPlane(directionBeam.EndPoint, new GeometricPlane(new Point(0.0, 0.0, 0.0), new Vector(1.0, 0.0, 0.0), new Vector(0.0, 1.0, 0.0)));
                    Vector axisX = new Vector(directionBeam.EndPoint - directionBeam.StartPoint);
                    // X cross -Z turns X a quarter turn counterclockwise in plan; for X = (1, 0,
                    // 0) this gives Y = (0, 1, 0), keeping local Z upward.
                    Vector axisY = Vector.Cross(axisX, new Vector(0.0, 0.0, -1.0));
                    this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new Tekla.Structures.Model.TransformationPlane(projectionBeam.StartPoint, axisX, axisY));
                    break;
                }
        }
        directionBeam.Delete();
        projectionBeam.Delete();
        pickBeam.Delete();
    }

    /// <summary>
    /// Writes data.PourNumber as text into every pour object returned for the pile and saves each
    /// one.
    /// </summary>
    private void SetPourNumber(Part pile)
    {
        ModelObjectEnumerator pours = pile.GetPours();
        while (pours.MoveNext())
        {
            PourObject pourObject = pours.Current as PourObject;
            if (pourObject != null)
            {
                pourObject.PourNumber = this.data.PourNumber.ToString();
                pourObject.Modify();
            }
        }
    }
}
