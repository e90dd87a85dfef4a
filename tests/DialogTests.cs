using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using pelnovel;
using Tekla.Structures.Plugins;
using Xunit;

/// <summary>Windows Forms steps shared by the dialog, mask editor and example tests (all on the test thread).</summary>
internal static class Ui
{
    public static readonly string[] Rows = { "Base", "Part1", "Part2", "Part3", "Part4", "Part5", "Part6", "Part7", "Part8", "Part9" };

    /// <summary>The attribute-name suffix of a row: Base none, PartN N+1.</summary>
    public static string Slot(string row) { return row == "Base" ? "" : (int.Parse(row.Substring(4)) + 1).ToString(); }

    public static T C<T>(object form, string name) { return Reflect.Get<T>(form, name); }

    /// <summary>The dialog shown (Load, then the host's values, then AttributesLoaded) with these host values (name, value, ...).</summary>
    public static BrimeVia Show(params object[] values)
    {
        PluginHost.DialogValues.Clear();
        for (int i = 0; i < values.Length; i += 2) PluginHost.DialogValues[(string)values[i]] = values[i + 1];
        BrimeVia f = new BrimeVia();
        f.Show();
        Application.DoEvents();
        return f;
    }

    /// <summary>
    /// Runs open, which shows a modal T; a timer acts once on the visible T, then closes it on a later
    /// tick if it is still open. What act throws is rethrown once the dialog is gone.
    /// </summary>
    public static void Modal<T>(Action open, Action<T> act) where T : Form
    {
        Exception error = null;
        bool acted = false;
        int ticks = 0;
        using (Timer t = new Timer { Interval = 50 })
        {
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) { if (++ticks > 200) t.Stop(); return; }
                if (acted) { f.Close(); return; }
                acted = true;
                try { act(f); } catch (Exception x) { error = x; f.Close(); }
            };
            t.Start();
            open();
            t.Stop();
        }
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        Assert.True(acted, "no " + typeof(T).Name + " opened");
    }
}

/// <summary>The BrimeVia dialog (rows of UDA rules, flag groups, Load, previews, Apply).</summary>
public class DialogTests
{
    // Control letters: P primary, A secondary A, B secondary B, M mask button, X mask box, D detail, T target, I type list.
    private static readonly string[] Names = { "PrimaryCombo", "SecondaryComboA", "SecondaryComboB", "MaskButton", "MaskTextBox", "DetailTextBox", "TargetTextBox", "IndexCombo" };
    private const string Letters = "PABMXDTI";

    private static string Flags(BrimeVia f, string row, string letters, Func<Control, bool> on)
    {
        return new string(letters.Where(c => on(Ui.C<Control>(f, row + Names[Letters.IndexOf(c)]))).ToArray());
    }

    /// <summary>
    /// Each step is a control letter (S selector) and an index. From the Load state (selector 5: all
    /// disabled, primary, mask button and mask box visible) the selector lays the row out; the detail
    /// box opens only for primary 8/9, secondary A 5/6, secondary B 10, or user input.
    /// </summary>
    [Theory]
    [InlineData("Base", "S0", "P", "PTI")]
    [InlineData("Part1", "S0 P8", "P", "PDTI")]
    [InlineData("Part2", "S0 P9", "P", "PDTI")]
    [InlineData("Part3", "S1 A5", "A", "ADTI")]
    [InlineData("Part4", "S1 A6", "A", "ADTI")]
    [InlineData("Part5", "S0 S1 P8", "A", "PATI")] // primary stays enabled from 0 but hidden: A (at 0) decides
    [InlineData("Part6", "S2 B10", "B", "BDTI")]
    [InlineData("Part7", "S2 B9", "B", "BTI")]
    [InlineData("Part8", "S3", "PM", "DTI")] // user input: combos and mask button disabled, visibility left as Load set it
    [InlineData("Part9", "S4 P8", "MX", "MXTI")] // advanced: no combo decides and the detail box stays closed
    [InlineData("Base", "S4 S5", "MX", "")] // off after advanced: all disabled, visibility untouched
    public void SelectorLaysRowOut(string row, string steps, string visible, string enabled)
    {
        using (BrimeVia f = Ui.Show())
        {
            foreach (string step in steps.Split(' '))
            {
                string name = step[0] == 'S' ? "Selector" : Names[Letters.IndexOf(step[0])];
                Ui.C<ComboBox>(f, row + name).SelectedIndex = int.Parse(step.Substring(1));
            }
            Assert.Equal(visible, Flags(f, row, "PABMX", c => c.Visible));
            Assert.Equal(enabled, Flags(f, row, Letters, c => c.Enabled));
        }
    }

