using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using Tekla.Structures.Model;
using Tekla.Structures.Plugins;
using Xunit;

/// <summary>The mask editor (FileNameForm) and the advanced rules it makes.</summary>
public class MaskEditorTests
{
    private const string Rule = "partName,null;USER_INPUT,-;DOWEL_LENGTH,null";

    private static FileNameForm Editor(string parts)
    {
        FileNameForm ed = new FileNameForm(null) { FileNameMaskPartsString = parts };
        ed.Show();
        Application.DoEvents();
        return ed;
    }

    private static FlowLayoutPanel Strip(FileNameForm ed) { return Ui.C<FlowLayoutPanel>(ed, "flpMask"); }

    /// <summary>Drops the panel on target at a point of the strip: on item `at` (left or right half; the start of an empty strip), or on no item (at -1).</summary>
    private static void Drop(FileNameForm ed, Panel panel, object target, int at, bool right)
    {
        FlowLayoutPanel strip = Strip(ed);
        Control item = at >= 0 && at < strip.Controls.Count ? strip.Controls[at] : null;
        Point local = item != null ? new Point(right ? item.Right - 2 : item.Left + 2, item.Top + 5) : at < 0 ? new Point(strip.ClientSize.Width - 2, strip.ClientSize.Height - 2) : new Point(2, 5);
        Point screen = strip.PointToScreen(local);
        Reflect.Call(ed, "DragDrop_Managment", target, new DragEventArgs(new DataObject(panel), 0, screen.X, screen.Y, DragDropEffects.Move, DragDropEffects.Move));
    }

    /// <summary>Items of every palette, the six text-taking keys among them, come back as set; "_" leaves a prefix, unknown tags are dropped.</summary>
    [Theory]
    [InlineData("SPECIAL_INPUT_2,null;projektName,null;projektUDA,P;assemblyName,null;assemblyTemplate,AT;assemblyUDA,AU;partName,null;partTemplate,PT;partUDA,PU;USER_INPUT,-;PILE_TOP_LENGTH_IN_CONCRETE,null", null)]
    [InlineData("USER_INPUT,a_b;bogus,null;partUDA,", "USER_INPUT,ab;partUDA,")]
    public void PartsStringRoundTrips(string parts, string expected)
    {
        using (FileNameForm ed = Editor(parts))
        {
            Assert.Equal(expected ?? parts, ed.FileNameMaskPartsString);
        }
    }

    /// <summary>
    /// Each item gives its title-cased label without "_" (SPECIAL_INPUT_2's label is "_", so nothing),
    /// "[prefix]" only when the prefix is not empty, then "_".
    /// </summary>
    [Fact]
    public void ExportMaskJoinsLabels()
    {
        using (FileNameForm ed = Editor("SPECIAL_INPUT_1,null;SPECIAL_INPUT_2,null;projektInfo1,null;partTemplate,;USER_INPUT,-;assemblyUDA,a_b"))
        {
            Assert.Equal("SPECIALINPUT1__Projektinfo1_Parttemplate_USERINPUT[-]_Assemblyuda[ab]_", ed.ExportFileNameMask);
        }
    }

