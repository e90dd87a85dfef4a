/*
 * Holds a Tekla Structures plugin's settings as public fields. Each field carries a
 * StructuresField attribute naming the attribute the plugin framework fills it from and stores it
 * under. The class has no methods and is a flat record that other code reads and writes. Its
 * fields cover connection and default names, pile shape, numbering and placement values, ten
 * numbered sets of cb and text settings, and the rectangular and circular pile layouts.
 */
using Tekla.Structures.Datatype;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Plugins;

/// <summary>
/// Each field's C# type is int, double or string, and its attribute name often differs from its
/// field name, so stored and dialog values are matched by the attribute string, not by the field
/// name.
/// </summary>
public class StructuresData
{
    /// <summary>
    /// The auto connection and auto defaults names and the connection code are kept as plain
    /// strings.
    /// </summary>
    [StructuresField("ac_root")]
    public string AutoConnection;

    [StructuresField("ad_root")]
    public string AutoDefaults;

    [StructuresField("joint_code")]
    public string ConnectionCode;

    [StructuresField("group_no")]
    public int group_no;

    /// <summary>
    /// Locked is bound to OBJECT_LOCKED, an upper-case name unlike most keys here, so the string
    /// must be kept exactly as written.
    /// </summary>
    [StructuresField("OBJECT_LOCKED")]
    public int Locked;

    /// <summary>
    /// RotationAngleX is bound to zang2 and RotationAngleY to zang1, so the digits run opposite to
    /// the X and Y order of the fields; swapping the two strings would swap the stored angles.
    /// </summary>
    [StructuresField("zang2")]
    public double RotationAngleX;

    [StructuresField("zang1")]
    public double RotationAngleY;

    [StructuresField("zsuunta")]
    public int UpDirection;

    [StructuresField("columnRound")]
    public int columnRound;

    [StructuresField("cutOutCB")]
    public int cutOutCB;

    /// <summary>
    /// dowelHeight, height, inColumnHeight and overlength are ints, so they hold whole numbers
    /// only, while the rotation angles above are doubles.
    /// </summary>
    [StructuresField("dowelHeight")]
    public int dowelHeight;

    [StructuresField("height")]
    public int height;

    [StructuresField("inColumnHeight")]
    public int inColumnHeight;

    [StructuresField("layoutPoint")]
    public int layoutPoint;

    [StructuresField("layoutPointSet")]
    public string layoutPointSettings;

    [StructuresField("overlength")]
    public int overlength;

    [StructuresField("pileCUType")]
    public int pileCUType;

    /// <summary>
    /// Several attribute names here contain dots, such as pile.material and pile.profile, and must
    /// be matched exactly, dot included.
    /// </summary>
    [StructuresField("pile.material")]
    public string pileMaterial;

    [StructuresField("pileName")]
    public string pileName;

    /// <summary>
    /// The assembly prefix is bound to prefix_pile.pos2 and the part prefix to prefix_pile.pos; the
    /// two start numbers below follow the same pairing, with pos2 for assembly and pos for part.
    /// </summary>
    [StructuresField("prefix_pile.pos2")]
    public string pilePrefAsmb;

    [StructuresField("prefix_pile.pos")]
    public string pilePrefPart;

    [StructuresField("pile.profile")]
    public string pileProfile;

    [StructuresField("startno_pile.pos2")]
    public int pileStartAsmb;

    [StructuresField("startno_pile.pos")]
    public int pileStartPart;

    [StructuresField("PourNumber")]
    public int PourNumber;

    /// <summary>
    /// rotation is an int here, unlike the double rotation fields of the rectangular and circular
    /// layouts further down.
    /// </summary>
    [StructuresField("rotation")]
    public int rotation;

    [StructuresField("roundOffset")]
    public int roundOffset;

    // Slope
    [StructuresField("slopedDimension")]
    public int slopedDimension;

    // Slope
    [StructuresField("slopedDimX")]
    public double slopedDimensionX;

    // Slope
    [StructuresField("slopedDimY")]
    public double slopedDimensionY;

    // Slope
    [StructuresField("slopedPile")]
    public int slopedPile;

    [StructuresField("SplitPiles")]
    public int SplitPiles;

    [StructuresField("xoffset")]
    public int xoffset;

    [StructuresField("yoffset")]
    public int yoffset;