    /// <summary>A resolving name (objects.inp) sets and locks the type list, also when the selector changes; a name that does not resolve unlocks it.</summary>
    [Theory]
    [InlineData("Base", "PILE_COUNT", 1)] // integer
    [InlineData("Part9", "PILE_KIND", 1)] // option (4) folded onto entry 1
    public void TargetNameSetsTypeList(string row, string name, int index)
    {
        using (BrimeVia f = Ui.Show())
        {
            ComboBox type = Ui.C<ComboBox>(f, row + "IndexCombo");
            ComboBox selector = Ui.C<ComboBox>(f, row + "Selector");
            selector.SelectedIndex = 0;
            type.SelectedIndex = 2;
            Ui.C<TextBox>(f, row + "TargetTextBox").Text = name;
            Assert.Equal(index, f.GetAttributeValue<int>(type));
            Assert.False(type.Enabled);
            selector.SelectedIndex = 3;
            Assert.False(type.Enabled);
            Ui.C<TextBox>(f, row + "TargetTextBox").Text = name + "X";
            Assert.True(type.Enabled);
            Assert.Equal(index, type.SelectedIndex);
            selector.SelectedIndex = 0;
            Assert.True(type.Enabled);
            // No other row's type list moved (rows are told apart by name).
            Assert.All(Ui.Rows.Where(r => r != row), r => Assert.Equal(0, Ui.C<ComboBox>(f, r + "IndexCombo").SelectedIndex));
        }
    }

    /// <summary>Each controlling box checks and clears its own eight boxes only; Indeterminate counts as off.</summary>
    [Fact]
    public void ControllingBoxSetsItsGroup()
    {
        using (BrimeVia f = new BrimeVia())
        {
            Func<int> checkedCount = () => Enumerable.Range(1, 10).Sum(g => Enumerable.Range(1, 8).Count(b => Ui.C<CheckBox>(f, "FlagSet" + g + "Box" + b).Checked));
            for (int g = 1; g <= 10; g++)
            {
                CheckBox all = Ui.C<CheckBox>(f, "FlagSet" + g + "AllBox");
                all.Checked = true;
                Assert.Equal(8, checkedCount());
                Assert.True(Ui.C<CheckBox>(f, "FlagSet" + g + "Box8").Checked);
                all.Checked = false;
                Assert.Equal(0, checkedCount());
                Ui.C<CheckBox>(f, "FlagSet" + g + "Box3").Checked = true;
                all.CheckState = CheckState.Indeterminate; // Checked turns true, so the handler runs and clears
                Assert.Equal(0, checkedCount());
                all.CheckState = CheckState.Unchecked;
            }
        }
    }

    /// <summary>Load puts every row on 5 with combos on 0; the host's values follow, then the previews are built from the labels.</summary>
    [Fact]
    public void LoadSetsStartingStateAndPreviews()
    {
        // Part6 binds to slot 7; its mask comes in two halves, joined before the preview is built.
        using (BrimeVia f = Ui.Show("cbFrom7", 4, "textAdvanced7", "partName,null;US", "textAdvancedS7", "ER_INPUT,-"))
        {
            foreach (string row in Ui.Rows)
            {
                bool adv = row == "Part6";
                Assert.Equal(adv ? 4 : 5, Ui.C<ComboBox>(f, row + "Selector").SelectedIndex);
                Assert.All(new[] { "PrimaryCombo", "SecondaryComboA", "SecondaryComboB", "IndexCombo" }, n => Assert.Equal(0, Ui.C<ComboBox>(f, row + n).SelectedIndex));
                Assert.Equal(adv, Ui.C<TextBox>(f, row + "TargetTextBox").Enabled);
                Assert.Equal(adv, Ui.C<RichTextBox>(f, row + "MaskTextBox").Enabled);
                Assert.Equal(adv ? "Partname_USERINPUT[-]_" : "", Ui.C<RichTextBox>(f, row + "MaskTextBox").Text);
                Assert.Equal(!adv, Ui.C<ComboBox>(f, row + "PrimaryCombo").Visible);
                Assert.False(Ui.C<ComboBox>(f, row + "SecondaryComboA").Visible);
            }
            Assert.Equal("ER_INPUT,-", Ui.C<Label>(f, "Part6SuffixLabel").Text);
        }
    }

