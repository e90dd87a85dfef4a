/*
 * Declares the attribute sources, grouped as part, assembly, project, user input and plugin
 * entries, plus a two-integer value type.
 */
using System.Windows.Forms;
using pelnovel;
using Tekla.Structures;
using Tekla.Structures.Datatype;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using Point = Tekla.Structures.Geometry3d.Point;

/// <summary>
/// Members take implicit values from zero in declaration order, so PART_NAME is 0 and ASSEMBLY_NAME
/// is 10; inserting or reordering members shifts every later value.
/// </summary>
public enum SourceAttributes
{
    //PART
    PART_NAME,
    PART_PROFILE,
    PART_MATERIAL,
    PART_PREFIX,
    PART_START_NUMBER,
    PART_POSITION_NUMBER,
    PART_CLASS,
    PART_FINISH,
    PART_TEMPLATE,
    PART_UDA,
    //ASSEMBLY
    ASSEMBLY_NAME,
    ASSEMBLY_TYPE,
    ASSEMBLY_PREFIX,
    ASSEMBLY_START_NUMBER,
    ASSEMBLY_POSITON_NUMBER,
    ASSEMBLY_TEMPLATE,
    ASSEMBLY_UDA,
    //PROJECT
    PROJECT_NUMBER,
    PROJECT_NAME,
    PROJECT_BUILDER,
    PROJECT_OBJECT,
    PROJECT_ADDRESS,
    PROJECT_DESIGNER,
    PROJECT_START_DATE,
    PROJECT_END_DATE,
    PROJECT_INFO1,
    PROJECT_INFO2,
    PROJECT_UDA,
    //INPUT
    USER_INPUT,
    // PLUGIN
    TOP_FOUNDATION_PILE,
    DOWELLENGTH,
    PILETOP_IN_CON,
    ADVANCED_INPUT
}

/// <summary>
/// As a struct, assignment copies both fields, and a default instance holds zero in each.
/// </summary>
internal struct IntPair
{
    public int First;
    public int Second;
}
