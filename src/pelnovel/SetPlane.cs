using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace pelnovel
{
    /// <summary>
    /// Works for a while in another work plane: Begin switches to it, End brings the added
    /// polygons back to the plane it started in and restores that plane. The added model objects
    /// are selected again after each switch so that their coordinates follow the plane.
    /// </summary>
    public class SetPlane
    {
        private readonly Model model;
        private readonly List<ModelObject> objects = new List<ModelObject>();
        private readonly List<Polygon> polygons = new List<Polygon>();
        private TransformationPlane startPlane;
        private TransformationPlane plane;

        public SetPlane(Model model)
        {
            this.model = model;
        }

        public void Add(ModelObject[] modelObjects)
        {
            this.objects.AddRange(modelObjects);
        }

        public void Add(Polygon[] polygons)
        {
            this.polygons.AddRange(polygons);
        }

        /// <summary>
        /// Switches to the plane of the coordinate system, which is given in the current plane.
        /// </summary>
        public void Begin(CoordinateSystem coordinateSystem)
        {
            WorkPlaneHandler handler = this.model.GetWorkPlaneHandler();
            this.startPlane = handler.GetCurrentTransformationPlane();
            Matrix toGlobal = this.startPlane.TransformationMatrixToGlobal;
            Point origin = toGlobal.Transform(coordinateSystem.Origin);
            this.plane = new TransformationPlane(origin, new Vector(toGlobal.Transform(coordinateSystem.Origin + coordinateSystem.AxisX) - origin),
                new Vector(toGlobal.Transform(coordinateSystem.Origin + coordinateSystem.AxisY) - origin));
            handler.SetCurrentTransformationPlane(this.plane);
            this.SelectObjects();
        }

        /// <summary>
        /// Converts the points of every added polygon from the Begin plane to the starting plane
        /// and restores the starting plane.
        /// </summary>
        public void End()
        {
            Matrix toGlobal = this.plane.TransformationMatrixToGlobal;
            Matrix toLocal = this.startPlane.TransformationMatrixToLocal;
            foreach (Polygon polygon in this.polygons)
            {
                for (int i = 0; i < polygon.Points.Count; i++)
                {
                    polygon.Points[i] = toLocal.Transform(toGlobal.Transform((Point)polygon.Points[i]));
                }
            }
            this.model.GetWorkPlaneHandler().SetCurrentTransformationPlane(this.startPlane);
            this.SelectObjects();
        }

        private void SelectObjects()
        {
            foreach (ModelObject modelObject in this.objects)
            {
                modelObject.Select();
            }
        }
    }
}
