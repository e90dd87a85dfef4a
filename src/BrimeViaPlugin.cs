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

[Plugin("BrimeVia")]
[PluginUserInterface("BrimeVia")]
[SecondaryType(ConnectionBase.SecondaryType.SECONDARYTYPE_ZERO)]
[PositionType(PositionTypeEnum.COLLISION_PLANE)]
[AutoDirectionType(AutoDirectionTypeEnum.AUTODIR_SPLICE)]
public class BrimeViaPlugin : ConnectionBase
{
    #region Defaults
    private static readonly int DEF_GROUP_NO = 99;
    private static readonly string DEF_PILE_MATERIAL = "Бетон";
    private static readonly double DEF_PILE_COLUMNROUND = 0;
    private static readonly double DEF_PILE_DOWELHEIGHT = 200;
    private static readonly double DEF_HEIGHT = -4000;
    private static readonly double DEF_PILE_INCOLUMNHEIGHT = 20;
    private static readonly string DEF_PROFILE = "D600";
    private static readonly double DEF_PILE_ROUNDOFFSET = 0;
    private static readonly double DEF_XOFFSET = 0;
    private static readonly double DEF_YOFFSET = 0;
    #endregion
    public double TakenLevel;
    private const double PlaneThickness = 0.3;

    private readonly StructuresData data;
    private readonly Tekla.Structures.Model.Model model;
    private int upDirection;
    private List<Part> piles;
    private CSLocalization localization;
    private int locked;
    private Point partMaximumPoint;
    private Point partMinimumPoint;
    private Point cutPoint;
    private double rotationAngleX;
    private double rotationAngleY;
    public int CastUnitLoosePart = 1;
    public int CastUnitToPrim = 1;
    private string autoConnection = string.Empty;
    private string autoDefaults = string.Empty;
    private string connectionCode = string.Empty;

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
            currentTransformationPlane = this.model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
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
            Input.Def(ref this.data.overlength, (int)Constants.DEF);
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
            Part part = this.model.SelectModelObject(base.Primary) as Part;
            Point p = base.Positions[0];
            Point vector = new Point(0.0, 0.0, 0.0);
            // Only beams, contour plates and polybeams are handled. Any other primary gets only an
            // error prompt.
            if (part.ToString() == "Tekla.Structures.Model.Beam" || part.ToString() == "Tekla.Structures.Model.ContourPlate" || part.ToString() == "Tekla.Structures.Model.PolyBeam")
            {
                this.piles = new List<Part>();
                LineSegment lineSegment = new LineSegment();
                this.GetProjectionPoint(p, part, ref vector, ref lineSegment);
                this.SetWorkPlane(vector, p, lineSegment);
                part.Select();
                Solid solid = part.GetSolid();
                this.partMinimumPoint = solid.MinimumPoint;
                this.partMaximumPoint = solid.MaximumPoint;
                // Vertical probe through the solid at the local origin, started 100 beyond its
                // bounds. The first hit gives the level where the piles start. If there are fewer
                // than two hits, the solid's lowest Z is used instead.
                ArrayList arrayList = solid.Intersect(new Point(0.0, 0.0, this.partMinimumPoint.Z - 100.0), new Point(0.0, 0.0, this.partMaximumPoint.Z + 100.0));
                Point p3 = new Point(0.0, 0.0, 0.0);
                if (arrayList.Count >= 2)
                {
                    p3 = (arrayList[0] as Point);
                }
                else
                {
                    p3.Z = solid.MinimumPoint.Z;
                }
                double value;
                // The overlength is used only when it is set and is at least the dowel height.
                // Otherwise the dowel height is the minimum length added above the embedment.
                if (this.data.overlength == Constants.DEF || this.data.overlength < this.data.dowelHeight)
                {
                    value = this.data.dowelHeight;
                }
                else
                {
                    value = this.data.overlength;
                }
                List<Point> list = new List<Point>();
                // Rectangular and circular layouts can both be active. Each is created in its own
                // rotated plane. A single pile at the local origin is placed only when neither
                // layout is active.
                if (this.data.createRectangular == 1 || this.data.createCircular == 1)
                {
                    list.Clear();
                    Tekla.Structures.Model.TransformationPlane currentTransformationPlane2 = this.model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
                    bool flag = false;
                    if (this.data.createRectangular == 1)
                    {
                        if (Compare.NZ(this.data.rectangularRotation))
                        {
                            BrimeViaPlugin.SetRotatedWorkPlane(this.data.rectangularRotation, this.model);
                            flag = true;
                        }
                        this.GetRectangularPoints(ref list);
                        this.CreatePiles(list, part, p3, value);
                        list.Clear();
                    }
                    if (this.data.createCircular == 1)
                    {
                        // Returns to the unrotated plane first. Without this, the circular piles
                        // would keep the rectangular rotation, or stack their own on top of it.
                        if (flag)
                        {
                            this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(currentTransformationPlane2);
                        }
                        if (Compare.NZ(this.data.circularRotation))
                        {
                            BrimeViaPlugin.SetRotatedWorkPlane(this.data.circularRotation, this.model);
                        }
                        this.GetCircularPoints(ref list);
                        this.CreatePiles(list, part, p3, value);
                        list.Clear();
                    }
                }
                else
                {
                    list.Add(new Point());
                    this.CreatePiles(list, part, p3, value);
                }
                // When SplitPiles is nonzero, no pockets or pour breaks are made. Only the work
                // plane is restored.
                if (this.data.SplitPiles != 0)
                {
                    this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(currentTransformationPlane);
                }
                else
                {
                    this.CreateCuts(part, this.piles, this.data.inColumnHeight);
                    this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(currentTransformationPlane);
                }
            }
            else
            {
                Operation.DisplayPrompt(this.localization.GetText("ERR_PART_TYPE"));
                this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(currentTransformationPlane);
            }
        }
        catch (Exception)
        {
            if (currentTransformationPlane != null)
            {
                this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(currentTransformationPlane);
            }
            return false;
        }
        return true;
    }

    private static ContourPlate CreateSlopePlate(List<Point> points, double thickness)
    {
        ContourPlate contourPlate = new ContourPlate();
        contourPlate.Class = "1";
        contourPlate.Name = "Slope";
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
    /// For sloped piles, corners whose bisector faces away from the horizontal slope direction are
    /// moved by depth along the pile axis. This widens the pocket so the sloped pile fits through.
    /// The first and last corners are checked separately because the outline wraps around.
    /// </summary>
    private static List<Point> ShiftSlopedPoints(List<Point> points, Beam pile, int depth)
    {
        LineSegment lineSegment = BrimeViaPlugin.ToLineSegment(pile.GetCenterLine(true));
        Vector vector = new Vector(lineSegment.Point2 - lineSegment.Point1);
        vector.Normalize((double)depth);
        Vector vector2 = new Vector(new Point(lineSegment.Point2.X, lineSegment.Point2.Y, lineSegment.Point1.Z) - lineSegment.Point1);
        for (int i = 1; i < points.Count - 1; i++)
        {
            if (BrimeViaPlugin.IsCornerAgainstDirection(points[i - 1], points[i], points[i + 1], vector2))
            {
                Point point = points[i] + vector;
                points[i].X = point.X;
                points[i].Y = point.Y;
            }
        }
        if (BrimeViaPlugin.IsCornerAgainstDirection(points[points.Count - 1], points[0], points[1], vector2))
        {
            Point point2 = points[0] + vector;
            points[0].X = point2.X;
            points[0].Y = point2.Y;
        }
        if (BrimeViaPlugin.IsCornerAgainstDirection(points[points.Count - 2], points[points.Count - 1], points[0], vector2))
        {
            Point point3 = points[points.Count - 1] + vector;
            points[points.Count - 1].X = point3.X;
            points[points.Count - 1].Y = point3.Y;
        }
        return points;
    }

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

    private static List<Point> GetCutContour(Beam pile, Point cutPoint, int slopedPile, int depth, List<double> slopes)
    {
        List<Point> list = new List<Point>();
        List<Point> list3 = BrimeViaPlugin.GetFacePointsAtLevel(Intersect.GetPartFacesPoints(pile, Solid.SolidCreationTypeEnum.FITTED), cutPoint);
        // A face with 100 or more points at the cut level is treated as too detailed. No pocket is
        // cut in that case.
        if (list3.Count >= 100)
        {
            return list;
        }
        if (slopedPile == 1)
        {
            if (Compare.NZ(slopes[0]) || Compare.NZ(slopes[1]))
            {
                list3 = BrimeViaPlugin.ShiftSlopedPoints(list3, pile, depth);
            }
        }
        // Offsets the pile outline outward by 0.3 on every edge. The outline is also moved 0.3 up
        // the pile axis, so the plate overlaps the cut.
        List<double> list4 = Enumerable.ToList<double>(Enumerable.Repeat<double>(0.3, list3.Count));
        Tekla.Structures.Model.Polygon polygon = new Tekla.Structures.Model.Polygon
        {
            Points = new ArrayList(list3)
        };
        PolygonOperation.PolygonOffset(polygon, list4, false, false);
        Vector vector = new Vector(pile.StartPoint - pile.EndPoint);
        vector.Normalize(0.3);
        foreach (Point point in polygon.Points.ToPointList())
        {
            list.Add(new Point(point + vector));
        }
        return list;
    }

    private static List<Point> GetFacePointsAtLevel(List<List<Point>> faces, Point levelPoint)
    {
        List<Point> list = new List<Point>();
        foreach (List<Point> list2 in faces)
        {
            List<Point> list3 = list2;
            bool flag = true;
            foreach (Point point in list3)
            {
                if (!Compare.EQ(levelPoint.Z, point.Z))
                {
                    flag = false;
                    break;
                }
            }
            if (flag)
            {
                list = list3;
                break;
            }
        }
        return list;
    }

    /// <summary>
    /// Parses space-separated 1-based pile indices. Commas become dots, and decimals are rounded,
    /// so "3,0" reads as 3. Tokens that cannot be parsed are skipped, and empty input gives an
    /// empty list.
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
    /// Parses the spacing text into steps that start with a leading 0, so the first pile sits at
    /// the start point. "n*d" expands to n copies of d. A leading zero token is dropped. For
    /// example, "1000 2*500" gives [0,1000,500,500] with a total of 2000. Empty text gives an empty
    /// list and a total of 0.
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
                double num;
                if (double.TryParse(array[i], NumberStyles.Any, CultureInfo.InvariantCulture, out num))
                {
                    // A first value of 0 would duplicate the implicit leading 0, so it is not
                    // added.
                    if (i != 0 || Compare.NZ(num))
                    {
                        list.Add(num);
                        total += num;
                    }
                }
                else
                {
                    string[] array2 = array[i].Split(new char[]
                    {
                        '*'
                    });
                    int num2;
                    if (array2.Length == 2 && int.TryParse(array2[0], NumberStyles.Any, CultureInfo.InvariantCulture, out num2) && double.TryParse(array2[1], NumberStyles.Any, CultureInfo.InvariantCulture, out num))
                    {
                        for (int j = 1; j <= num2; j++)
                        {
                            list.Add(num);
                        }
                        total += (double)num2 * num;
                    }
                }
                i++;
            }
        }
        return list;
    }

    /// <summary>
    /// True when the inward bisector of the corner does not point along the given direction, that
    /// is, when their dot product is at most 0.
    /// </summary>
    private static bool IsCornerAgainstDirection(Point previous, Point corner, Point next, Vector direction)
    {
        bool result = false;
        Vector v = new Vector(previous - corner).GetNormal();
        Vector vector = new Vector(next - corner).GetNormal();
        Vector normal = new Vector(v + vector).GetNormal();
        if (Compare.LE(direction.Dot(normal), 0.0))
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Builds a plane rotated about the current local Z axis by the given degrees. AxisY is the sum
    /// of the rotated X and a perpendicular. It is not unit length, but it lies in the same XY
    /// plane. A transformation plane is given in global coordinates, so the axes are taken there.
    /// </summary>
    private static void SetRotatedWorkPlane(double angle, Tekla.Structures.Model.Model model)
    {
        double num = Constants.DEG_TO_RAD * angle;
        Vector axisX = new Vector
        {
            X = Math.Cos(num),
            Y = Math.Sin(num)
        };
        Vector axisY = new Vector
        {
            X = Math.Cos(num) - Math.Sin(num),
            Y = Math.Sin(num) + Math.Cos(num)
        };
        Matrix toGlobal = model.GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal;
        Point origin = toGlobal.Transform(new Point());
        CoordinateSystem coordinateSystem = new CoordinateSystem(origin, new Vector(toGlobal.Transform(axisX) - origin), new Vector(toGlobal.Transform(axisY) - origin));
        model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new Tekla.Structures.Model.TransformationPlane(coordinateSystem));
    }

    private static LineSegment ToLineSegment(ArrayList points)
    {
        return new LineSegment((Point)points[0], (Point)points[1]);
    }

    /// <summary>
    /// Returns the host point under the pick in d and a reference direction in m. Columns use their
    /// end cap at the lower end. Plates project the pick onto their plane when it lies outside the
    /// outline. Polybeams use the closest segment.
    /// </summary>
    private void GetProjectionPoint(Point a, Part c, ref Point d, ref LineSegment m)
    {
        Beam beam = c as Beam;
        if (beam != null)
        {
            ArrayList centerLine = beam.GetCenterLine(false);
            if (beam.Type != Beam.BeamTypeEnum.COLUMN)
            {
                if (centerLine.Count == 2)
                {
                    d = Projection.PointToLine(a, new Line(centerLine[0] as Point, centerLine[1] as Point));
                    if (beam.Type != Beam.BeamTypeEnum.PAD_FOOTING && beam.Type != Beam.BeamTypeEnum.COLUMN)
                    {
                        m.Point1 = (centerLine[0] as Point);
                        m.Point2 = (centerLine[1] as Point);
                    }
                    else
                    {
                        CoordinateSystem coordinateSystem = beam.GetCoordinateSystem();
                        m.Point1 = coordinateSystem.Origin;
                        m.Point2 = coordinateSystem.Origin + coordinateSystem.AxisY;
                    }
                }
            }
            else
            {
                CoordinateSystem coordinateSystem2 = beam.GetCoordinateSystem();
                bool flag = true;
                Tekla.Structures.Model.TransformationPlane workPlane = this.model.GetWorkPlaneHandler().GetCurrentTransformationPlane();
                // Checks which end of the column is lower in global Z. The cap polygon is then
                // taken at the solid's min or max local X.
                if (Compare.GT(workPlane.TransformationMatrixToGlobal.Transform(beam.StartPoint).Z, workPlane.TransformationMatrixToGlobal.Transform(beam.EndPoint).Z))
                {
                    flag = false;
                }
                SetPlane setPlane = new SetPlane(this.model);
                setPlane.Add(new ModelObject[]
                {
                    beam
                });
                setPlane.Begin(coordinateSystem2);
                Solid solid = beam.GetSolid();
                double num;
                num = solid.MaximumPoint.X;
                if (!flag)
                {
                    num = solid.MinimumPoint.X;
                }
                Tekla.Structures.Model.Polygon polygon = new Tekla.Structures.Model.Polygon();
                polygon.Points.Add(new Point(num, solid.MaximumPoint.Y, solid.MaximumPoint.Z));
                polygon.Points.Add(new Point(num, solid.MinimumPoint.Y, solid.MaximumPoint.Z));
                polygon.Points.Add(new Point(num, solid.MinimumPoint.Y, solid.MinimumPoint.Z));
                polygon.Points.Add(new Point(num, solid.MaximumPoint.Y, solid.MinimumPoint.Z));
                setPlane.Add(new Tekla.Structures.Model.Polygon[]
                {
                    polygon
                });
                setPlane.End();
                if (Geo.IsPointInsidePolygon2D(polygon, a, true))
                {
                    d = a;
                }
                else if (polygon.Points.Count >= 2)
                {
                    this.GetClosestPoint(a, polygon.Points, ref d, false);
                }
                Geo.GetCenterPoint3D(centerLine[0] as Point, centerLine[1] as Point);
                m.Point1 = coordinateSystem2.Origin;
                m.Point2 = coordinateSystem2.Origin + coordinateSystem2.AxisY;
                if (!flag)
                {
                    m.Point2 = coordinateSystem2.Origin + new Vector(coordinateSystem2.AxisX.Cross(coordinateSystem2.AxisY));
                }
            }
        }
        PolyBeam polyBeam = c as PolyBeam;
        if (polyBeam != null)
        {
            ArrayList centerLine2 = polyBeam.GetCenterLine(false);
            if (centerLine2.Count >= 2)
            {
                int segmentIndex = 0;
                segmentIndex = this.GetClosestPoint(a, centerLine2, ref d, true);
                m.Point1 = (centerLine2[segmentIndex] as Point);
                m.Point2 = (centerLine2[segmentIndex + 1] as Point);
            }
        }
        ContourPlate contourPlate = c as ContourPlate;
        if (contourPlate != null)
        {
            ArrayList centerLine3 = contourPlate.GetCenterLine(false);
            Tekla.Structures.Model.Polygon polygon2 = new Tekla.Structures.Model.Polygon();
            for (int i = 0; i < centerLine3.Count; i++)
            {
                polygon2.Points.Add(centerLine3[i]);
            }
            if (Geo.IsPointInsidePolygon2D(polygon2, a, true))
            {
                d = a;
            }
            else if (centerLine3.Count >= 2)
            {
                this.GetClosestPoint(a, centerLine3, ref d, false);
            }
            CoordinateSystem coordinateSystem3 = contourPlate.GetCoordinateSystem();
            m.Point1 = coordinateSystem3.Origin;
            m.Point2 = coordinateSystem3.Origin + coordinateSystem3.AxisX;
        }
    }

    private void CreatePile(ref Beam a, Point c, ref Beam d, Point m, double o, Part father)
    {
        double offsetX = 0.0;
        double topOffsetX = 0.0;
        double offsetY = 0.0;
        double topOffsetY = 0.0;
        double topHeight = this.data.inColumnHeight + o;
        double cutHeight = this.data.inColumnHeight;
        if (this.data.slopedPile == 1)
        {
            // Vertical distance from the footing underside to the pile toe. It is negative when
            // the toe lies below the footing. It is used as the leg for the slope offsets.
            double localValue = this.data.height - m.Z;
            this.GetSlopeOffsets(localValue, this.data.inColumnHeight + o, this.data.slopedDimensionX, out offsetX, out topOffsetX);
            this.GetSlopeOffsets(localValue, this.data.inColumnHeight + o, this.data.slopedDimensionY, out offsetY, out topOffsetY);
        }
        a.EndPoint.X = c.X + this.data.xoffset + offsetX;
        a.EndPoint.Y = c.Y + this.data.yoffset + offsetY;
        a.EndPoint.Z = this.data.height;
        Vector vector;
        if (this.data.slopedPile == 1)
        {
            vector = new Vector(new Point(c.X + this.data.xoffset, c.Y + this.data.yoffset, m.Z) - a.EndPoint);
            vector.Normalize();
            a.StartPoint.X = c.X + this.data.xoffset;
            a.StartPoint.Y = c.Y + this.data.yoffset;
            a.StartPoint.Z = m.Z;
            topHeight = m.Z;
            // Sloped piles are built from the top down. The start point is first pushed along the
            // axis by inColumnHeight, which sets cutHeight. It is then pushed by the extra length
            // o, which sets topHeight. Both heights are measured from m.Z, so the order of the two
            // pushes matters.
            a.StartPoint += vector * (double)this.data.inColumnHeight;
            cutHeight = a.StartPoint.Z - topHeight;
            a.StartPoint += vector * o;
            topHeight = a.StartPoint.Z - topHeight;
        }
        else
        {
            a.StartPoint.X = c.X + this.data.xoffset + topOffsetX;
            a.StartPoint.Y = c.Y + this.data.yoffset + topOffsetY;
            a.StartPoint.Z = m.Z + this.data.inColumnHeight + o;
            vector = new Vector(a.StartPoint - a.EndPoint);
            vector.Normalize();
        }
        a.Name = this.data.pileName;
        a.Profile.ProfileString = this.data.pileProfile;
        a.Class = this.data.group_no.ToString();
        a.Material.MaterialString = this.data.pileMaterial;
        a.AssemblyNumber.Prefix = this.data.pilePrefAsmb;
        a.AssemblyNumber.StartNumber = this.data.pileStartAsmb;
        a.PartNumber.Prefix = this.data.pilePrefPart;
        a.PartNumber.StartNumber = this.data.pileStartPart;
        a.Position.Depth = Position.DepthEnum.MIDDLE;
        a.Insert();
        this.piles.Add(a);
        if (this.data.columnRound != 0)
        {
            // Rounds the pile length up to a whole multiple of columnRound after subtracting
            // roundOffset. Example: length 4620, offset 0, step 500 gives ceil(9.24)=10, so 5000.
            // A step of zero is excluded by the check above.
            double roundedLength = (double)((int)Math.Ceiling((Distance.PointToPoint(a.EndPoint, a.StartPoint) - this.data.roundOffset) / this.data.columnRound)) * this.data.columnRound;
            // For straight piles only Z moves, so the top rises by the rounded length above the
            // toe. The sloped branch below replaces StartPoint along the pile axis instead.
            a.StartPoint.Z = a.EndPoint.Z + roundedLength;
            if (this.data.slopedPile == 1)
            {
                a.StartPoint = new Point(a.EndPoint + vector * roundedLength);
                // Keeps adding whole steps until the top reaches the footing level plus topHeight.
                // This way rounding never leaves the sloped top below the required embedment.
                while (Compare.LT(a.StartPoint.Z, m.Z + topHeight))
                {
                    a.StartPoint += vector * (double)this.data.columnRound;
                }
                a.Modify();
                // Counts solid vertices at or above the cut level. Half the vertex count is taken
                // as the top end cap. If fewer than that many reach the cut height, one more step
                // is added so the whole sloped end lies above the cut.
                List<Point> list = this.GetSolidVertices(a);
                int remaining = list.Count / 2;
                for (int i = 0; i < list.Count; i++)
                {
                    if (Compare.GE(list[i].Z, m.Z + cutHeight))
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
                    a.StartPoint += vector * (double)this.data.columnRound;
                }
            }
        }
        // A pile toe above the footing level means the chosen height does not reach below the
        // part. The user is warned, but the pile is still kept.
        if (Compare.GT(a.EndPoint.Z, m.Z))
        {
            Operation.DisplayPrompt(this.localization.GetText("ERR_PILE_BELOW_LEVEL"));
        }
        if (this.data.pileCUType == 0)
        {
            a.CastUnitType = Part.CastUnitTypeEnum.CAST_IN_PLACE;
        }
        else
        {
            a.CastUnitType = Part.CastUnitTypeEnum.PRECAST;
        }
        d.Name = this.data.pileName;
        d.StartPoint = new Point(a.StartPoint);
        d.EndPoint = new Point(a.EndPoint);
        d.Profile.ProfileString = this.data.pileProfile;
        d.Class = this.data.group_no.ToString();
        d.Material.MaterialString = this.data.pileMaterial;
        d.Position.Depth = Position.DepthEnum.MIDDLE;
        d.AssemblyNumber.Prefix = this.data.pilePrefAsmb;
        d.AssemblyNumber.StartNumber = this.data.pileStartAsmb;
        d.PartNumber.Prefix = this.data.pilePrefPart;
        d.PartNumber.StartNumber = this.data.pileStartPart;
        d.CastUnitType = a.CastUnitType;
        d.StartPoint.Z = m.Z + cutHeight;
        // The end of the cut part must reach at least 0.26 below the footing level, so the boolean
        // cut goes fully through the bottom face. A deeper part minimum is used when it lies
        // lower.
        if (m.Z - 0.26 < this.partMinimumPoint.Z)
        {
            d.EndPoint.Z = m.Z - 0.26;
        }
        else
        {
            d.EndPoint.Z = this.partMinimumPoint.Z;
        }
        if (this.data.slopedPile == 1)
        {
            // For sloped piles, both ends of the cut part are moved onto the pile axis at their
            // horizontal levels. This keeps the cut part collinear with the pile.
            d.StartPoint = Intersection.LineSegmentToPlane(new LineSegment(a.StartPoint, a.EndPoint), new GeometricPlane(d.StartPoint, new Vector(0.0, 0.0, 1.0)));
            d.EndPoint = Intersection.LineSegmentToPlane(new LineSegment(a.StartPoint, a.EndPoint), new GeometricPlane(d.EndPoint, new Vector(0.0, 0.0, 1.0)));
            if (this.data.cutOutCB == 0 && this.data.inColumnHeight > 0)
            {
                d.Insert();
            }
            Fitting fitting = new Fitting();
            fitting.Plane = new TSM.Plane();
            fitting.Plane.Origin = new Point((double)this.data.xoffset, (double)this.data.yoffset, m.Z + cutHeight);
            fitting.Plane.AxisX = new Vector(1000.0, 0.0, 0.0);
            fitting.Plane.AxisY = new Vector(0.0, 1000.0, 0.0);
            fitting.Father = d;
            fitting.Insert();
            Fitting fitting2 = new Fitting();
            fitting2.Plane = new TSM.Plane();
            fitting2.Plane.Origin = new Point(d.EndPoint);
            fitting2.Plane.AxisY = new Vector(1000.0, 0.0, 0.0);
            fitting2.Plane.AxisX = new Vector(0.0, 1000.0, 0.0);
            fitting2.Father = d;
            fitting2.Insert();
        }
        else if (this.data.cutOutCB == 0 && this.data.inColumnHeight > 0)
        {
            d.Insert();
        }
        if (this.data.layoutPoint == 1)
        {
            if (this.data.slopedPile == 1)
            {
                this.InsertLayoutPoint(m, cutHeight, d.StartPoint.X, d.StartPoint.Y);
            }
            else
            {
                this.InsertLayoutPoint(m, (double)this.data.inColumnHeight, a.StartPoint.X, a.StartPoint.Y);
            }
        }
        a.Modify();
        // Cuts the pile flat at the level where it enters the host part. The part of the pile
        // inside the footing above this level is removed.
        CutPlane cutPlane = new CutPlane();
        cutPlane.Plane = new TSM.Plane();
        cutPlane.Plane.Origin = new Point(c.X + this.data.xoffset, c.Y + this.data.yoffset, m.Z + cutHeight);
        cutPlane.Plane.AxisX = new Vector(1000.0, 0.0, 0.0);
        cutPlane.Plane.AxisY = new Vector(0.0, 1000.0, 0.0);
        cutPlane.Father = a;
        cutPlane.Insert();
        // Remembers the last pile's cut level. CreateCuts uses this level for every pile.
        this.cutPoint = new Point(c.X + this.data.xoffset, c.Y + this.data.yoffset, m.Z + cutHeight);
        ManageUDA.WriteIntoUda(a, this.data, this.model);
        this.SetPourNumber(a);
    }

    private void InsertLayoutPoint(Point a, double c, double d, double m)
    {
        Component component = new Component();
        component.Name = "OST_COLUMN_DOWEL";
        component.Number = -100000;
        Point origin = new Point(0.0 + d, 0.0 + m, a.Z + c);
        ComponentInput componentInput = new ComponentInput();
        componentInput.AddOneInputPosition(origin);
        component.LoadAttributesFromFile(this.data.layoutPointSettings);
        component.SetComponentInput(componentInput);
        component.Insert();
    }

    private void DeletePourBreaks(Part a, Solid c)
    {
        ModelObjectEnumerator objectsByBoundingBox = this.model.GetModelObjectSelector().GetObjectsByBoundingBox(c.MinimumPoint, c.MaximumPoint);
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
    /// Spaces piles along the circle, starting on the local +X axis. With option 0, the step is
    /// fillAngle/count, for example 360/8 = 45 degrees. Otherwise circularBetweenAngle is used. A
    /// count of zero or less falls back to 8.
    /// </summary>
    private void GetCircularPoints(ref List<Point> a)
    {
        Point point = new Point(this.data.circularRadius, 0.0);
        double x = point.X;
        double y = point.Y;
        double num = this.data.circularBetweenAngle;
        int count = this.data.circularNumberOfPiles;
        if (count <= 0)
        {
            count = 8;
        }
        if (this.data.circularNumberOfPilesOption == 0)
        {
            num = this.data.circularFillAngle / (double)count;
        }
        List<int> list = BrimeViaPlugin.ParseIndices(this.data.circularNotCreatePiles);
        double num2 = 0.0;
        for (int j = 1; j <= count; j++)
        {
            // Indices are 1-based in creation order. A skipped index still advances the angle, so
            // the remaining piles keep their positions.
            if (!list.Contains(j))
            {
                a.Add(new Point(x, y));
            }
            num2 += num;
            double num3 = num2 * Constants.DEG_TO_RAD;
            x = point.X * Math.Cos(num3);
            y = point.X * Math.Sin(num3);
        }
    }

    /// <summary>
    /// OutToPrimarLevel may be stored as a number or as text. Text uses a comma or dot as the
    /// decimal mark. If it is missing or unparsable, TakenLevel is left unchanged. The cast-unit
    /// numbers fall back to 1 when they cannot be read.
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
    /// Collects the distinct solid vertices by value across all faces. Shared corners are counted
    /// once.
    /// </summary>
    private List<Point> GetSolidVertices(Part a)
    {
        List<Point> list = new List<Point>();
        Solid solid = a.GetSolid();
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
    /// Builds the grid row by row, with Y decreasing and X increasing. Piles are numbered 1..n in
    /// that order, and that numbering is what rectangularNotCreatePiles refers to.
    /// rectangularPointPosition picks which of the nine anchor points of the grid extents lies at
    /// the origin.
    /// </summary>
    private void GetRectangularPoints(ref List<Point> a)
    {
        Point point = new Point();
        double num3;
        List<double> list = BrimeViaPlugin.ParseDistances(this.data.rectangularXDistances, out num3);
        double num4;
        List<double> list2 = BrimeViaPlugin.ParseDistances(this.data.rectangularYDistances, out num4);
        switch (this.data.rectangularPointPosition)
        {
            case 0:
                point.Y += num4 / 2.0;
                break;
            case 1:
                point.X -= num3 / 2.0;
                point.Y += num4 / 2.0;
                break;
            case 2:
                point.X -= num3;
                point.Y += num4 / 2.0;
                break;
            case 3:
                break;
            case 4:
                point.X -= num3 / 2.0;
                break;
            case 5:
                point.X -= num3;
                break;
            case 6:
                point.Y += num4;
                break;
            case 7:
                point.X -= num3 / 2.0;
                point.Y += num4;
                break;
            case 8:
                point.X -= num3;
                point.Y += num4;
                break;
            default:
                point.Y -= num4 / 2.0;
                break;
        }
        double num5 = point.X;
        double num6 = point.Y;
        List<int> list3 = BrimeViaPlugin.ParseIndices(this.data.rectangularNotCreatePiles);
        int num7 = 1;
        for (int i = 0; i < list2.Count; i++)
        {
            num6 -= list2[i];
            for (int j = 0; j < list.Count; j++)
            {
                num5 += list[j];
                if (!list3.Contains(num7))
                {
                    a.Add(new Point(num5, num6));
                }
                num7++;
            }
            // X resets to the anchor at the start of every row.
            num5 = point.X;
        }
    }

    /// <summary>
    /// Returns the slope angle in radians. The m output is the horizontal shift of the toe over
    /// height a. The o output is the horizontal shift of the top over length c. With
    /// slopedDimension 0, d is read as an angle in degrees with its sign flipped. Otherwise d is
    /// read as a horizontal distance and m is d itself.
    /// </summary>
    private double GetSlopeOffsets(double a, double c, double d, out double m, out double o)
    {
        int slopedDimension = this.data.slopedDimension;
        double angle;
        if (slopedDimension == 0)
        {
            angle = Constants.DEG_TO_RAD * d * -1.0;
        }
        else
        {
            // Angle from the given horizontal offset over the vertical leg. For example, d=500 and
            // a=-4000 give about -7.1 degrees.
            angle = Math.Atan(d / a);
        }
        if (slopedDimension != 0)
        {
            m = d;
        }
        else
        {
            m = Math.Tan(angle) * a;
        }
        o = Math.Sin(angle) * c;
        return angle;
    }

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
    /// Each pile gets a temporary cut part. It is turned into a boolean cut on the host and then
    /// deleted, so only the pocket is left.
    /// </summary>
    private void CreatePiles(List<Point> a, Part c, Point d, double m)
    {
        for (int i = 0; i < a.Count; i++)
        {
            Beam pile = new Beam();
            Beam cutPart = new Beam();
            this.CreatePile(ref pile, a[i], ref cutPart, d, m, c);
            pile.Select();
            if (this.data.cutOutCB == 0 && this.data.inColumnHeight > 0)
            {
                cutPart.Class = "1";
                cutPart.Modify();
                if (cutPart != null)
                {
                    BooleanPart booleanPart = new BooleanPart();
                    booleanPart.Father = c;
                    booleanPart.SetOperativePart(cutPart);
                    booleanPart.Insert();
                    cutPart.Delete();
                }
            }
        }
    }

    /// <summary>
    /// When m is false and there are at least three points, the first three points define a plane
    /// and the pick is projected onto it, returning 0. Otherwise it returns the index of the
    /// nearest segment, or -1 if there are fewer than two points.
    /// </summary>
    private int GetClosestPoint(Point a, ArrayList c, ref Point d, bool m)
    {
        int num = -1;
        double num2 = double.MaxValue;
        if (!m && c.Count > 2)
        {
            Vector vector = new Vector((c[0] as Point) - (c[1] as Point));
            vector.Normalize();
            Vector vector2 = new Vector((c[2] as Point) - (c[1] as Point));
            vector2.Normalize();
            GeometricPlane geometricPlane = new GeometricPlane(c[1] as Point, vector, vector2);
            d = Projection.PointToPlane(a, geometricPlane);
            return 0;
        }
        for (int i = 0; i < c.Count - 1; i++)
        {
            double num3 = Distance.PointToLineSegment(a, new LineSegment(c[i] as Point, c[i + 1] as Point));
            if (Compare.LT(num3, num2))
            {
                num2 = num3;
                d = Projection.PointToLine(a, new Line(c[i] as Point, c[i + 1] as Point));
                num = i;
            }
        }
        return num;
    }

    /// <summary>
    /// How the footing is cut depends on the settings. cutOutCB 0 puts a pour break inColumnHeight
    /// below the cut level. cutOutCB nonzero with a depth of 0 puts a pour break at the cut level.
    /// A positive depth cuts a pocket into the host from a plate shaped like the pile face. Old
    /// pour breaks inside each pile's box are deleted first, so they are not duplicated when the
    /// plug-in runs again.
    /// </summary>
    private void CreateCuts(Part a, List<Part> c, int d)
    {
        if (this.data.cutOutCB == 0)
        {
            foreach (Part part in c)
            {
                if (part == null)
                {
                    continue;
                }
                Solid solid = part.GetSolid();
                List<Point> list = BrimeViaPlugin.GetBoundingRectangle(solid, this.cutPoint.Z - (double)d);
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
        if (d == 0)
        {
            foreach (Part current2 in c)
            {
                if (current2 != null)
                {
                    Solid solid2 = current2.GetSolid();
                    List<Point> list2 = BrimeViaPlugin.GetBoundingRectangle(solid2, this.cutPoint.Z);
                    this.DeletePourBreaks(current2, solid2);
                    Vector[] vertices2 = new Vector[]
                    {
                        new Vector(list2[0]),
                        new Vector(list2[1]),
                        new Vector(list2[2]),
                        new Vector(list2[3])
                    };
                    int[][] polygons2 = new int[][]
                    {
                        new int[vertices2.Length]
                    };
                    for (int j = 0; j < vertices2.Length; j++)
                    {
                        polygons2[0][j] = j;
                    }
                    Dictionary<int, int[][]> dictionary2 = new Dictionary<int, int[][]>();
                    PourBreak pourBreak2 = new PourBreak();
                    pourBreak2.Polymesh = new FacetedBrep(vertices2, polygons2, dictionary2);
                    pourBreak2.Insert();
                }
            }
            return;
        }
        if (d > 0)
        {
            a.Select();
            foreach (Part part2 in c)
            {
                if (part2 != null)
                {
                    List<double> o = new List<double>
                    {
                        this.data.slopedDimensionX,
                        this.data.slopedDimensionY
                    };
                    List<Point> list3 = BrimeViaPlugin.GetCutContour((Beam)part2, this.cutPoint, this.data.slopedPile, d, o);
                    if (list3.Count > 0)
                    {
                        this.DeletePourBreaks(part2, part2.GetSolid());
                        // The plate is extended by 0.3 beyond the pocket depth. The 0.3 offsets in
                        // GetCutContour give the same clearance around the pile.
                        double thickness = System.Convert.ToDouble(d) + 0.3;
                        ContourPlate part3 = BrimeViaPlugin.CreateSlopePlate(list3, thickness);
                        if (part3 != null)
                        {
                            BooleanPart booleanPart = new BooleanPart();
                            booleanPart.Father = a;
                            booleanPart.SetOperativePart(part3);
                            booleanPart.Insert();
                        }
                        part3.Delete();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Temporary helper beams carry the points through the change to the global plane. After
    /// Select, their coordinates come back in global terms. They are deleted once the new plane is
    /// set.
    /// </summary>
    private void SetWorkPlane(Point a, Point c, LineSegment d)
    {
        Beam beam = new Beam(d.Point1, d.Point2);
        beam.Profile.ProfileString = "EXM_DELETE";
        beam.Insert();
        Beam beam2 = new Beam(a, new Point(a.X, a.Y, a.Z + 1000.0));
        beam2.Profile.ProfileString = "EXM_DELETE";
        beam2.Insert();
        Beam beam3 = new Beam(c, new Point(c.X, c.Y, c.Z + 1000.0));
        beam3.Profile.ProfileString = "EXM_DELETE";
        beam3.Insert();
        this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new Tekla.Structures.Model.TransformationPlane());
        beam2.Select();
        beam3.Select();
        beam2.StartPoint.Z = 0.0;
        if (Compare.NZ(this.TakenLevel))
        {
            // The local origin is lowered by the project level OutToPrimarLevel. Heights entered
            // by the user are then measured from that level.
            beam2.StartPoint.Z = -this.TakenLevel;
        }
        switch (this.data.rotation)
        {
            case 1:
                this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new Tekla.Structures.Model.TransformationPlane(beam2.StartPoint, new Vector(0.0, 1.0, 0.0), new Vector(-1.0, 0.0, 0.0)));
                break;
            case 2:
                this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new Tekla.Structures.Model.TransformationPlane(beam2.StartPoint, new Vector(1.0, 0.0, 0.0), new Vector(0.0, 1.0, 0.0)));
                break;
            default:
                {
                    beam.Select();
                    // Case 0 flattens the reference segment onto Z=0. The local X then follows the
                    // host direction horizontally, and Y is taken perpendicular to it.
                    beam.StartPoint = Projection.PointToPlane(beam.StartPoint, new GeometricPlane(new Point(0.0, 0.0, 0.0), new Vector(1.0, 0.0, 0.0), new Vector(0.0, 1.0, 0.0)));
                    beam.EndPoint = Projection.PointToPlane(beam.EndPoint, new GeometricPlane(new Point(0.0, 0.0, 0.0), new Vector(1.0, 0.0, 0.0), new Vector(0.0, 1.0, 0.0)));
                    Vector vector = new Vector(beam.EndPoint - beam.StartPoint);
                    Vector axisX = Vector.Cross(vector, new Vector(0.0, 0.0, -1.0));
                    this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(new Tekla.Structures.Model.TransformationPlane(beam2.StartPoint, vector, axisX));
                    break;
                }
        }
        beam.Delete();
        beam2.Delete();
        beam3.Delete();
    }

    private void SetPourNumber(Part a)
    {
        ModelObjectEnumerator pours = a.GetPours();
        while (pours.MoveNext())
        {
            PourObject pourObject = pours.Current as PourObject;
            if (pourObject != null)
            {
                PourObject pourObject2 = pours.Current as PourObject;
                pourObject2.PourNumber = this.data.PourNumber.ToString();
                pourObject2.Modify();
            }
        }
    }
}