    /// <summary>
    /// The strip holds partName, USER_INPUT, DOWEL_LENGTH (0, 1, 2). Dropped on the strip, a palette
    /// item adds a copy and a strip item moves (back or forward), before the item under the cursor
    /// (its left half) or after it (right half); on no item the copy goes last (.NET's SetChildIndex(-1)).
    /// A strip item dropped on a palette or outside is removed; a palette item dropped elsewhere stays.
    /// </summary>
    [Theory]
    [InlineData("pnl0_1", "flpMask", 0, false, "SPECIAL_INPUT_1,null;partName,null;USER_INPUT,-;DOWEL_LENGTH,null")]
    [InlineData("pnl3_9", "flpMask", 1, true, "partName,null;USER_INPUT,-;partTemplate,;DOWEL_LENGTH,null")]
    [InlineData("strip2", "flpMask", 0, false, "DOWEL_LENGTH,null;partName,null;USER_INPUT,-")]
    [InlineData("strip2", "flpMask", 0, true, "partName,null;DOWEL_LENGTH,null;USER_INPUT,-")]
    [InlineData("strip0", "flpMask", 2, true, "USER_INPUT,-;DOWEL_LENGTH,null;partName,null")]
    [InlineData("strip0", "flpMask", 2, false, "USER_INPUT,-;partName,null;DOWEL_LENGTH,null")]
    [InlineData("strip1", "flpMask2", 0, false, "partName,null;DOWEL_LENGTH,null")]
    [InlineData("strip1", "form", 0, false, "partName,null;DOWEL_LENGTH,null")]
    [InlineData("pnl0_1", "form", 0, false, Rule)]
    [InlineData("pnl0_1", "flpMask3", 0, false, Rule)]
    [InlineData("pnl4_4", "flpMask", -1, false, Rule + ";PILE_TOP_LENGTH_IN_CONCRETE,null")]
    public void DropAddsMovesAndRemoves(string source, string target, int at, bool right, string expected)
    {
        using (FileNameForm ed = Editor(Rule))
        {
            bool fromStrip = source.StartsWith("strip");
            Panel panel = fromStrip ? (Panel)Strip(ed).Controls[int.Parse(source.Substring(5))] : Ui.C<Panel>(ed, source);
            Drop(ed, panel, target == "form" ? (object)ed : Ui.C<FlowLayoutPanel>(ed, target), at, right);
            Assert.Equal(expected, ed.FileNameMaskPartsString);
            Assert.Equal(fromStrip && expected.Length < Rule.Length, panel.IsDisposed);
        }
    }

    /// <summary>
    /// A parts string over 158 characters disables OK and shows the warning; OK gives DialogResult.OK,
    /// Cancel gives No (its handler overrides the button's Cancel). With OK disabled the click does
    /// nothing and the timer's Close gives Cancel.
    /// </summary>
    [Theory]
    [InlineData(147, "bAccept", DialogResult.OK)] // "USER_INPUT," + 147 = 158: still allowed
    [InlineData(147, "bCancel", DialogResult.No)]
    [InlineData(148, "bAccept", DialogResult.Cancel)]
    public void OkAndCancelFollowLengthLimit(int prefix, string button, DialogResult expected)
    {
        using (FileNameForm ed = new FileNameForm(null) { FileNameMaskPartsString = "USER_INPUT," + new string('a', prefix) })
        {
            DialogResult result = DialogResult.None;
            Ui.Modal<FileNameForm>(() => result = ed.ShowDialog(), f =>
            {
                bool ok = prefix <= 147;
                Assert.Equal(ok, Ui.C<Button>(f, "bAccept").Enabled);
                Assert.Equal(!ok, Ui.C<Label>(f, "lWarningOne").Visible);
                Assert.Equal(!ok, Ui.C<PictureBox>(f, "pbWarningOne").Visible);
                Ui.C<Button>(f, button).PerformClick();
            });
            Assert.Equal(expected, result);
        }
    }

    /// <summary>Editing a prefix re-checks the length: shortening it to 158 enables OK again.</summary>
    [Fact]
    public void EditingPrefixRechecksLength()
    {
        using (FileNameForm ed = Editor("USER_INPUT," + new string('a', 148)))
        {
            Button ok = Ui.C<Button>(ed, "bAccept");
            Assert.False(ok.Enabled);
            Strip(ed).Controls[0].Controls[1].Text = new string('a', 147);
            Assert.True(ok.Enabled);
            Assert.False(Ui.C<Label>(ed, "lWarningOne").Visible);
        }
    }

    /// <summary>The host's exit closes an open editor.</summary>
    [Fact]
    public void ClosesOnHostExit()
    {
        FileNameForm ed = Editor(Rule);
        try
        {
            PluginHost.RaiseExit();
            Application.DoEvents();
            Assert.True(ed.IsDisposed);
        }
        finally { ed.Dispose(); }
    }