    /// <summary>
    /// This starts the first of ten sets, each of nine fields: cbAssembly, cbFrom, cbPart,
    /// cbProject, cbType, sourceText, textAdvanced, textAdvancedS and textTarget. In this first set
    /// only the field names end in 1, so cbAssembly1 is stored as cbAssembly; in sets 2 to 10 both
    /// names end in the set number.
    /// </summary>
    [StructuresField("cbAssembly")]
    public int cbAssembly1;

    [StructuresField("cbFrom")]
    public int cbFrom1;

    [StructuresField("cbPart")]
    public int cbPart1;

    [StructuresField("cbProject")]
    public int cbProject1;

    [StructuresField("cbType")]
    public int cbType1;

    [StructuresField("sourceText")]
    public string sourceText1;

    [StructuresField("textAdvanced")]
    public string textAdvanced1;

    [StructuresField("textAdvancedS")]
    public string textAdvancedS1;

    [StructuresField("textTarget")]
    public string textTarget1;

    /// <summary>
    /// From this set on, each field name and its attribute name share the same numeric suffix, so
    /// for example cbAssembly2 maps to cbAssembly2.
    /// </summary>
    [StructuresField("cbAssembly2")]
    public int cbAssembly2;

    [StructuresField("cbFrom2")]
    public int cbFrom2;

    [StructuresField("cbPart2")]
    public int cbPart2;

    [StructuresField("cbProject2")]
    public int cbProject2;

    [StructuresField("cbType2")]
    public int cbType2;

    [StructuresField("sourceText2")]
    public string sourceText2;

    [StructuresField("textAdvanced2")]
    public string textAdvanced2;

    [StructuresField("textAdvancedS2")]
    public string textAdvancedS2;

    [StructuresField("textTarget2")]
    public string textTarget2;

    [StructuresField("cbAssembly3")]
    public int cbAssembly3;

    [StructuresField("cbFrom3")]
    public int cbFrom3;

    [StructuresField("cbPart3")]
    public int cbPart3;

    [StructuresField("cbProject3")]
    public int cbProject3;

    [StructuresField("cbType3")]
    public int cbType3;

    [StructuresField("sourceText3")]
    public string sourceText3;

    [StructuresField("textAdvanced3")]
    public string textAdvanced3;

    [StructuresField("textAdvancedS3")]
    public string textAdvancedS3;

    [StructuresField("textTarget3")]
    public string textTarget3;

    [StructuresField("cbAssembly4")]
    public int cbAssembly4;

    [StructuresField("cbFrom4")]
    public int cbFrom4;

    [StructuresField("cbPart4")]
    public int cbPart4;

    [StructuresField("cbProject4")]
    public int cbProject4;

    [StructuresField("cbType4")]
    public int cbType4;

    [StructuresField("sourceText4")]
    public string sourceText4;

    [StructuresField("textAdvanced4")]
    public string textAdvanced4;

    [StructuresField("textAdvancedS4")]
    public string textAdvancedS4;

    [StructuresField("textTarget4")]
    public string textTarget4;

    [StructuresField("cbAssembly5")]
    public int cbAssembly5;

    [StructuresField("cbFrom5")]
    public int cbFrom5;

    [StructuresField("cbPart5")]
    public int cbPart5;

    [StructuresField("cbProject5")]
    public int cbProject5;

    [StructuresField("cbType5")]
    public int cbType5;

    [StructuresField("sourceText5")]
    public string sourceText5;

    [StructuresField("textAdvanced5")]
    public string textAdvanced5;

    [StructuresField("textAdvancedS5")]
    public string textAdvancedS5;

    [StructuresField("textTarget5")]
    public string textTarget5;

    [StructuresField("cbAssembly6")]
    public int cbAssembly6;

    [StructuresField("cbFrom6")]
    public int cbFrom6;

    [StructuresField("cbPart6")]
    public int cbPart6;

    [StructuresField("cbProject6")]
    public int cbProject6;

    [StructuresField("cbType6")]
    public int cbType6;

    [StructuresField("sourceText6")]
    public string sourceText6;

    [StructuresField("textAdvanced6")]
    public string textAdvanced6;

    [StructuresField("textAdvancedS6")]
    public string textAdvancedS6;

    [StructuresField("textTarget6")]
    public string textTarget6;

    [StructuresField("cbAssembly7")]
    public int cbAssembly7;

    [StructuresField("cbFrom7")]
    public int cbFrom7;

    [StructuresField("cbPart7")]
    public int cbPart7;

