using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace pelnovel
{
    /// <summary>
    /// Small geometry helpers.
    /// </summary>
    public static class Geo
    {
        /// <summary>
        /// Whether the point lies inside the polygon, both seen from above (X and Y only; Z is
        /// ignored). A point on an edge (within Compare.EPSILON) counts as inside when
        /// edgeIsInside is true, as outside otherwise.
        /// </summary>
        public static bool IsPointInsidePolygon2D(Polygon polygon, Point point, bool edgeIsInside)
        {
            int count = polygon.Points.Count;
            bool inside = false;
            for (int i = 0, j = count - 1; i < count; j = i++)
            {
                Point a = (Point)polygon.Points[j];
                Point b = (Point)polygon.Points[i];
                if (IsOnSegment2D(a, b, point))
                {
                    return edgeIsInside;
                }
                if ((b.Y > point.Y) != (a.Y > point.Y) && point.X < (a.X - b.X) * (point.Y - b.Y) / (a.Y - b.Y) + b.X)
                {
                    inside = !inside;
                }
            }
            return inside;
        }

        private static bool IsOnSegment2D(Point a, Point b, Point p)
        {
            return Compare.ZR(Distance.PointToLineSegment(new Point(p.X, p.Y), new LineSegment(new Point(a.X, a.Y), new Point(b.X, b.Y))));
        }
    }
}
