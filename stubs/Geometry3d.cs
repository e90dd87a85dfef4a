// Stand-in for Tekla Structures (the host CAD system, not available here): plain 3D geometry written from the plug-in's calls.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Tekla.Structures.Geometry3d
{
    public class Point
    {
        public double X;
        public double Y;
        public double Z;

        public Point() { }

        public Point(double x, double y) : this(x, y, 0.0) { }

        public Point(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Point(Point p) : this(p.X, p.Y, p.Z) { }

        public static Point operator +(Point a, Point b)
        {
            return new Point(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }

        public static Point operator -(Point a, Point b)
        {
            return new Point(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        /// <summary>Equal when every coordinate differs by at most 1e-6.</summary>
        public override bool Equals(object obj)
        {
            Point p = obj as Point;
            return p != null && Math.Abs(X - p.X) <= 1e-6 && Math.Abs(Y - p.Y) <= 1e-6 && Math.Abs(Z - p.Z) <= 1e-6;
        }

        public override int GetHashCode()
        {
            return 0;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", X, Y, Z);
        }
    }

    public class Vector : Point
    {
        public Vector() { }

        public Vector(double x, double y, double z) : base(x, y, z) { }

        public Vector(Point p) : base(p) { }

        public double GetLength()
        {
            return Math.Sqrt(X * X + Y * Y + Z * Z);
        }

        public double Normalize()
        {
            return Normalize(1.0);
        }

        /// <summary>Scales to the given length; a zero vector stays zero and 0 is returned.</summary>
        public double Normalize(double length)
        {
            double l = GetLength();
            if (l == 0.0)
            {
                return 0.0;
            }
            X = X / l * length;
            Y = Y / l * length;
            Z = Z / l * length;
            return GetLength();
        }

        public Vector GetNormal()
        {
            Vector v = new Vector(this);
            v.Normalize();
            return v;
        }

        public double Dot(Vector v)
        {
            return X * v.X + Y * v.Y + Z * v.Z;
        }

        public Vector Cross(Vector v)
        {
            return Cross(this, v);
        }

        public static Vector Cross(Vector a, Vector b)
        {
            return new Vector(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        public static Vector operator *(Vector v, double k)
        {
            return new Vector(v.X * k, v.Y * k, v.Z * k);
        }
    }

    public class Line
    {
        public Line(Point p1, Point p2)
        {
            Origin = new Point(p1);
            Direction = new Vector(p2 - p1);
        }

        public Point Origin { get; set; }

        public Vector Direction { get; set; }
    }

    public class LineSegment
    {
        public LineSegment() : this(new Point(), new Point()) { }

        public LineSegment(Point p1, Point p2)
        {
            Point1 = p1;
            Point2 = p2;
        }

        public Point Point1 { get; set; }

        public Point Point2 { get; set; }
    }

    public class GeometricPlane
    {
        public GeometricPlane(Point origin, Vector normal)
        {
            Origin = origin;
            Normal = normal.GetNormal();
        }

        public GeometricPlane(Point origin, Vector axisX, Vector axisY) : this(origin, axisX.Cross(axisY)) { }

        public Point Origin { get; set; }

        public Vector Normal { get; set; }
    }

    public class CoordinateSystem
    {
        public CoordinateSystem() : this(new Point(), new Vector(1.0, 0.0, 0.0), new Vector(0.0, 1.0, 0.0)) { }

        public CoordinateSystem(Point origin, Vector axisX, Vector axisY)
        {
            Origin = origin;
            AxisX = axisX;
            AxisY = axisY;
        }

        public Point Origin { get; set; }

        public Vector AxisX { get; set; }

        public Vector AxisY { get; set; }
    }

    /// <summary>Rigid transformation: a 3x3 rotation followed by a translation.</summary>
    public class Matrix
    {
        private readonly double[,] m = new double[3, 4];

        private Matrix() { }

        public Point Transform(Point p)
        {
            return new Point(
                m[0, 0] * p.X + m[0, 1] * p.Y + m[0, 2] * p.Z + m[0, 3],
                m[1, 0] * p.X + m[1, 1] * p.Y + m[1, 2] * p.Z + m[1, 3],
                m[2, 0] * p.X + m[2, 1] * p.Y + m[2, 2] * p.Z + m[2, 3]);
        }

        /// <summary>Local coordinates of cs to global ones.</summary>
        internal static Matrix ToGlobal(CoordinateSystem cs)
        {
            Vector[] axes = Axes(cs);
            Matrix r = new Matrix();
            for (int i = 0; i < 3; i++)
            {
                r.m[0, i] = axes[i].X;
                r.m[1, i] = axes[i].Y;
                r.m[2, i] = axes[i].Z;
            }
            r.m[0, 3] = cs.Origin.X;
            r.m[1, 3] = cs.Origin.Y;
            r.m[2, 3] = cs.Origin.Z;
            return r;
        }

        /// <summary>Global coordinates to local ones of cs.</summary>
        internal static Matrix ToLocal(CoordinateSystem cs)
        {
            Vector[] axes = Axes(cs);
            Vector o = new Vector(cs.Origin);
            Matrix r = new Matrix();
            for (int i = 0; i < 3; i++)
            {
                r.m[i, 0] = axes[i].X;
                r.m[i, 1] = axes[i].Y;
                r.m[i, 2] = axes[i].Z;
                r.m[i, 3] = -axes[i].Dot(o);
            }
            return r;
        }

        private static Vector[] Axes(CoordinateSystem cs)
        {
            Vector x = cs.AxisX.GetNormal();
            Vector z = x.Cross(cs.AxisY).GetNormal();
            Vector y = z.Cross(x);
            return new[] { x, y, z };
        }
    }

    public static class Projection
    {
        public static Point PointToLine(Point point, Line line)
        {
            Vector d = line.Direction.GetNormal();
            double t = d.Dot(new Vector(point - line.Origin));
            return line.Origin + d * t;
        }

        public static Point PointToPlane(Point point, GeometricPlane plane)
        {
            Vector n = plane.Normal.GetNormal();
            double s = n.Dot(new Vector(point - plane.Origin));
            return point - n * s;
        }
    }

    public static class Intersection
    {
        /// <summary>The crossing point, or null when parallel or outside the segment by more than 1e-6.</summary>
        public static Point LineSegmentToPlane(LineSegment segment, GeometricPlane plane)
        {
            Vector n = plane.Normal.GetNormal();
            Vector d = new Vector(segment.Point2 - segment.Point1);
            double length = d.GetLength();
            if (length == 0.0)
            {
                return null;
            }
            double den = n.Dot(d) / length;
            if (Math.Abs(den) < 1e-12)
            {
                return null;
            }
            double t = n.Dot(new Vector(plane.Origin - segment.Point1)) / (den * length);
            if (t * length < -1e-6 || (t - 1.0) * length > 1e-6)
            {
                return null;
            }
            return segment.Point1 + d * t;
        }
    }

    public static class Distance
    {
        public static double PointToPoint(Point a, Point b)
        {
            return new Vector(a - b).GetLength();
        }

        public static double PointToLineSegment(Point point, LineSegment segment)
        {
            Vector d = new Vector(segment.Point2 - segment.Point1);
            double l2 = d.Dot(d);
            double t = l2 == 0.0 ? 0.0 : Math.Max(0.0, Math.Min(1.0, d.Dot(new Vector(point - segment.Point1)) / l2));
            return PointToPoint(point, segment.Point1 + d * t);
        }
    }

    public class FacetedBrep
    {
        /// <summary>
        /// This stub ignores the innerWires argument, so a face's holes are dropped and there is no
        /// property that returns them; Tekla's FacetedBrep keeps the inner wires it is given.
        /// </summary>
        public FacetedBrep(Vector[] vertices, int[][] outerWires, IDictionary<int, int[][]> innerWires)
        {
            Vertices = new List<Vector>(vertices);
            OuterWires = outerWires;
        }

        public IList<Vector> Vertices { get; private set; }

        public int[][] OuterWires { get; private set; }
    }
}
