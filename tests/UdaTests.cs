using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;

/// <summary>ManageUDA.WriteIntoUda: the ten rules copying values onto a pile's UDAs.</summary>
public class UdaTests
{
    /// <summary>A stored pile 3000 long, part P-5, assembly A-3, with a few UDAs of its own, of its assembly and of the project.</summary>
    private static Beam Pile()
    {
        Model.Reset();
        Beam pile = new Beam(new Point(0, 0, 0), new Point(0, 0, -3000)) { Name = "PILE", Class = "7" };
        pile.Profile.ProfileString = "D600";
        pile.Material.MaterialString = "C30";
        pile.PartNumber.Prefix = "P";
        pile.PartNumber.StartNumber = 5;
        pile.AssemblyNumber.Prefix = "A";
        pile.AssemblyNumber.StartNumber = 3;
        pile.Insert();
        pile.SetUserProperty("SRC_DBL", 2.5);
        pile.GetAssembly().SetUserProperty("ASM_TXT", "asm-1");
        ProjectInfo info = new Model().GetProjectInfo();
        info.Name = "Bridge";
        info.SetUserProperty("PRJ_CODE", 42);
        return pile;
    }

    /// <summary>Rule slot n (1 has no suffix): source cbFrom with its sub-index, source text, target type (cbType) and name.</summary>
    private static void Rule(Dictionary<string, object> d, int slot, int from, int sub, string source, int type, string target)
    {
        string n = slot == 1 ? string.Empty : slot.ToString();
        d["cbFrom" + n] = from;
        d[(from == 1 ? "cbAssembly" : from == 2 ? "cbProject" : "cbPart") + n] = sub;
        d["sourceText" + n] = source;
        d["cbType" + n] = type;
        d["textTarget" + n] = target;
    }

    private static void Write(Beam pile, Dictionary<string, object> d)
    {
        ManageUDA.WriteIntoUda(pile, PluginHost.CreateData<StructuresData>(d), new Model());
    }

    private static object Value(ModelObject o, string name)
    {
        string s = null;
        int i = 0;
        double f = 0;
        if (o.GetUserProperty(name, ref s))
        {
            return s;
        }
        if (o.GetUserProperty(name, ref i))
        {
            return i;
        }
        return o.GetUserProperty(name, ref f) ? (object)f : null;
    }

    [Fact]
    public void EachSourceIsWrittenAsItsTargetType()
    {
        Beam pile = Pile();
        Dictionary<string, object> d = new Dictionary<string, object>();
        Rule(d, 1, 0, 1, "", 0, "T1"); // part profile -> string
        Rule(d, 2, 0, 4, "", 1, "T2"); // part start number -> integer
        Rule(d, 3, 0, 9, "SRC_DBL", 2, "T3"); // part UDA -> float
        Rule(d, 4, 1, 6, "ASM_TXT", 0, "T4"); // assembly UDA -> string
        Rule(d, 5, 1, 4, "", 0, "T5"); // assembly position number -> string
        Rule(d, 6, 2, 0, "", 0, "T6"); // project name -> string
        Rule(d, 7, 2, 10, "PRJ_CODE", 2, "T7"); // project integer UDA -> float
        Rule(d, 8, 3, 0, "12", 1, "T8"); // user input -> integer
        Rule(d, 9, 4, 0, "", 0, "T9"); // advanced: part name, "-,x", a comma, part start number
        d["textAdvanced9"] = "partName;USER_INPUT,-,x;";
        d["textAdvancedS9"] = "SPECIAL_INPUT_2;partStartNumber";
        Rule(d, 10, 5, 0, "off", 0, "T10"); // cbFrom 5: the slot is off
        Write(pile, d);

        Assert.Equal("D600", Value(pile, "T1"));
        Assert.Equal(5, Value(pile, "T2"));
        Assert.Equal(2.5, Value(pile, "T3"));
        Assert.Equal("asm-1", Value(pile, "T4"));
        Assert.Equal("A-3", Value(pile, "T5"));
        Assert.Equal("Bridge", Value(pile, "T6"));
        Assert.Equal(42.0, Value(pile, "T7"));
        Assert.Equal(12, Value(pile, "T8"));
        Assert.Equal("PILE-,x,5", Value(pile, "T9"));
        Assert.Null(Value(pile, "T10"));
    }

    [Fact]
    public void TemplatesResolveAndFailedLookupsFollowTheTargetType()
    {
        Beam pile = Pile();
        Dictionary<string, object> d = new Dictionary<string, object>();
        Rule(d, 1, 0, 8, "PART_POS", 0, "U1"); // template, a string in content_attributes.txt
        Rule(d, 2, 0, 8, "LENGTH", 2, "U2"); // template, a double: the beam's length
        Rule(d, 3, 0, 9, "MISSING", 1, "U3"); // no such UDA: a plain object, "System.Object" is no integer
        Rule(d, 4, 0, 9, "MISSING", 0, "U4"); // the same into a string target writes the type name
        Rule(d, 5, 3, 0, "12.5", 1, "U5"); // user text that is no integer
        d["sourceText6"] = "x"; // slot 6 never given a source (cbFrom6 unset): off
        d["cbType6"] = 0;
        d["textTarget6"] = "U6";
        Write(pile, d);

        Assert.Equal("P-5", Value(pile, "U1"));
        Assert.Equal(3000.0, Value(pile, "U2"));
        Assert.Null(Value(pile, "U3"));
        Assert.Equal("System.Object", Value(pile, "U4"));
        Assert.Null(Value(pile, "U5"));
        Assert.Null(Value(pile, "U6"));
    }
}
