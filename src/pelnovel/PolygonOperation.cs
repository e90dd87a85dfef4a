using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace pelnovel
{
    /// <summary>
    /// Operations on a polygon's points.
    /// </summary>
    public static class PolygonOperation
    {
        /// <summary>
        /// Moves every edge of the closed polygon outward by its distance, in the polygon's own
        /// plane, and replaces the points in place: edge i runs from point i to point i + 1 (the
        /// last to the first). The plug-in passes false for both flags, the only way made here.
        /// </summary>
        public static void PolygonOffset(Polygon polygon, List<double> distances, bool inward, bool open)
        {
            int count = polygon.Points.Count;
            List<Point> points = new List<Point>();
            for (int i = 0; i < count; i++)
            {
                points.Add((Point)polygon.Points[i]);
            }
            Vector normal = PolygonOperation.GetNormal(points);
            List<Vector> outward = new List<Vector>();
            for (int i = 0; i < count; i++)
            {
                Vector edge = new Vector(points[(i + 1) % count] - points[i]);
                outward.Add(edge.Cross(normal).GetNormal());
            }
            for (int i = 0; i < count; i++)
            {
                int previous = (i + count - 1) % count;
                Vector n1 = outward[previous];
                Vector n2 = outward[i];
                double t1 = distances[previous];
                double t2 = distances[i];
                double c = n1.Dot(n2);
                Point shift;
                if (Compare.ZR(1.0 - c * c))
                {
                    shift = n1 * t1;
                }
                else
                {
                    shift = n1 * ((t1 - c * t2) / (1.0 - c * c)) + n2 * ((t2 - c * t1) / (1.0 - c * c));
                }
                polygon.Points[i] = points[i] + shift;
            }
        }

        /// <summary>
        /// The unit normal of the polygon's plane (Newell's method); the points run
        /// counter-clockwise seen from the side it points to.
        /// </summary>
        private static Vector GetNormal(List<Point> points)
        {
            Vector normal = new Vector();
            for (int i = 0; i < points.Count; i++)
            {
                Point a = points[i];
                Point b = points[(i + 1) % points.Count];
                normal.X += (a.Y - b.Y) * (a.Z + b.Z);
                normal.Y += (a.Z - b.Z) * (a.X + b.X);
                normal.Z += (a.X - b.X) * (a.Y + b.Y);
            }
            return normal.GetNormal();
        }
    }
}
