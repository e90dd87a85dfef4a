using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Solid;

namespace pelnovel
{
    /// <summary>
    /// Reads the faces of a part's solid.
    /// </summary>
    public static class Intersect
    {
        /// <summary>
        /// Every face of the part's solid of the given type, as the points of its outer (first)
        /// loop, in the current work plane.
        /// </summary>
        public static List<List<Point>> GetPartFacesPoints(Part part, Solid.SolidCreationTypeEnum type)
        {
            List<List<Point>> faces = new List<List<Point>>();
            FaceEnumerator faceEnumerator = part.GetSolid(type).GetFaceEnumerator();
            while (faceEnumerator.MoveNext())
            {
                LoopEnumerator loopEnumerator = faceEnumerator.Current.GetLoopEnumerator();
                if (!loopEnumerator.MoveNext())
                {
                    continue;
                }
                List<Point> points = new List<Point>();
                VertexEnumerator vertexEnumerator = loopEnumerator.Current.GetVertexEnumerator();
                while (vertexEnumerator.MoveNext())
                {
                    points.Add(vertexEnumerator.Current);
                }
                faces.Add(points);
            }
            return faces;
        }
    }
}
