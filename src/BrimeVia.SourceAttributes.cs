/*
 * Declares, inside the partial plugin form class BrimeVia, the kinds of source an attribute value
 * can come from: part, assembly and project properties, then user input, drawing counter and
 * advanced input.
 */
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;

public partial class BrimeVia : PluginFormBase
{
    /// <summary>
    /// Values run without gaps from 0 to 31: ten part members, seven assembly, eleven project and
    /// four others. Each integer from 0 to 31 therefore casts to exactly one member.
    /// </summary>
    public enum SourceAttributes
    {
        PART_NAME = 0,
        PART_PROFILE = 1,
        PART_MATERIAL = 2,
        PART_PREFIX = 3,
        PART_START_NUMBER = 4,
        PART_POSITION_NUMBER = 5,
        PART_CLASS = 6,
        PART_FINISH = 7,
        PART_TEMPLATE = 8,
        PART_UDA = 9,

        ASSEMBLY_NAME = 10,
        ASSEMBLY_TYPE = 11,
        ASSEMBLY_PREFIX = 12,
        ASSEMBLY_START_NUMBER = 13,
        ASSEMBLY_POSITON_NUMBER = 14,
        ASSEMBLY_TEMPLATE = 15,
        ASSEMBLY_UDA = 16,

        PROJECT_NUMBER = 17,
        PROJECT_NAME = 18,
        PROJECT_BUILDER = 19,
        PROJECT_OBJECT = 20,
        PROJECT_ADDRESS = 21,
        PROJECT_DESIGNER = 22,
        PROJECT_START_DATE = 23,
        PROJECT_END_DATE = 24,
        PROJECT_INFO1 = 25,
        PROJECT_INFO2 = 26,
        PROJECT_UDA = 27,

        USER_INPUT = 28,
        DRAWING_COUNTER = 29,
        DRAWING_COUNTER_LAST_NUMBER = 30,
        ADVANCED_INPUT = 31
    }
}