    /// <summary>Apply hands every row's nine values on under their attribute names, and tells the host once.</summary>
    [Fact]
    public void ApplyHandsRowValuesOn()
    {
        using (BrimeVia f = Ui.Show())
        {
            int applied = 0;
            EventHandler count = (s, e) => applied++;
            Ui.C<ComboBox>(f, "Part1Selector").SelectedIndex = 0;
            Ui.C<ComboBox>(f, "Part1PrimaryCombo").SelectedIndex = 8;
            Ui.C<TextBox>(f, "Part1DetailTextBox").Text = "LENGTH";
            Ui.C<TextBox>(f, "Part1TargetTextBox").Text = "PILE_COUNT";
            PluginHost.ValuesApplied += count;
            try { Ui.C<Button>(f, "applyButton").PerformClick(); }
            finally { PluginHost.ValuesApplied -= count; }
            Assert.Equal(1, applied);
            string[] keys = { "cbFrom", "cbPart", "cbAssembly", "cbProject", "cbType", "sourceText", "textTarget", "textAdvanced", "textAdvancedS" };
            Assert.Equal(keys.SelectMany(k => Ui.Rows.Select(r => k + Ui.Slot(r))).OrderBy(k => k), PluginHost.DialogValues.Keys.OrderBy(k => k));
            Assert.Equal(0, PluginHost.DialogValues["cbFrom2"]);
            Assert.Equal(8, PluginHost.DialogValues["cbPart2"]);
            Assert.Equal("LENGTH", PluginHost.DialogValues["sourceText2"]);
            Assert.Equal("PILE_COUNT", PluginHost.DialogValues["textTarget2"]);
            Assert.Equal(1, PluginHost.DialogValues["cbType2"]); // PILE_COUNT is an integer UDA
            Assert.Equal(5, PluginHost.DialogValues["cbFrom"]);
            StructuresData data = PluginHost.CreateData<StructuresData>(PluginHost.DialogValues);
            Assert.Equal(8, data.cbPart2);
            Assert.Equal("PILE_COUNT", data.textTarget2);
        }
    }
}

/// <summary>pelnovel's MessageBoxDialog.</summary>
public class MessageBoxDialogTests
{
    /// <summary>
    /// Its texts come from messages.txt through the fallback keys (FULL_INTEGRATE_01 and
    /// LBL_DONT_SHOW_NO_MORE are not there); the setters show on their labels; OK closes with OK.
    /// </summary>
    [Fact]
    public void ShowsTextsAndClosesWithOk()
    {
        using (MessageBoxDialog d = new MessageBoxDialog { MessageText = "Pile too short", EmailText = "a@b.c", TypeOfWarning = "Warning" })
        {
            Assert.Equal("OK", Ui.C<Button>(d, "btnOK").Text);
            Assert.Equal("Do not show this message again", Ui.C<CheckBox>(d, "chbShow").Text);
            Assert.Equal("Pile too short", Ui.C<Label>(d, "lblText").Text);
            Assert.Equal("a@b.c", Ui.C<Label>(d, "lblEmail").Text);
            Assert.Equal("Warning", Ui.C<Label>(d, "lblTypeOfWarning").Text);
            DialogResult result = DialogResult.None;
            Ui.Modal<MessageBoxDialog>(() => result = d.ShowDialog(), m =>
            {
                Assert.False(m.CheckShow);
                Ui.C<CheckBox>(m, "chbShow").Checked = true;
                Ui.C<Button>(m, "btnOK").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.True(d.CheckShow);
        }
    }
}