    /// <summary>
    /// A row's mask button opens the editor with the row's rule; on OK the export mask goes to the mask
    /// box and the parts string, split at half its length (44 / 2 = 22), to the prefix and suffix labels
    /// and their attributes, which Apply hands on. Reopened, the editor shows the same rule; Cancel keeps it.
    /// </summary>
    [Theory]
    [InlineData("Base")]
    [InlineData("Part1")]
    [InlineData("Part2")]
    [InlineData("Part3")]
    [InlineData("Part4")]
    [InlineData("Part5")]
    [InlineData("Part6")]
    [InlineData("Part7")]
    [InlineData("Part8")]
    [InlineData("Part9")]
    public void MaskButtonStoresRule(string row)
    {
        using (BrimeVia f = Ui.Show())
        {
            Ui.C<ComboBox>(f, row + "Selector").SelectedIndex = 4;
            Button button = Ui.C<Button>(f, row + "MaskButton");
            Ui.Modal<FileNameForm>(() => button.PerformClick(), ed =>
            {
                Assert.Equal("", ed.FileNameMaskPartsString);
                ed.FileNameMaskPartsString = Rule;
                Reflect.Call(ed, "Accept_Clicked", ed, EventArgs.Empty);
            });
            Label prefix = Ui.C<Label>(f, row + "PrefixLabel"), suffix = Ui.C<Label>(f, row + "SuffixLabel");
            Assert.Equal("Partname_USERINPUT[-]_DOWELLENGTH_", Ui.C<RichTextBox>(f, row + "MaskTextBox").Text);
            Assert.Equal("partName,null;USER_INP", prefix.Text);
            Assert.Equal("UT,-;DOWEL_LENGTH,null", f.GetAttributeValue<string>(suffix));
            Assert.All(Ui.Rows.Where(r => r != row), r => Assert.Equal("", Ui.C<Label>(f, r + "PrefixLabel").Text + Ui.C<Label>(f, r + "SuffixLabel").Text + Ui.C<RichTextBox>(f, r + "MaskTextBox").Text));
            Ui.Modal<FileNameForm>(() => button.PerformClick(), ed =>
            {
                Assert.Equal(Rule, ed.FileNameMaskPartsString);
                Reflect.Call(ed, "Cancel_Clicked", ed, EventArgs.Empty);
            });
            f.Apply();
            Assert.Equal("partName,null;USER_INP", PluginHost.DialogValues["textAdvanced" + Ui.Slot(row)]);
            Assert.Equal("UT,-;DOWEL_LENGTH,null", PluginHost.DialogValues["textAdvancedS" + Ui.Slot(row)]);
        }
    }

    /// <summary>
    /// A rule built in the editor from its palettes (partName, USER_INPUT typed "-", DOWEL_LENGTH) and
    /// used as an advanced source (cbFrom 4) writes name + "-" + dowelHeight onto a pile's string UDA.
    /// </summary>
    [Fact]
    public void AdvancedRuleFromEditorWritesPile()
    {
        string parts;
        using (FileNameForm ed = Editor(""))
        {
            Drop(ed, Ui.C<Panel>(ed, "pnl3_1"), Strip(ed), 0, false); // lands where it was dropped
            Drop(ed, Ui.C<Panel>(ed, "pnl4_1"), Strip(ed), 0, true);
            Drop(ed, Ui.C<Panel>(ed, "pnl4_3"), Strip(ed), 1, true);
            Strip(ed).Controls[1].Controls[1].Text = "-";
            parts = ed.FileNameMaskPartsString;
        }
        Assert.Equal(Rule, parts);
        Model.Reset();
        Beam pile = new Beam(new Tekla.Structures.Geometry3d.Point(0, 0, 0), new Tekla.Structures.Geometry3d.Point(0, 0, -3000)) { Name = "PILE" };
        pile.Profile.ProfileString = "D600";
        pile.Insert();
        Dictionary<string, object> values = new Dictionary<string, object> { { "cbFrom", 4 }, { "textAdvanced", parts }, { "textTarget", "PILE_MARK" }, { "cbType", 0 }, { "dowelHeight", 150 } };
        ManageUDA.WriteIntoUda(pile, PluginHost.CreateData<StructuresData>(values), new Model());
        string mark = null;
        Assert.True(pile.GetUserProperty("PILE_MARK", ref mark));
        Assert.Equal("PILE-150", mark);
        Model.Reset();
    }
}
