/*
 * Copies values from a Tekla part, its assembly, the model's project info, StructuresData fields
 * or typed text into user-defined attributes on a created column beam. WriteIntoUda is the entry
 * point: SetupUdaWrite first normalises the combo indexes of the ten numbered slot field groups,
 * then ParseSlot turns each group into a UDAWriterData and drops slots whose source index is 5.
 * For each kept slot, GetContentAttributes reads the value and WriteUda converts it to the slot's
 * target type and sets it on the beam. Advanced slots carry a keyword list built by MakeListUDAs,
 * which GetContentAttributes walks one level deep. The class has no fields, so no state is kept
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using pelnovel;
using Tekla.Structures.Geometry3d;

/// <summary>
/// Static helpers only; every method works from its arguments and the Tekla objects reached through
/// them.
/// </summary>
public static class ManageUDA
{
    /// <summary>
    /// Write information into UDA
    /// </summary>
    /// <param name="createdColumn">Column</param>
    /// <param name="data">All input data</param>
    /// <param name="model"></param>
    public static void WriteIntoUda(Beam createdColumn, StructuresData data, Model model)
    {
        // Filled with one entry per slot that ParseSlot keeps, in slot order 1 to 10.
        List<UDAWriterData> toWrite = new List<UDAWriterData>(); //list of data to write on
        // Must run before the loop: it normalises the combo indexes in data and builds the entries
        // the loop reads.
        SetupUdaWrite(data, ref toWrite); //Setting up UDA's

        // One reader serves every slot; GetContentAttributes only uses it to look up the report
        // property type for template sources.
        ContentAttributesReader reader = new ContentAttributesReader();
        
        //for every UDA data check the value 
        foreach (var element in toWrite)
        {
            // TextBoxFrom is passed as the attribute name argument. For template and UDA sources
            // it names the property to read; for USER_INPUT it is returned as the value itself.
            object output = GetContentAttributes(reader, element.SourceAttribute, createdColumn, element.TextBoxFrom, element, model, data);
            // Slots are written in order, so if two slots share a target UDA name, the later
            // slot's write is the one made last.
            WriteUda(createdColumn, element, output);
        }
    }

    /// <summary>
    /// Revert unset index of assembly, part, project and type to the first item
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    private static int RevertIndexAssemblyPartProject(int index) 
    {
        // Only indexes below -1000 are replaced. For example, -2147483648 becomes 0, while -1 is
        // returned unchanged.
        if (index < -1000)
        {
            // Zero selects the first case of the part, assembly, project and type switches in
            // ParseSlot.
            return 0;
        }
        return index;
    }

    /// <summary>
    /// Parses the advanced text into two parallel lists on uda. Every recognised keyword adds
    /// exactly one SourceAttributes entry and one TextInputs entry, so index i of one list always
    /// pairs with index i of the other. GetContentAttributes relies on that pairing when it walks
    /// the lists.
    /// </summary>
    private static void MakeListUDAs(string toSplit, UDAWriterData uda)
    {
        // Semicolons separate items, so a semicolon can never appear inside an item's text. An
        // empty input gives one empty item, which falls to the default case and adds nothing.
        string[] strings = toSplit.Split(';');
        foreach (var item in strings)
        {
            // Within an item, the first comma-separated field is the keyword. Keywords that take
            // text rejoin the remaining fields with MergeFields.
            string[] fields = item.Split(',');
            // Matching is exact and case-sensitive. Any other keyword, including an empty item
            // from ";;", is skipped without adding to either list.
            switch (fields[0])
            {
                // Fixed-source keywords store an empty text input, because their
                // GetContentAttributes cases never read the name argument.
                case "projektName":
                    uda.SourceAttributes.Add(SourceAttributes.PROJECT_NAME);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "projektNumber":
                    uda.SourceAttributes.Add(SourceAttributes.PROJECT_NUMBER);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "projektBuilder":
                    uda.SourceAttributes.Add(SourceAttributes.PROJECT_BUILDER);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "projektObject":
                    uda.SourceAttributes.Add(SourceAttributes.PROJECT_OBJECT);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "projektAddress":
                    uda.SourceAttributes.Add(SourceAttributes.PROJECT_ADDRESS);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "projektDesigner":
                    uda.SourceAttributes.Add(SourceAttributes.PROJECT_DESIGNER);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "projektStartdate":
                    uda.SourceAttributes.Add(SourceAttributes.PROJECT_START_DATE);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "projektEnddate":
                    uda.SourceAttributes.Add(SourceAttributes.PROJECT_END_DATE);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "projektInfo1":
                    uda.SourceAttributes.Add(SourceAttributes.PROJECT_INFO1);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "projektInfo2":
                    uda.SourceAttributes.Add(SourceAttributes.PROJECT_INFO2);
                    uda.TextInputs.Add(string.Empty);
                    break;
                // For UDA, template and user-input keywords, the text after the first comma is the
                // property name or literal text. For example, "partUDA,MY,NAME" stores PART_UDA
                // with "MY,NAME".
                case "projektUDA":
                    uda.SourceAttributes.Add(SourceAttributes.PROJECT_UDA);
                    uda.TextInputs.Add(MergeFields(fields));
                    break;
                case "assemblyName":
                    uda.SourceAttributes.Add(SourceAttributes.ASSEMBLY_NAME);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "assemblyType":
                    uda.SourceAttributes.Add(SourceAttributes.ASSEMBLY_TYPE);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "assemblyPrefix":
                    uda.SourceAttributes.Add(SourceAttributes.ASSEMBLY_PREFIX);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "assemblyStartNumber":
                    uda.SourceAttributes.Add(SourceAttributes.ASSEMBLY_START_NUMBER);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "assemblyPositionNumber":
                    uda.SourceAttributes.Add(SourceAttributes.ASSEMBLY_POSITON_NUMBER);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "assemblyTemplate":
                    uda.SourceAttributes.Add(SourceAttributes.ASSEMBLY_TEMPLATE);
                    uda.TextInputs.Add(MergeFields(fields));
                    break;
                case "assemblyUDA":
                    uda.SourceAttributes.Add(SourceAttributes.ASSEMBLY_UDA);
                    uda.TextInputs.Add(MergeFields(fields));
                    break;
                case "partName":
                    uda.SourceAttributes.Add(SourceAttributes.PART_NAME);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "partProfile":
                    uda.SourceAttributes.Add(SourceAttributes.PART_PROFILE);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "partMaterial":
                    uda.SourceAttributes.Add(SourceAttributes.PART_MATERIAL);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "partPrefix":
                    uda.SourceAttributes.Add(SourceAttributes.PART_PREFIX);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "partStartNumber":
                    uda.SourceAttributes.Add(SourceAttributes.PART_START_NUMBER);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "partPositionNumber":
                    uda.SourceAttributes.Add(SourceAttributes.PART_POSITION_NUMBER);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "partClass":
                    uda.SourceAttributes.Add(SourceAttributes.PART_CLASS);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "partFinish":
                    uda.SourceAttributes.Add(SourceAttributes.PART_FINISH);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "partTemplate":
                    uda.SourceAttributes.Add(SourceAttributes.PART_TEMPLATE);
                    uda.TextInputs.Add(MergeFields(fields));
                    break;
                case "partUDA":
                    uda.SourceAttributes.Add(SourceAttributes.PART_UDA);
                    uda.TextInputs.Add(MergeFields(fields));
                    break;
                // Stores the merged fields as literal text. "USER_INPUT, mm" yields " mm", and the
                // leading space is kept because nothing trims it.
                case "USER_INPUT":
                    uda.SourceAttributes.Add(SourceAttributes.USER_INPUT);
                    uda.TextInputs.Add(MergeFields(fields));
                    break;
                case "TOP_FOUNDATION_PILE_IN_CONCRETE":
                    uda.SourceAttributes.Add(SourceAttributes.TOP_FOUNDATION_PILE);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "DOWEL_LENGTH":
                    uda.SourceAttributes.Add(SourceAttributes.DOWELLENGTH);
                    uda.TextInputs.Add(string.Empty);
                    break;
                case "PILE_TOP_LENGTH_IN_CONCRETE":
                    uda.SourceAttributes.Add(SourceAttributes.PILETOP_IN_CON);
                    uda.TextInputs.Add(string.Empty);
                    break;
                // The SPECIAL_INPUT keywords take no text from the item. Each one stores
                // USER_INPUT with a fixed string, so the advanced result gets that string
                // verbatim.
                case "SPECIAL_INPUT_1":
                    uda.SourceAttributes.Add(SourceAttributes.USER_INPUT);
                    uda.TextInputs.Add("SPECIAL_TEXT_1");
                    break;
                case "SPECIAL_INPUT_2":
                    uda.SourceAttributes.Add(SourceAttributes.USER_INPUT);
                    // Stores a literal comma as text. This gives the advanced output a comma
                    // without it being split as a field separator.
                    uda.TextInputs.Add(",");
                    break;
                case "SPECIAL_INPUT_3":
                    uda.SourceAttributes.Add(SourceAttributes.USER_INPUT);
                    uda.TextInputs.Add("SPECIAL_TEXT_3");
                    break;
                case "SPECIAL_INPUT_4":
                    uda.SourceAttributes.Add(SourceAttributes.USER_INPUT);
                    uda.TextInputs.Add("SPECIAL_TEXT_4");
                    break;
                case "SPECIAL_INPUT_5":
                    uda.SourceAttributes.Add(SourceAttributes.USER_INPUT);
                    uda.TextInputs.Add("SPECIAL_TEXT_5");
                    break;
                case "SPECIAL_INPUT_6":
                    uda.SourceAttributes.Add(SourceAttributes.USER_INPUT);
                    uda.TextInputs.Add("SPECIAL_TEXT_6");
                    break;
                // Unknown keywords are dropped silently, so a misspelt keyword simply leaves its
                // part out of the concatenated result.
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Rejoins the fields after the keyword with commas, which restores commas that the split in
    /// MakeListUDAs removed. ["partUDA","A","B"] gives "A,B"; a one-element array gives an empty
    /// string.
    /// </summary>
    private static string MergeFields(string[] strings)
    {
        StringBuilder merged = new StringBuilder();

        // Starts at 1 to skip the keyword in element 0.
        for (int i = 1; i < strings.Length; i++)
        {
            // A comma goes before every field except the first one appended, so no comma leads or
            // trails.
            if (i > 1)
            {
                merged.Append(",");
            }
            merged.Append(strings[i]);
        }
        return merged.ToString();
    }

    /// <summary>
    /// Normalises the combo indexes in data, then parses the ten slot field groups in a fixed
    /// order. Only slots for which ParseSlot returns non-null are appended to toWrite.
    /// </summary>
    private static void SetupUdaWrite(StructuresData data, ref List<UDAWriterData> toWrite)
    {
        // Must come before ParseSlot: it turns indexes below -1000 into defaults, and the source
        // index default of 5 is the value ParseSlot treats as "skip this slot".
        RevertAssemblyPartProject(ref data);
        // Each slot passes its own numbered fields. The nine-field pattern repeats up to slot 10,
        // and a new slot needs both a call here and its lines in RevertAssemblyPartProject.
        var toAdd1 = ParseSlot(data.cbFrom1, data.cbPart1, data.cbAssembly1, data.cbProject1, data.sourceText1,
                                          data.textAdvanced1, data.textAdvancedS1, data.textTarget1, data.cbType1);
        if (toAdd1 != null)
        {
            toWrite.Add(toAdd1);
        }

        var toAdd2 = ParseSlot(data.cbFrom2, data.cbPart2, data.cbAssembly2, data.cbProject2, data.sourceText2,
                                              data.textAdvanced2, data.textAdvancedS2, data.textTarget2, data.cbType2);
        if (toAdd2 != null)
        {
            toWrite.Add(toAdd2);
        }
        var toAdd3 = ParseSlot(data.cbFrom3, data.cbPart3, data.cbAssembly3, data.cbProject3, data.sourceText3,
                                              data.textAdvanced3, data.textAdvancedS3, data.textTarget3, data.cbType3);
        if (toAdd3 != null)
        {
            toWrite.Add(toAdd3);
        }
        var toAdd4 = ParseSlot(data.cbFrom4, data.cbPart4, data.cbAssembly4, data.cbProject4, data.sourceText4,
                                              data.textAdvanced4, data.textAdvancedS4, data.textTarget4, data.cbType4);
        if (toAdd4 != null)
        {
            toWrite.Add(toAdd4);
        }
        var toAdd5 = ParseSlot(data.cbFrom5, data.cbPart5, data.cbAssembly5, data.cbProject5, data.sourceText5,
                                              data.textAdvanced5, data.textAdvancedS5, data.textTarget5, data.cbType5);
        if (toAdd5 != null)
        {
            toWrite.Add(toAdd5);
        }
        var toAdd6 = ParseSlot(data.cbFrom6, data.cbPart6, data.cbAssembly6, data.cbProject6, data.sourceText6,
                                              data.textAdvanced6, data.textAdvancedS6, data.textTarget6, data.cbType6);
        if (toAdd6 != null)
        {
            toWrite.Add(toAdd6);
        }
        var toAdd7 = ParseSlot(data.cbFrom7, data.cbPart7, data.cbAssembly7, data.cbProject7, data.sourceText7,
                                              data.textAdvanced7, data.textAdvancedS7, data.textTarget7, data.cbType7);
        if (toAdd7 != null)
        {
            toWrite.Add(toAdd7);
        }
        var toAdd8 = ParseSlot(data.cbFrom8, data.cbPart8, data.cbAssembly8, data.cbProject8, data.sourceText8,
                                              data.textAdvanced8, data.textAdvancedS8, data.textTarget8, data.cbType8);
        if (toAdd8 != null)
        {
            toWrite.Add(toAdd8);
        }
        var toAdd9 = ParseSlot(data.cbFrom9, data.cbPart9, data.cbAssembly9, data.cbProject9, data.sourceText9,
                                              data.textAdvanced9, data.textAdvancedS9, data.textTarget9, data.cbType9);
        if (toAdd9 != null)
        {
            toWrite.Add(toAdd9);
        }
        // The last slot; slots are appended only in ascending order, which sets the write order in
        // WriteIntoUda.
        var toAdd10 = ParseSlot(data.cbFrom10, data.cbPart10, data.cbAssembly10, data.cbProject10, data.sourceText10,
                                              data.textAdvanced10, data.textAdvancedS10, data.textTarget10, data.cbType10);
        if (toAdd10 != null)
        {
            toWrite.Add(toAdd10);
        }
    }

    /// <summary>
    /// Applies the index defaults to every combo of all ten slots. Source indexes default to 5 and
    /// assembly, part, project and type indexes default to 0.
    /// </summary>
    private static void RevertAssemblyPartProject(ref StructuresData data)
    {
        // Assembly indexes below -1000 fall back to the first assembly attribute, NAME.
        data.cbAssembly1 = RevertIndexAssemblyPartProject(data.cbAssembly1);
        data.cbAssembly2 = RevertIndexAssemblyPartProject(data.cbAssembly2);
        data.cbAssembly3 = RevertIndexAssemblyPartProject(data.cbAssembly3);
        data.cbAssembly4 = RevertIndexAssemblyPartProject(data.cbAssembly4);
        data.cbAssembly5 = RevertIndexAssemblyPartProject(data.cbAssembly5);
        data.cbAssembly6 = RevertIndexAssemblyPartProject(data.cbAssembly6);
        data.cbAssembly7 = RevertIndexAssemblyPartProject(data.cbAssembly7);
        data.cbAssembly8 = RevertIndexAssemblyPartProject(data.cbAssembly8);
        data.cbAssembly9 = RevertIndexAssemblyPartProject(data.cbAssembly9);
        data.cbAssembly10 = RevertIndexAssemblyPartProject(data.cbAssembly10);

        // Source indexes use RevertIndexFrom, so an unset source becomes 5 and the slot is skipped
        // instead of defaulting to a part attribute.
        data.cbFrom1 = RevertIndexFrom(data.cbFrom1);
        data.cbFrom2 = RevertIndexFrom(data.cbFrom2);
        data.cbFrom3 = RevertIndexFrom(data.cbFrom3);
        data.cbFrom4 = RevertIndexFrom(data.cbFrom4);
        data.cbFrom5 = RevertIndexFrom(data.cbFrom5);
        data.cbFrom6 = RevertIndexFrom(data.cbFrom6);
        data.cbFrom7 = RevertIndexFrom(data.cbFrom7);
        data.cbFrom8 = RevertIndexFrom(data.cbFrom8);
        data.cbFrom9 = RevertIndexFrom(data.cbFrom9);
        data.cbFrom10 = RevertIndexFrom(data.cbFrom10);

        // Part indexes below -1000 fall back to index 0, which ParseSlot maps to PART_NAME.
        data.cbPart1 = RevertIndexAssemblyPartProject(data.cbPart1);
        data.cbPart2 = RevertIndexAssemblyPartProject(data.cbPart2);
        data.cbPart3 = RevertIndexAssemblyPartProject(data.cbPart3);
        data.cbPart4 = RevertIndexAssemblyPartProject(data.cbPart4);
        data.cbPart5 = RevertIndexAssemblyPartProject(data.cbPart5);
        data.cbPart6 = RevertIndexAssemblyPartProject(data.cbPart6);
        data.cbPart7 = RevertIndexAssemblyPartProject(data.cbPart7);
        data.cbPart8 = RevertIndexAssemblyPartProject(data.cbPart8);
        data.cbPart9 = RevertIndexAssemblyPartProject(data.cbPart9);
        data.cbPart10 = RevertIndexAssemblyPartProject(data.cbPart10);

        data.cbProject1 = RevertIndexAssemblyPartProject(data.cbProject1);
        data.cbProject2 = RevertIndexAssemblyPartProject(data.cbProject2);
        data.cbProject3 = RevertIndexAssemblyPartProject(data.cbProject3);
        data.cbProject4 = RevertIndexAssemblyPartProject(data.cbProject4);
        data.cbProject5 = RevertIndexAssemblyPartProject(data.cbProject5);
        data.cbProject6 = RevertIndexAssemblyPartProject(data.cbProject6);
        data.cbProject7 = RevertIndexAssemblyPartProject(data.cbProject7);
        data.cbProject8 = RevertIndexAssemblyPartProject(data.cbProject8);
        data.cbProject9 = RevertIndexAssemblyPartProject(data.cbProject9);
        data.cbProject10 = RevertIndexAssemblyPartProject(data.cbProject10);

        // Type indexes are cast directly to ParserInp.TargetTypes in ParseSlot, so 0 becomes the
        // enum member whose value is 0.
        data.cbType1 = RevertIndexAssemblyPartProject(data.cbType1);
        data.cbType2 = RevertIndexAssemblyPartProject(data.cbType2);
        data.cbType3 = RevertIndexAssemblyPartProject(data.cbType3);
        data.cbType4 = RevertIndexAssemblyPartProject(data.cbType4);
        data.cbType5 = RevertIndexAssemblyPartProject(data.cbType5);
        data.cbType6 = RevertIndexAssemblyPartProject(data.cbType6);
        data.cbType7 = RevertIndexAssemblyPartProject(data.cbType7);
        data.cbType8 = RevertIndexAssemblyPartProject(data.cbType8);
        data.cbType9 = RevertIndexAssemblyPartProject(data.cbType9);
        data.cbType10 = RevertIndexAssemblyPartProject(data.cbType10);
    }

    /// <summary>
    /// Compares indexes of checkbox and adjust them
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    private static int RevertIndexFrom(int index)
    {
        // Indexes below -1000 become 5, the value ParseSlot reads as "no source" and returns null
        // for. For example, -5000 gives 5, so that slot writes nothing.
        if (index < -1000)
        {
            return 5;
        }
        return index;
    }

    /// <summary>
    /// Returns the value for one source attribute. It reads from the part, its assembly or the
    /// project info, from data fields, or returns udaName as literal text. Typed reads try report
    /// or user properties with ref outputs. When a lookup fails or no case matches, output keeps
    /// its initial bare object. For that value, WriteUda writes its text for string targets, and
    /// the number parse fails for integer and float targets, so nothing is written. ADVANCED_INPUT
    /// recurses over uda's paired lists and concatenates the results.
    /// </summary>
    private static object GetContentAttributes(ContentAttributesReader reader, SourceAttributes whatSourceAtri, Part part, string udaName, UDAWriterData uda, Model model, StructuresData data)
    {
        // This bare object is the result whenever no case assigns output.
        object output = new object();
        string reportString = string.Empty;
        int reportInt = 0;
        double reportDouble = 0.0;

        // Fetched on every call, including each recursive call of an advanced slot, even when the
        // source is not an assembly attribute.
        Assembly partsAssebmly = part.GetAssembly();
        // Also fetched on every call, whatever the source.
        ProjectInfo projectInfo = model.GetProjectInfo();

        //on selected type get UDA from selected Part/Assembly/ProjektInfo
        switch (whatSourceAtri)
        {
            //PART
            case SourceAttributes.PART_NAME:
                // Simple property reads pass the value through as its own type. Start numbers stay
                // numeric, and WriteUda converts through ToString later.
                output = part.Name;
                break;
            case SourceAttributes.PART_PROFILE:
                output = part.Profile.ProfileString;
                break;
            case SourceAttributes.PART_MATERIAL:
                output = part.Material.MaterialString;
                break;
            case SourceAttributes.PART_PREFIX:
                output = part.PartNumber.Prefix;
                break;
            case SourceAttributes.PART_START_NUMBER:
                output = part.PartNumber.StartNumber;
                break;
            case SourceAttributes.PART_POSITION_NUMBER:
                // Position numbers are read as report properties: PART_POS here, ASSEMBLY_POS
                // for the assembly below.
                if (!part.GetReportProperty("PART_POS", ref reportString))
                {
                    break;
                }
                // Reached only when the PART_POS report property was read, so a failed read leaves
                // the bare object.
                output = reportString;
                break;
            case SourceAttributes.PART_CLASS:
                output = part.Class;
                break;
            case SourceAttributes.PART_FINISH:
                output = part.Finish;
                break;
            case SourceAttributes.PART_TEMPLATE:
                // The reader decides which typed GetReportProperty overload is used for the named
                // property. A type with no case here leaves output unset.
                switch (reader.GetTargetType(udaName))
                {
                    case ContentAttributesReader.TargetTypes.String:
                        // A false return means the property could not be read, so the inner break
                        // leaves output unchanged.
                        if (!part.GetReportProperty(udaName, ref reportString))
                        {
                            break;
                        }
                        output = reportString;
                        break;
                    case ContentAttributesReader.TargetTypes.Integer:
                        if (!part.GetReportProperty(udaName, ref reportInt))
                        {
                            break;
                        }
                        output = reportInt;
                        break;
                    case ContentAttributesReader.TargetTypes.Double:
                        if (!part.GetReportProperty(udaName, ref reportDouble))
                        {
                            break;
                        }
                        output = reportDouble;
                        break;
                    default:
                        break;
                }
                break;
            case SourceAttributes.PART_UDA:
                // Tries string, then integer, then double. The first read that succeeds sets
                // output and breaks out of the case, so later types are not tried.
                if (part.GetUserProperty(udaName, ref reportString))
                {
                    output = reportString;
                    break;
                }
                // Reached only if the string read failed; reportString may still hold its empty
                // initial value, but it is not used.
                if (part.GetUserProperty(udaName, ref reportInt))
                {
                    output = reportInt;
                    break;
                }
                if (part.GetUserProperty(udaName, ref reportDouble))
                {
                    output = reportDouble;
                    break;
                }
                break;

            //ASSEMBLY
            case SourceAttributes.ASSEMBLY_NAME:
                // The assembly comes from part.GetAssembly() above. All assembly cases read from
                // that object.
                output = partsAssebmly.Name;
                break;
            case SourceAttributes.ASSEMBLY_TYPE:
                output = partsAssebmly.GetAssemblyType();
                break;
            case SourceAttributes.ASSEMBLY_PREFIX:
                output = partsAssebmly.AssemblyNumber.Prefix;
                break;
            case SourceAttributes.ASSEMBLY_START_NUMBER:
                output = partsAssebmly.AssemblyNumber.StartNumber;
                break;
            // The same report-property pattern as the part position, using ASSEMBLY_POS on the
            // assembly.
            case SourceAttributes.ASSEMBLY_POSITON_NUMBER:
                if (!partsAssebmly.GetReportProperty("ASSEMBLY_POS", ref reportString))
                {
                    break;
                }
                output = reportString;
                break;
            case SourceAttributes.ASSEMBLY_TEMPLATE:
                switch (reader.GetTargetType(udaName))
                {
                    case ContentAttributesReader.TargetTypes.String:
                        if (!partsAssebmly.GetReportProperty(udaName, ref reportString))
                        {
                            break;
                        }
                        output = reportString;
                        break;
                    case ContentAttributesReader.TargetTypes.Integer:
                        if (!partsAssebmly.GetReportProperty(udaName, ref reportInt))
                        {
                            break;
                        }
                        output = reportInt;
                        break;
                    case ContentAttributesReader.TargetTypes.Double:
                        if (!partsAssebmly.GetReportProperty(udaName, ref reportDouble))
                        {
                            break;
                        }
                        output = reportDouble;
                        break;
                    default:
                        break;
                }
                break;
            case SourceAttributes.ASSEMBLY_UDA:
                if (partsAssebmly.GetUserProperty(udaName, ref reportString))
                {
                    output = reportString;
                    break;
                }
                if (partsAssebmly.GetUserProperty(udaName, ref reportInt))
                {
                    output = reportInt;
                    break;
                }
                if (partsAssebmly.GetUserProperty(udaName, ref reportDouble))
                {
                    output = reportDouble;
                    break;
                }
                break;

            //PROJECT
            case SourceAttributes.PROJECT_NUMBER:
                // Project fields come from the ProjectInfo fetched above and are passed through as
                // they are. The dates keep whatever type ProjectInfo exposes, and WriteUda
                // converts them with ToString.
                output = projectInfo.ProjectNumber;
                break;
            case SourceAttributes.PROJECT_NAME:
                output = projectInfo.Name;
                break;
            case SourceAttributes.PROJECT_BUILDER:
                output = projectInfo.Builder;
                break;
            case SourceAttributes.PROJECT_OBJECT:
                output = projectInfo.Object;
                break;
            case SourceAttributes.PROJECT_ADDRESS:
                output = projectInfo.Address;
                break;
            case SourceAttributes.PROJECT_DESIGNER:
                output = projectInfo.Designer;
                break;
            case SourceAttributes.PROJECT_START_DATE:
                output = projectInfo.StartDate;
                break;
            case SourceAttributes.PROJECT_END_DATE:
                output = projectInfo.EndDate;
                break;
            case SourceAttributes.PROJECT_INFO1:
                output = projectInfo.Info1;
                break;
            case SourceAttributes.PROJECT_INFO2:
                output = projectInfo.Info2;
                break;
            case SourceAttributes.PROJECT_UDA:
                // The same string, integer, double fallback order as the part and assembly UDA
                // cases, applied to the project info.
                if (projectInfo.GetUserProperty(udaName, ref reportString))
                {
                    output = reportString;
                    break;
                }
                if (projectInfo.GetUserProperty(udaName, ref reportInt))
                {
                    output = reportInt;
                    break;
                }
                if (projectInfo.GetUserProperty(udaName, ref reportDouble))
                {
                    output = reportDouble;
                    break;
                }
                break;

            // Reads the top of the part's solid. The GetSolid maximum point is an axis-aligned
            // bound, so its Z is the highest Z of the part's geometry.
            case SourceAttributes.TOP_FOUNDATION_PILE:
                // Math.Round to 2 decimals uses the default midpoint rule, which rounds to even.
                // For example, 1234.5678 gives 1234.57 and 0.125 gives 0.12.
                output = Math.Round(part.GetSolid().MaximumPoint.Z, 2);
                break;
            case SourceAttributes.DOWELLENGTH:
                // Copied straight from the input data; the part is not consulted.
                output = data.dowelHeight;
                break;
            case SourceAttributes.PILETOP_IN_CON:
                output = data.inColumnHeight;
                break;

            //USER INPUT
            case SourceAttributes.USER_INPUT:
                // For user input, the name argument is the value. For a normal slot this is the
                // slot's source text; inside an advanced slot it is the item's stored text input.
                output = udaName;
                break;

            //ADVANCED
            case SourceAttributes.ADVANCED_INPUT:
                // Concatenates the value for each keyword in list order without separators. For
                // example, PART_NAME "COLUMN" followed by USER_INPUT " mm" gives "COLUMN mm".
                StringBuilder buildString = new StringBuilder();
                // Bounded by SourceAttributes.Count, and it indexes TextInputs with the same i.
                // This relies on MakeListUDAs adding to both lists together.
                for (int i = 0; i < uda.SourceAttributes.Count; i++)
                {
                    // Passes null for uda. That is reached only through this case, and
                    // MakeListUDAs never adds ADVANCED_INPUT, so the recursion stays one level
                    // deep. StringBuilder.Append(object) appends ToString of each result,
                    // including a bare object for failed lookups.
                    buildString.Append(GetContentAttributes(reader, uda.SourceAttributes[i], part, uda.TextInputs[i], null, model, data));
                }
                output = buildString.ToString();
                break;
            default:
                break;
        }
        // Boxed as object; WriteUda converts it according to the slot's target type.
        return output;
    }

    /// <summary>
    /// Builds one slot's write description from its combo indexes and texts, or returns null when
    /// the slot is skipped. Source index 5 skips the slot, 0 to 4 pick part, assembly, project,
    /// user input or advanced, and any other value also returns null. The matching second index
    /// picks the exact attribute. For example, cbFrom 0 with cbPart 2 gives PART_MATERIAL.
    /// </summary>
    private static UDAWriterData ParseSlot(int cbFrom, int cbPart, int cbAssembly, int cbProject,
                                              string sourceText, string textAdvanced, string textAdvancedS, string textTarget, int cbType) 
    {
        UDAWriterData tempData = null;
        // Source index 5 means "no source"; RevertIndexFrom also turns unset indexes into 5, so
        // those slots are skipped here.
        if (cbFrom != 5)
        {
            // The two advanced texts are joined with no separator, so any ';' between keyword
            // items must already sit at the end of the first or the start of the second.
            string advancedText = textAdvanced + textAdvancedS;
            tempData = new UDAWriterData();

            // In each inner switch, an index with no case leaves SourceAttribute as newly
            // constructed, and the slot is still returned.
            switch (cbFrom)
            {
                case 0: // from Piece
                    switch (cbPart)
                    {
                        case 0: // NAME
                            tempData.SourceAttribute = SourceAttributes.PART_NAME;
                            break;
                        case 1: // PROFILE
                            tempData.SourceAttribute = SourceAttributes.PART_PROFILE;
                            break;
                        case 2: // MATERIAL
                            tempData.SourceAttribute = SourceAttributes.PART_MATERIAL;
                            break;
                        case 3: // PREFIX
                            tempData.SourceAttribute = SourceAttributes.PART_PREFIX;
                            break;
                        case 4: //START NUMBER
                            tempData.SourceAttribute = SourceAttributes.PART_START_NUMBER;
                            break;
                        case 5: //POSITION NUMBER
                            tempData.SourceAttribute = SourceAttributes.PART_POSITION_NUMBER;
                            break;
                        case 6: //CLASS
                            tempData.SourceAttribute = SourceAttributes.PART_CLASS;
                            break;
                        case 7: //FINISH
                            tempData.SourceAttribute = SourceAttributes.PART_FINISH;
                            break;
                        case 8: //TEMPLATE
                            tempData.SourceAttribute = SourceAttributes.PART_TEMPLATE;
                            break;
                        case 9: //UDA
                            tempData.SourceAttribute = SourceAttributes.PART_UDA;
                            break;
                    }
                    break;
                case 1: // from Assembly
                    switch (cbAssembly)
                    {
                        case 0: //NAME
                            tempData.SourceAttribute = SourceAttributes.ASSEMBLY_NAME;
                            break;
                        case 1: //TYPE
                            tempData.SourceAttribute = SourceAttributes.ASSEMBLY_TYPE;
                            break;
                        case 2: //PREFIX
                            tempData.SourceAttribute = SourceAttributes.ASSEMBLY_PREFIX;
                            break;
                        case 3: //START NUMBER
                            tempData.SourceAttribute = SourceAttributes.ASSEMBLY_START_NUMBER;
                            break;
                        case 4: // POSITION NUMBER
                            tempData.SourceAttribute = SourceAttributes.ASSEMBLY_POSITON_NUMBER;
                            break;
                        case 5: //TEMPLATE
                            tempData.SourceAttribute = SourceAttributes.ASSEMBLY_TEMPLATE;
                            break;
                        case 6: // UDA
                            tempData.SourceAttribute = SourceAttributes.ASSEMBLY_UDA;
                            break;
                    }
                    break;
                case 2: // from Project
                    switch (cbProject)
                    {
                        case 0: // NAME
                            tempData.SourceAttribute = SourceAttributes.PROJECT_NAME;
                            break;
                        case 1: // NUMBER 
                            tempData.SourceAttribute = SourceAttributes.PROJECT_NUMBER;
                            break;
                        case 2: // BUILDER
                            tempData.SourceAttribute = SourceAttributes.PROJECT_BUILDER;
                            break;
                        case 3: // OBJECT
                            tempData.SourceAttribute = SourceAttributes.PROJECT_OBJECT;
                            break;
                        case 4: // ADDRESS
                            tempData.SourceAttribute = SourceAttributes.PROJECT_ADDRESS;
                            break;
                        case 5: // DESIGNER
                            tempData.SourceAttribute = SourceAttributes.PROJECT_DESIGNER;
                            break;
                        case 6: // START DATE
                            tempData.SourceAttribute = SourceAttributes.PROJECT_START_DATE;
                            break;
                        case 7: // END DATE
                            tempData.SourceAttribute = SourceAttributes.PROJECT_END_DATE;
                            break;
                        case 8: // INFO1
                            tempData.SourceAttribute = SourceAttributes.PROJECT_INFO1;
                            break;
                        case 9: // INFO2
                            tempData.SourceAttribute = SourceAttributes.PROJECT_INFO2;
                            break;
                        case 10: //UDA
                            tempData.SourceAttribute = SourceAttributes.PROJECT_UDA;
                            break;
                    }
                    break;
                // The literal text is not stored here; it arrives through TextBoxFrom set below,
                // which WriteIntoUda passes on as the value.
                case 3: //USER INPUT
                    tempData.SourceAttribute = SourceAttributes.USER_INPUT; //set source atrribute 
                    break;
                // Only this case fills the keyword lists. Every other source leaves them as newly
                // constructed and never reads them.
                case 4: //ADVANCED
                    tempData.SourceAttribute = SourceAttributes.ADVANCED_INPUT;
                    // Fills tempData's paired SourceAttributes and TextInputs lists in place.
                    MakeListUDAs(advancedText, tempData);
                    break;
                // Source indexes outside 0 to 5 produce no slot.
                default:
                    tempData = null;
                    break;
            }
            // Skipped when the default case discarded the slot.
            if (tempData != null)
            {
                tempData.TextBoxFrom = sourceText;
                tempData.UdaName = textTarget;
                // The cast maps the combo index straight onto the enum's underlying values, so the
                // type combo's order must match ParserInp.TargetTypes. A value with no member
                // still casts and later falls to WriteUda's default case.
                tempData.TargetType = (ParserInp.TargetTypes)cbType;
            }
        }
        return tempData;        
    }

    /// <summary>
    /// Write UDA with value into beam
    /// </summary>
    /// <param name="beam"></param>
    /// <param name="udaWrite"></param>
    /// <param name="value"></param>
    private static void WriteUda(Beam beam, UDAWriterData udaWrite, object value)
    {
        // The target type alone decides the conversion; the value's own runtime type is only used
        // through ToString.
        ParserInp.TargetTypes type = udaWrite.TargetType;

        switch (type)
        {
            // Any value is written as its ToString text, so a number like 12.5 becomes the string
            // "12.5".
            case ParserInp.TargetTypes.STRING:
                beam.SetUserProperty(udaWrite.UdaName, value.ToString());
                break;
            // Integer and option targets both need text that int.TryParse accepts. For example,
            // "42" writes 42, while "12.5" or non-numeric text fails the parse and writes nothing.
            case ParserInp.TargetTypes.INTEGER:
            case ParserInp.TargetTypes.OPTION:
                int valueInt = 0;
                // On failure, the beam's existing value for this UDA name is left untouched.
                if (int.TryParse(value.ToString(), out valueInt))
                {
                    beam.SetUserProperty(udaWrite.UdaName, valueInt);
                }
                break;
            // Float targets parse the value's text as a double. "1234.57" writes 1234.57; text
            // that does not parse writes nothing.
            case ParserInp.TargetTypes.FLOAT:
                double valueDouble = 0.0;
                if (double.TryParse(value.ToString(), out valueDouble))
                {
                    beam.SetUserProperty(udaWrite.UdaName, valueDouble);
                }
                break;
            // Target types other than string, integer, option and float write nothing.
            default:
                break;
        }
    }
}
