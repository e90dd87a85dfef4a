/*
 * Declares a contract for any type that can return its weld structure data as a list of
 * Connection.weldStructureData entries.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Tekla.Structures.Model.UI;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Catalogs;
using T3D=Tekla.Structures.Geometry3d;
namespace pelnovel
{
    public interface IConnectionWeld
    {
        List<Connection.weldStructureData> GetWeldStructureList();
    }
}
