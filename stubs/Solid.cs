// Stand-in for Tekla Structures (the host CAD system, not available here): a convex solid as a list of planar faces, written from the plug-in's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    /// <summary>Convex polyhedron: each face is one loop of points, counter-clockwise seen from outside.</summary>
    public class Solid
    {
        public enum SolidCreationTypeEnum
        {
            NORMAL,
            FITTED
        }

        private const double Eps = 1e-6;
        private readonly List<List<Point>> faces = new List<List<Point>>();

        private Solid() { }

        public Point MinimumPoint
        {
            get { return Bound(-1.0); }
        }

        public Point MaximumPoint
        {
            get { return Bound(1.0); }
        }

        /// <summary>Where the segment p1-p2 enters and leaves the solid, nearest p1 first.</summary>
        public ArrayList Intersect(Point p1, Point p2)
        {
            // This stub treats the solid as convex and returns at most two points, an entry and an
            // exit, both clipped to the segment; a segment that starts inside yields only its exit
            // point. Tekla's own Solid also handles non-convex shapes, where a line can cross the
            // surface more than twice.
            ArrayList result = new ArrayList();
            Vector d = new Vector(p2 - p1);
            double length = d.GetLength();
            if (faces.Count == 0 || length < 1e-12)
            {
                return result;
            }
            Vector u = d * (1.0 / length);
            double tEnter = 0.0, tExit = length;
            bool entered = false, exited = false;
            foreach (List<Point> face in faces)
            {
                Vector n = Normal(face);
                if (n.GetLength() == 0.0)
                {
                    continue;
                }
                double num = n.Dot(new Vector(p1 - Centroid(face)));
                double den = n.Dot(u);
                if (Math.Abs(den) < 1e-12)
                {
                    if (num > Eps)
                    {
                        return result;
                    }
                    continue;
                }
                double t = -num / den;
                if (den < 0.0 && t > tEnter - 1e-9)
                {
                    tEnter = Math.Max(tEnter, t);
                    entered = true;
                }
                else if (den > 0.0 && t < tExit + 1e-9)
                {
                    tExit = Math.Min(tExit, t);
                    exited = true;
                }
            }
            if (tEnter > tExit + Eps)
            {
                return result;
            }
            if (entered)
            {
                result.Add(p1 + u * tEnter);
            }
            if (exited && (!entered || tExit - tEnter > Eps))
            {
                result.Add(p1 + u * tExit);
            }
            return result;
        }

        public Tekla.Structures.Solid.FaceEnumerator GetFaceEnumerator()
        {
            List<Tekla.Structures.Solid.Face> list = new List<Tekla.Structures.Solid.Face>();
            foreach (List<Point> face in faces)
            {
                list.Add(new Tekla.Structures.Solid.Face(face));
            }
            return new Tekla.Structures.Solid.FaceEnumerator(list);
        }

        /// <summary>Box along start->end: height along up (made perpendicular), width along axis x up, centred.</summary>
        internal static Solid Box(Point start, Point end, Vector up, double height, double width)
        {
            Vector axis = new Vector(end - start).GetNormal();
            Vector h = new Vector(up - axis * axis.Dot(up)).GetNormal() * (height / 2.0);
            Vector w = axis.Cross(h).GetNormal() * (width / 2.0);
            List<Point> contour = new List<Point>
            {
                start + h + w,
                start - h + w,
                start - h - w,
                start + h - w
            };
            return Prism(contour, new Vector(end - start));
        }

        /// <summary>The planar convex contour swept by extrusion.</summary>
        internal static Solid Prism(IList<Point> contour, Vector extrusion)
        {
            Solid solid = new Solid();
            List<Point> bottom = new List<Point>();
            foreach (Point p in contour)
            {
                if (bottom.Count == 0 || !bottom[bottom.Count - 1].Equals(p))
                {
                    bottom.Add(new Point(p));
                }
            }
            if (bottom.Count > 1 && bottom[0].Equals(bottom[bottom.Count - 1]))
            {
                bottom.RemoveAt(bottom.Count - 1);
            }
            if (bottom.Count < 3 || extrusion.GetLength() < Eps)
            {
                return solid;
            }
            List<Point> top = bottom.ConvertAll(p => p + extrusion);
            solid.faces.Add(Copy(bottom));
            solid.faces.Add(Copy(top));
            for (int i = 0; i < bottom.Count; i++)
            {
                int j = (i + 1) % bottom.Count;
                solid.faces.Add(Copy(new List<Point> { bottom[i], bottom[j], top[j], top[i] }));
            }
            List<Point> all = new List<Point>(bottom);
            all.AddRange(top);
            Point inside = Centroid(all);
            foreach (List<Point> face in solid.faces)
            {
                if (Normal(face).Dot(new Vector(Centroid(face) - inside)) < 0.0)
                {
                    face.Reverse();
                }
            }
            return solid;
        }

        /// <summary>Removes the part where (p - origin) . removeSide > 0 and closes the cut with a cap face.</summary>
        internal void CutAway(Point origin, Vector removeSide)
        {
            Vector n = removeSide.GetNormal();
            if (n.GetLength() == 0.0)
            {
                return;
            }
            Func<Point, double> side = p => n.Dot(new Vector(p - origin));
            bool anyIn = false, anyOut = false;
            foreach (List<Point> face in faces)
            {
                foreach (Point p in face)
                {
                    double s = side(p);
                    anyIn |= s < -Eps;
                    anyOut |= s > Eps;
                }
            }
            if (!anyOut)
            {
                return;
            }
            if (!anyIn)
            {
                faces.Clear();
                return;
            }
            List<List<Point>> kept = new List<List<Point>>();
            List<Point> onPlane = new List<Point>();
            foreach (List<Point> face in faces)
            {
                List<Point> clipped = new List<Point>();
                bool flat = true;
                for (int i = 0; i < face.Count; i++)
                {
                    Point a = face[i];
                    Point b = face[(i + 1) % face.Count];
                    double sa = side(a), sb = side(b);
                    flat &= Math.Abs(sa) <= Eps;
                    if (sa <= Eps)
                    {
                        AddDistinct(clipped, a);
                    }
                    if ((sa < -Eps && sb > Eps) || (sa > Eps && sb < -Eps))
                    {
                        AddDistinct(clipped, Crossing(a, b, sa, sb));
                    }
                }
                if (clipped.Count > 1 && clipped[0].Equals(clipped[clipped.Count - 1]))
                {
                    clipped.RemoveAt(clipped.Count - 1);
                }
                if (flat || clipped.Count < 3)
                {
                    continue;
                }
                kept.Add(clipped);
                foreach (Point p in clipped)
                {
                    if (Math.Abs(side(p)) <= Eps && !onPlane.Contains(p))
                    {
                        onPlane.Add(new Point(p));
                    }
                }
            }
            faces.Clear();
            faces.AddRange(kept);
            if (onPlane.Count < 3)
            {
                return;
            }
            // Order the cap counter-clockwise around its centroid as seen from +n (outside).
            Point c = Centroid(onPlane);
            Vector e1 = new Vector(onPlane[0] - c).GetNormal();
            Vector e2 = n.Cross(e1);
            onPlane.Sort((p, q) => Angle(p, c, e1, e2).CompareTo(Angle(q, c, e1, e2)));
            faces.Add(onPlane);
        }

        /// <summary>A new solid with every vertex transformed.</summary>
        internal Solid Transform(Matrix m)
        {
            Solid solid = new Solid();
            foreach (List<Point> face in faces)
            {
                solid.faces.Add(face.ConvertAll(m.Transform));
            }
            return solid;
        }

        private Point Bound(double sign)
        {
            Point r = null;
            foreach (List<Point> face in faces)
            {
                foreach (Point p in face)
                {
                    if (r == null)
                    {
                        r = new Point(p);
                        continue;
                    }
                    r.X = sign * p.X > sign * r.X ? p.X : r.X;
                    r.Y = sign * p.Y > sign * r.Y ? p.Y : r.Y;
                    r.Z = sign * p.Z > sign * r.Z ? p.Z : r.Z;
                }
            }
            return r ?? new Point();
        }

        // The crossing is computed from the lexically smaller end so both faces sharing the edge get the same values.
        private static Point Crossing(Point a, Point b, double sa, double sb)
        {
            if (b.X < a.X || (b.X == a.X && (b.Y < a.Y || (b.Y == a.Y && b.Z < a.Z))))
            {
                Point tp = a; a = b; b = tp;
                double ts = sa; sa = sb; sb = ts;
            }
            return a + new Vector(b - a) * (sa / (sa - sb));
        }

        private static void AddDistinct(List<Point> list, Point p)
        {
            if (list.Count == 0 || !list[list.Count - 1].Equals(p))
            {
                list.Add(new Point(p));
            }
        }

        private static double Angle(Point p, Point c, Vector e1, Vector e2)
        {
            Vector v = new Vector(p - c);
            return Math.Atan2(v.Dot(e2), v.Dot(e1));
        }

        private static List<Point> Copy(List<Point> points)
        {
            return points.ConvertAll(p => new Point(p));
        }

        private static Point Centroid(List<Point> points)
        {
            Point c = new Point();
            foreach (Point p in points)
            {
                c = c + p;
            }
            return new Point(c.X / points.Count, c.Y / points.Count, c.Z / points.Count);
        }

        // Newell's method: unit normal of a planar loop, pointing to the side it is counter-clockwise from.
        internal static Vector Normal(List<Point> loop)
        {
            Vector n = new Vector();
            for (int i = 0; i < loop.Count; i++)
            {
                Point a = loop[i];
                Point b = loop[(i + 1) % loop.Count];
                n.X += (a.Y - b.Y) * (a.Z + b.Z);
                n.Y += (a.Z - b.Z) * (a.X + b.X);
                n.Z += (a.X - b.X) * (a.Y + b.Y);
            }
            return n.GetNormal();
        }
    }
}

namespace Tekla.Structures.Solid
{
    public class Face
    {
        private readonly List<Point> points;

        internal Face(List<Point> points)
        {
            this.points = points;
        }

        public LoopEnumerator GetLoopEnumerator()
        {
            // Here each face has exactly one loop, its outline. In Tekla a face can carry further
            // loops after the outer one, and those inner loops are the holes in the face.
            return new LoopEnumerator(new List<Loop> { new Loop(points) });
        }
    }

    public class Loop
    {
        private readonly List<Point> points;

        internal Loop(List<Point> points)
        {
            this.points = points;
        }

        public VertexEnumerator GetVertexEnumerator()
        {
            return new VertexEnumerator(points);
        }
    }

    public class FaceEnumerator : ItemEnumerator<Face>
    {
        internal FaceEnumerator(List<Face> items) : base(items) { }
    }

    public class LoopEnumerator : ItemEnumerator<Loop>
    {
        internal LoopEnumerator(List<Loop> items) : base(items) { }
    }

    /// <summary>Gives copies of the vertices, so callers cannot change the solid.</summary>
    public class VertexEnumerator : ItemEnumerator<Point>
    {
        internal VertexEnumerator(List<Point> items) : base(items.ConvertAll(p => new Point(p))) { }
    }
}