    [StructuresField("cbProject7")]
    public int cbProject7;

    [StructuresField("cbType7")]
    public int cbType7;

    [StructuresField("sourceText7")]
    public string sourceText7;

    [StructuresField("textAdvanced7")]
    public string textAdvanced7;

    [StructuresField("textAdvancedS7")]
    public string textAdvancedS7;

    [StructuresField("textTarget7")]
    public string textTarget7;

    [StructuresField("cbAssembly8")]
    public int cbAssembly8;

    [StructuresField("cbFrom8")]
    public int cbFrom8;

    [StructuresField("cbPart8")]
    public int cbPart8;

    [StructuresField("cbProject8")]
    public int cbProject8;

    [StructuresField("cbType8")]
    public int cbType8;

    [StructuresField("sourceText8")]
    public string sourceText8;

    [StructuresField("textAdvanced8")]
    public string textAdvanced8;

    [StructuresField("textAdvancedS8")]
    public string textAdvancedS8;

    [StructuresField("textTarget8")]
    public string textTarget8;

    [StructuresField("cbAssembly9")]
    public int cbAssembly9;

    [StructuresField("cbFrom9")]
    public int cbFrom9;

    [StructuresField("cbPart9")]
    public int cbPart9;

    [StructuresField("cbProject9")]
    public int cbProject9;

    [StructuresField("cbType9")]
    public int cbType9;

    [StructuresField("sourceText9")]
    public string sourceText9;

    [StructuresField("textAdvanced9")]
    public string textAdvanced9;

    [StructuresField("textAdvancedS9")]
    public string textAdvancedS9;

    [StructuresField("textTarget9")]
    public string textTarget9;

    [StructuresField("cbAssembly10")]
    public int cbAssembly10;

    [StructuresField("cbFrom10")]
    public int cbFrom10;

    [StructuresField("cbPart10")]
    public int cbPart10;

    [StructuresField("cbProject10")]
    public int cbProject10;

    [StructuresField("cbType10")]
    public int cbType10;

    [StructuresField("sourceText10")]
    public string sourceText10;

    [StructuresField("textAdvanced10")]
    public string textAdvanced10;

    [StructuresField("textAdvancedS10")]
    public string textAdvancedS10;

    /// <summary>
    /// textTarget10 closes the tenth and last numbered set.
    /// </summary>
    [StructuresField("textTarget10")]
    public string textTarget10;

    /// <summary>
    /// The rectangular layout fields start here. createRectangular is an int, and the X and Y
    /// distances and the piles not to create are kept as raw strings rather than numbers.
    /// </summary>
    [StructuresField("CreateRectang")]
    public int createRectangular;

    [StructuresField("RectangNotCreate")]
    public string rectangularNotCreatePiles;

    [StructuresField("RectangPtPos")]
    public int rectangularPointPosition;

    /// <summary>
    /// rectangularRotation is a double, so it can hold fractional angles, unlike the int rotation
    /// field above.
    /// </summary>
    [StructuresField("RectangRotation")]
    public double rectangularRotation;

    [StructuresField("RectangXDist")]
    public string rectangularXDistances;

    [StructuresField("RectangYDist")]
    public string rectangularYDistances;

    /// <summary>
    /// The circular layout fields mirror the rectangular ones. The angles, radius and rotation are
    /// doubles, the piles not to create are a string, and the pile count is an int with a separate
    /// int option field beside it.
    /// </summary>
    [StructuresField("CircBetwAngle")]
    public double circularBetweenAngle;

    [StructuresField("CircFillAngle")]
    public double circularFillAngle;

    [StructuresField("CircNotCreate")]
    public string circularNotCreatePiles;

    [StructuresField("CircNumPiles")]
    public int circularNumberOfPiles;

    /// <summary>
    /// circularNumberOfPilesOption is bound to CircNumPilesOpt and is stored apart from the count
    /// itself in CircNumPiles.
    /// </summary>
    [StructuresField("CircNumPilesOpt")]
    public int circularNumberOfPilesOption;

    [StructuresField("CircularRadius")]
    public double circularRadius;

    [StructuresField("CircRotation")]
    public double circularRotation;

    /// <summary>
    /// createCircular is bound to CreateCircular and pairs with createRectangular, which is bound
    /// to CreateRectang; both are ints.
    /// </summary>
    [StructuresField("CreateCircular")]
    public int createCircular;
}
