/*
 * Plain container of public fields, with both lists created empty on construction so callers can
 * add to them without a null check.
 */
using System.Collections.Generic;
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using pelnovel;

public class UDAWriterData
{
    public SourceAttributes SourceAttribute;
    public List<SourceAttributes> SourceAttributes;
    public ParserInp.TargetTypes TargetType;
    public string TextBoxFrom;
    public List<string> TextInputs;
    public string UdaName;

    /// <summary>
    /// String fields stay null until assigned.
    /// </summary>
    public UDAWriterData() {
        SourceAttributes = new List<SourceAttributes>();
        TextInputs = new List<string>();
    }
}
