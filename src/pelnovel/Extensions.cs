/*
 * Converts an untyped ArrayList of points into a typed List<Point> by casting each item.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace pelnovel.Extensions
{
    public static class ArrayListExtensions
    {
        /// <summary>
        /// The list's items as points.
        /// </summary>
        public static List<Point> ToPointList(this ArrayList list)
        {
            // Any item that is not a Point throws InvalidCastException.
            return list.Cast<Point>().ToList();
        }
    }
}
