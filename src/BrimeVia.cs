/*
 * Drives which controls are visible and enabled in a plugin dialog built from ten rows of target
 * controls (Base and Part1 to Part9), and keeps their plugin attributes in step. Event handlers
 * read the sender's Name and compare it with strings from StringTable.ayc to pick a row, then pass
 * that row's controls to shared helpers. ApplyPrimaryTypeLayout uses a row's selector index to
 * choose among three combos and a mask button, then calls SyncDependentEnabledState and
 * UpdateDetailBoxEnabled, which read the Enabled and Visible flags it has just written. Target
 * text that UdaTypeResolver recognizes fixes the row's index combo, and a FileNameForm dialog
 * edits each row's file-name mask, kept as a prefix label and a suffix label. The OK, Apply and
 * Cancel buttons end in the base form's Apply and Close.
 */
using System;
using System.Windows.Forms;
using Tekla.Structures.Plugins;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Geometry3d;
using Tekla.Structures;
using TSM = Tekla.Structures.Model;
using TSMUI = Tekla.Structures.Model.UI;
using TSD = Tekla.Structures.Datatype;
using Tekla.Structures.Catalogs;
using pelnovel;

public partial class BrimeVia : PluginFormBase
{
    /// <summary>
    /// Edits the Part5 file-name mask in a modal FileNameForm and, on OK, writes the result back to
    /// the Part5 mask box and prefix and suffix labels. It performs the same steps as
    /// EditFileNameMask, with the Part5 controls fixed.
    /// </summary>
    void EditFirstFileNameMask(object sender, EventArgs e)
    {
        FileNameForm FilNamF = new FileNameForm(this);

        // The dialog is seeded with prefix and suffix joined into one string, which is later split
        // back into two halves.
        FilNamF.FileNameMaskPartsString = this.Part5PrefixLabel.Text + this.Part5SuffixLabel.Text;

        // Showing the dialog modally with the Tekla Structures main window as owner blocks here
        // until the user closes it.
        DialogResult dResult = FilNamF.ShowDialog(TeklaStructures.MainWindow);

        // Any result other than OK, such as Cancel or closing the window, leaves the mask box,
        // labels and attributes as they were.
        if (dResult == DialogResult.OK)
        {
            Part5MaskTextBox.Select();
            Part5MaskTextBox.Text = FilNamF.ExportFileNameMask;
            Part5PrefixLabel.Select();

            // The split point is half the string length, rounded down by integer division. For
            // example, 7 characters give i_nX = 3, so the prefix gets the first 3 and the suffix
            // the last 4. An odd length always puts the extra character in the suffix, and an
            // empty string gives two empty labels.
            int i_nX = FilNamF.FileNameMaskPartsString.ToString().Length / 2;

            Part5PrefixLabel.Text = FilNamF.FileNameMaskPartsString.Substring(0, i_nX);
            // Each label is updated both on screen and through SetAttributeValue, so the attribute
            // bound to that control holds the same text as the label.
            SetAttributeValue(Part5PrefixLabel, FilNamF.FileNameMaskPartsString.Substring(0, i_nX));
            Part5SuffixLabel.Text = FilNamF.FileNameMaskPartsString.Substring(i_nX);
            SetAttributeValue(Part5SuffixLabel, FilNamF.FileNameMaskPartsString.Substring(i_nX));
        }

        // Close and Dispose run whatever the dialog result was, so each call releases its own
        // FileNameForm instance.
        FilNamF.Close();

        FilNamF.Dispose();
    }

    /// <summary>
    /// Same steps as EditFirstFileNameMask, bound to the Part6 mask box and Part6 prefix and suffix
    /// labels.
    /// </summary>
    void EditSecondFileNameMask(object sender, EventArgs e)
    {
        FileNameForm FilNamF = new FileNameForm(this);

        FilNamF.FileNameMaskPartsString = this.Part6PrefixLabel.Text + this.Part6SuffixLabel.Text;

        DialogResult dResult = FilNamF.ShowDialog(TeklaStructures.MainWindow);

        if (dResult == DialogResult.OK)
        {
            Part6MaskTextBox.Select();
            Part6MaskTextBox.Text = FilNamF.ExportFileNameMask;
            Part6PrefixLabel.Select();

            // For Part6 the same half-length split applies, with any odd extra character going to
            // the suffix label.
            int i_nX = FilNamF.FileNameMaskPartsString.ToString().Length / 2;

            Part6PrefixLabel.Text = FilNamF.FileNameMaskPartsString.Substring(0, i_nX);
            SetAttributeValue(Part6PrefixLabel, FilNamF.FileNameMaskPartsString.Substring(0, i_nX));
            Part6SuffixLabel.Text = FilNamF.FileNameMaskPartsString.Substring(i_nX);
            SetAttributeValue(Part6SuffixLabel, FilNamF.FileNameMaskPartsString.Substring(i_nX));
        }

        FilNamF.Close();

        FilNamF.Dispose();
    }

    /// <summary>
    /// Same steps as EditFirstFileNameMask, bound to the Part7 mask box and Part7 prefix and suffix
    /// labels.
    /// </summary>
    void EditThirdFileNameMask(object sender, EventArgs e)
    {
        FileNameForm FilNamF = new FileNameForm(this);

        FilNamF.FileNameMaskPartsString = this.Part7PrefixLabel.Text + this.Part7SuffixLabel.Text;

        DialogResult dResult = FilNamF.ShowDialog(TeklaStructures.MainWindow);

        if (dResult == DialogResult.OK)
        {
            Part7MaskTextBox.Select();
            Part7MaskTextBox.Text = FilNamF.ExportFileNameMask;
            Part7PrefixLabel.Select();

            int i_nX = FilNamF.FileNameMaskPartsString.ToString().Length / 2;

            Part7PrefixLabel.Text = FilNamF.FileNameMaskPartsString.Substring(0, i_nX);
            SetAttributeValue(Part7PrefixLabel, FilNamF.FileNameMaskPartsString.Substring(0, i_nX));
            Part7SuffixLabel.Text = FilNamF.FileNameMaskPartsString.Substring(i_nX);
            SetAttributeValue(Part7SuffixLabel, FilNamF.FileNameMaskPartsString.Substring(i_nX));
        }

        FilNamF.Close();

        FilNamF.Dispose();
    }

    /// <summary>
    /// Same steps as EditFirstFileNameMask, bound to the Part8 mask box and Part8 prefix and suffix
    /// labels.
    /// </summary>
    void EditFourthFileNameMask(object sender, EventArgs e)
    {
        FileNameForm FilNamF = new FileNameForm(this);

        FilNamF.FileNameMaskPartsString = this.Part8PrefixLabel.Text + this.Part8SuffixLabel.Text;

        DialogResult dResult = FilNamF.ShowDialog(TeklaStructures.MainWindow);

        if (dResult == DialogResult.OK)
        {
            Part8MaskTextBox.Select();
            Part8MaskTextBox.Text = FilNamF.ExportFileNameMask;
            Part8PrefixLabel.Select();

            int i_nX = FilNamF.FileNameMaskPartsString.ToString().Length / 2;

            Part8PrefixLabel.Text = FilNamF.FileNameMaskPartsString.Substring(0, i_nX);
            SetAttributeValue(Part8PrefixLabel, FilNamF.FileNameMaskPartsString.Substring(0, i_nX));
            Part8SuffixLabel.Text = FilNamF.FileNameMaskPartsString.Substring(i_nX);
            SetAttributeValue(Part8SuffixLabel, FilNamF.FileNameMaskPartsString.Substring(i_nX));
        }

        FilNamF.Close();

        FilNamF.Dispose();
    }

    /// <summary>
    /// Finds the row whose selector raised the event and reapplies that row's layout. The sender
    /// must be a ComboBox, because the as-cast gives null otherwise and reading Name then throws. A
    /// name that matches none of the ten strings changes nothing.
    /// </summary>
    private void OnPrimaryTargetTypeChanged(object sender, EventArgs e)
    {
        string cboxName = (sender as ComboBox).Name;

        if (cboxName == StringTable.ayc(19551))
        {
            ApplyPrimaryTypeLayout(BaseSelector, BasePrimaryCombo, BaseSecondaryComboA, BaseSecondaryComboB, BaseMaskButton, BaseDetailTextBox, BaseTargetTextBox, BaseIndexCombo, BaseMaskTextBox);
        }
        else if (cboxName == StringTable.ayc(19522))
        {
            ApplyPrimaryTypeLayout(Part1Selector, Part1PrimaryCombo, Part1SecondaryComboA, Part1SecondaryComboB, Part1MaskButton, Part1DetailTextBox, Part1TargetTextBox, Part1IndexCombo, Part1MaskTextBox);
        }
        else if (cboxName == StringTable.ayc(19572))
        {
            ApplyPrimaryTypeLayout(Part2Selector, Part2PrimaryCombo, Part2SecondaryComboA, Part2SecondaryComboB, Part2MaskButton, Part2DetailTextBox, Part2TargetTextBox, Part2IndexCombo, Part2MaskTextBox);
        }
        else if (cboxName == StringTable.ayc(19558))
        {
            ApplyPrimaryTypeLayout(Part3Selector, Part3PrimaryCombo, Part3SecondaryComboA, Part3SecondaryComboB, Part3MaskButton, Part3DetailTextBox, Part3TargetTextBox, Part3IndexCombo, Part3MaskTextBox);
        }
        else if (cboxName == StringTable.ayc(19560))
        {
            ApplyPrimaryTypeLayout(Part4Selector, Part4PrimaryCombo, Part4SecondaryComboA, Part4SecondaryComboB, Part4MaskButton, Part4DetailTextBox, Part4TargetTextBox, Part4IndexCombo, Part4MaskTextBox);
        }
        else if (cboxName == StringTable.ayc(19866))
        {
            ApplyPrimaryTypeLayout(Part5Selector, Part5PrimaryCombo, Part5SecondaryComboA, Part5SecondaryComboB, Part5MaskButton, Part5DetailTextBox, Part5TargetTextBox, Part5IndexCombo, Part5MaskTextBox);
        }
        else if (cboxName == StringTable.ayc(19852))
        {
            ApplyPrimaryTypeLayout(Part6Selector, Part6PrimaryCombo, Part6SecondaryComboA, Part6SecondaryComboB, Part6MaskButton, Part6DetailTextBox, Part6TargetTextBox, Part6IndexCombo, Part6MaskTextBox);
        }
        else if (cboxName == StringTable.ayc(19902))
        {
            ApplyPrimaryTypeLayout(Part7Selector, Part7PrimaryCombo, Part7SecondaryComboA, Part7SecondaryComboB, Part7MaskButton, Part7DetailTextBox, Part7TargetTextBox, Part7IndexCombo, Part7MaskTextBox);
        }
        else if (cboxName == StringTable.ayc(19872))
        {
            ApplyPrimaryTypeLayout(Part8Selector, Part8PrimaryCombo, Part8SecondaryComboA, Part8SecondaryComboB, Part8MaskButton, Part8DetailTextBox, Part8TargetTextBox, Part8IndexCombo, Part8MaskTextBox);
        }
        else if (cboxName == StringTable.ayc(19922))
        {
            ApplyPrimaryTypeLayout(Part9Selector, Part9PrimaryCombo, Part9SecondaryComboA, Part9SecondaryComboB, Part9MaskButton, Part9DetailTextBox, Part9TargetTextBox, Part9IndexCombo, Part9MaskTextBox);
        }
    }

    /// <summary>
    /// Sets visibility and enabled state for one row from selector.SelectedIndex. Indices 0, 1 and
    /// 2 each show exactly one of primaryCombo, secondaryComboA and secondaryComboB and enable it.
    /// Index 4 shows the mask button and mask box in place of the combos. Index 3 and unlisted
    /// indices, such as -1 when nothing is selected, disable controls without changing their
    /// visibility. Index 5 disables the whole row, including targetBox, indexCombo and maskBox.
    /// </summary>
    private void ApplyPrimaryTypeLayout(System.Windows.Forms.ComboBox selector, System.Windows.Forms.ComboBox primaryCombo, System.Windows.Forms.ComboBox secondaryComboA, System.Windows.Forms.ComboBox secondaryComboB, System.Windows.Forms.Button maskButton, System.Windows.Forms.TextBox detailBox, System.Windows.Forms.TextBox targetBox, System.Windows.Forms.ComboBox indexCombo, System.Windows.Forms.RichTextBox maskBox)
    {
        if (selector.SelectedIndex == 0)
        {
            // Only the shown combo is re-enabled here. A combo left disabled by index 3 stays
            // disabled while hidden and is enabled again when its own index is chosen.
            primaryCombo.Visible = true;
            secondaryComboA.Visible = false;
            secondaryComboB.Visible = false;
            maskButton.Visible = false;
            primaryCombo.Enabled = true;
        }
        else if (selector.SelectedIndex == 1)
        {
            primaryCombo.Visible = false;
            secondaryComboA.Visible = true;
            secondaryComboB.Visible = false;
            maskButton.Visible = false;
            secondaryComboA.Enabled = true;
        }
        else if (selector.SelectedIndex == 2)
        {
            primaryCombo.Visible = false;
            secondaryComboA.Visible = false;
            secondaryComboB.Visible = true;
            maskButton.Visible = false;
            secondaryComboB.Enabled = true;
        }
        else if (selector.SelectedIndex == 3)
        {
            primaryCombo.Enabled = false;
            secondaryComboA.Enabled = false;
            secondaryComboB.Enabled = false;
            maskButton.Enabled = false;
        }
        else if (selector.SelectedIndex == 4)
        {
            maskButton.Visible = true;
            primaryCombo.Visible = false;
            secondaryComboA.Visible = false;
            secondaryComboB.Visible = false;
            maskButton.Enabled = true;
            // With index 4 the detail box stays disabled: UpdateDetailBoxEnabled finds no visible
            // combo and leaves it alone because the selector is 4.
            detailBox.Enabled = false;
            maskBox.Enabled = true;
            maskBox.Visible = true;
        }
        else if (selector.SelectedIndex == 5)
        {
            primaryCombo.Enabled = false;
            secondaryComboA.Enabled = false;
            secondaryComboB.Enabled = false;
            detailBox.Enabled = false;
            maskButton.Enabled = false;
            targetBox.Enabled = false;
            indexCombo.Enabled = false;
            // Index 5 is the only case that disables targetBox and indexCombo. The guard below
            // keeps later helpers from re-enabling them.
            maskBox.Enabled = false;
        }
        else
        {
            primaryCombo.Enabled = false;
            secondaryComboA.Enabled = false;
            secondaryComboB.Enabled = false;
            maskButton.Enabled = false;
            // This disable can be undone below. For example, with SelectedIndex -1 all combos are
            // disabled, so UpdateDetailBoxEnabled falls to its last branch and enables detailBox
            // because -1 is not 4. Index 3 ends the same way.
            detailBox.Enabled = false;
        }

        if (selector.SelectedIndex != 5)
        {
            // These calls must come after the branches above because they read the Enabled and
            // Visible flags just set. Moving from 5 back to any other index re-enables targetBox
            // here.
            SyncDependentEnabledState(selector, indexCombo, targetBox);

            UpdateDetailBoxEnabled(selector, primaryCombo, secondaryComboA, secondaryComboB, detailBox);

            // The mask box is hidden for every index except 4 and 5. At 5 it keeps whatever
            // visibility it had and is only disabled.
            if (selector.SelectedIndex != 4)
            {
                maskBox.Visible = false;
            }
        }
    }

    /// <summary>
    /// Re-evaluates only the detail box of the row whose combo changed. Each row accepts any of
    /// four control names, and the layout itself is not recomputed. As above, the sender must be a
    /// ComboBox.
    /// </summary>
    private void OnSecondaryTargetTypeChanged(object sender, EventArgs e)
    {
        string cListName = (sender as ComboBox).Name;

        if (cListName == StringTable.ayc(19907) || cListName == StringTable.ayc(19954) || cListName == StringTable.ayc(19949) || cListName == StringTable.ayc(19737))
        {
            UpdateDetailBoxEnabled(BaseSelector, BasePrimaryCombo, BaseSecondaryComboA, BaseSecondaryComboB, BaseDetailTextBox);
        }
        else if (cListName == StringTable.ayc(19716) || cListName == StringTable.ayc(19762) || cListName == StringTable.ayc(19756) || cListName == StringTable.ayc(19783))
        {
            UpdateDetailBoxEnabled(Part1Selector, Part1PrimaryCombo, Part1SecondaryComboA, Part1SecondaryComboB, Part1DetailTextBox);
        }
        else if (cListName == StringTable.ayc(19778) || cListName == StringTable.ayc(19824) || cListName == StringTable.ayc(19818) || cListName == StringTable.ayc(20101))
        {
            UpdateDetailBoxEnabled(Part2Selector, Part2PrimaryCombo, Part2SecondaryComboA, Part2SecondaryComboB, Part2DetailTextBox);
        }
        else if (cListName == StringTable.ayc(20096) || cListName == StringTable.ayc(20158) || cListName == StringTable.ayc(20136) || cListName == StringTable.ayc(20163))
        {
            UpdateDetailBoxEnabled(Part3Selector, Part3PrimaryCombo, Part3SecondaryComboA, Part3SecondaryComboB, Part3DetailTextBox);
        }
        else if (cListName == StringTable.ayc(20174) || cListName == StringTable.ayc(20220) || cListName == StringTable.ayc(19990) || cListName == StringTable.ayc(19969))
        {
            UpdateDetailBoxEnabled(Part4Selector, Part4PrimaryCombo, Part4SecondaryComboA, Part4SecondaryComboB, Part4DetailTextBox);
        }
        else if (cListName == StringTable.ayc(19980) || cListName == StringTable.ayc(20026) || cListName == StringTable.ayc(20052) || cListName == StringTable.ayc(20047))
        {
            UpdateDetailBoxEnabled(Part5Selector, Part5PrimaryCombo, Part5SecondaryComboA, Part5SecondaryComboB, Part5DetailTextBox);
        }
        else if (cListName == StringTable.ayc(20042) || cListName == StringTable.ayc(20088) || cListName == StringTable.ayc(20370) || cListName == StringTable.ayc(20365))
        {
            UpdateDetailBoxEnabled(Part6Selector, Part6PrimaryCombo, Part6SecondaryComboA, Part6SecondaryComboB, Part6DetailTextBox);
        }
        else if (cListName == StringTable.ayc(20360) || cListName == StringTable.ayc(20390) || cListName == StringTable.ayc(20432) || cListName == StringTable.ayc(20427))
        {
            UpdateDetailBoxEnabled(Part7Selector, Part7PrimaryCombo, Part7SecondaryComboA, Part7SecondaryComboB, Part7DetailTextBox);
        }
        else if (cListName == StringTable.ayc(20470) || cListName == StringTable.ayc(20452) || cListName == StringTable.ayc(20254) || cListName == StringTable.ayc(20233))
        {
            UpdateDetailBoxEnabled(Part8Selector, Part8PrimaryCombo, Part8SecondaryComboA, Part8SecondaryComboB, Part8DetailTextBox);
        }
        else if (cListName == StringTable.ayc(20276) || cListName == StringTable.ayc(20257) || cListName == StringTable.ayc(20314) || cListName == StringTable.ayc(20340))
        {
            UpdateDetailBoxEnabled(Part9Selector, Part9PrimaryCombo, Part9SecondaryComboA, Part9SecondaryComboB, Part9DetailTextBox);
        }
    }

    /// <summary>
    /// Keeps targetBox enabled and enables indexCombo only when the target text does not resolve
    /// through UdaTypeResolver.GetUdaType. When the text resolves, the type comes from the text, so
    /// the index combo is locked. Nothing changes for selector index 5, which keeps that row fully
    /// disabled.
    /// </summary>
    private void SyncDependentEnabledState(System.Windows.Forms.ComboBox selector, System.Windows.Forms.ComboBox indexCombo, System.Windows.Forms.TextBox targetBox)
    {
        ParserInp.TargetTypes targetType;
        bool resolved = UdaTypeResolver.GetUdaType(targetBox.Text, out targetType);

        if (selector.SelectedIndex != 5)
        {
            if (resolved)
            {
                targetBox.Enabled = true;
                indexCombo.Enabled = false;
            }
            else
            {
                targetBox.Enabled = true;
                indexCombo.Enabled = true;
            }
        }
    }

    /// <summary>
    /// Decides whether detailBox is enabled from the first combo that is both Enabled and Visible,
    /// checked in the order primary, A, B. Because ApplyPrimaryTypeLayout shows at most one combo,
    /// that combo decides. Index 5 returns at once so the row stays disabled.
    /// </summary>
    private void UpdateDetailBoxEnabled(System.Windows.Forms.ComboBox selector, System.Windows.Forms.ComboBox primaryCombo, System.Windows.Forms.ComboBox secondaryComboA, System.Windows.Forms.ComboBox secondaryComboB, System.Windows.Forms.TextBox detailBox)
    {
        if (selector.SelectedIndex == 5)
        {
            return;
        }

        if (primaryCombo.Enabled && primaryCombo.Visible)
        {
            // For example, primaryCombo at index 8 or 9 enables the detail box, and any other
            // index, including -1 for no selection, disables it.
            if (primaryCombo.SelectedIndex != 8 && primaryCombo.SelectedIndex != 9)
            {
                detailBox.Enabled = false;
            }
            else
            {
                detailBox.Enabled = true;
            }
        }
        else if (secondaryComboA.Enabled && secondaryComboA.Visible)
        {
            // For secondaryComboA only indices 5 and 6 enable the detail box.
            if (secondaryComboA.SelectedIndex != 5 && secondaryComboA.SelectedIndex != 6)
            {
                detailBox.Enabled = false;
            }
            else
            {
                detailBox.Enabled = true;
            }
        }
        else if (secondaryComboB.Enabled && secondaryComboB.Visible)
        {
            // For secondaryComboB only index 10 enables the detail box.
            if (secondaryComboB.SelectedIndex != 10)
            {
                detailBox.Enabled = false;
            }
            else
            {
                detailBox.Enabled = true;
            }
        }
        else if (selector.SelectedIndex != 4)
        {
            detailBox.Enabled = true;
        }
    }

    /// <summary>
    /// Treats one check box as a master for a group of eight and copies its state to all eight. Ten
    /// master names map to ten groups, and an unmatched name does nothing.
    /// </summary>
    private void OnFlagCheckBoxChanged(object sender, EventArgs e)
    {

        CheckBox checkBox = sender as CheckBox;
        bool isChecked = false;

        // Only Checked counts as true, so a master in Indeterminate state clears the group just as
        // Unchecked does.
        if (checkBox.CheckState == CheckState.Checked)
        {
            isChecked = true;
        }

        string cBoxName = checkBox.Name;

        if (cBoxName == StringTable.ayc(20350))
        {
            SetAllFlagCheckBoxes(isChecked, FlagSet1Box1, FlagSet1Box2, FlagSet1Box3, FlagSet1Box4, FlagSet1Box5, FlagSet1Box6, FlagSet1Box7, FlagSet1Box8);
        }
        else if (cBoxName == StringTable.ayc(20321))
        {
            SetAllFlagCheckBoxes(isChecked, FlagSet2Box1, FlagSet2Box2, FlagSet2Box3, FlagSet2Box4, FlagSet2Box5, FlagSet2Box6, FlagSet2Box7, FlagSet2Box8);
        }
        else if (cBoxName == StringTable.ayc(18579))
        {
            SetAllFlagCheckBoxes(isChecked, FlagSet3Box1, FlagSet3Box2, FlagSet3Box3, FlagSet3Box4, FlagSet3Box5, FlagSet3Box6, FlagSet3Box7, FlagSet3Box8);
        }
        else if (cBoxName == StringTable.ayc(18565))
        {
            SetAllFlagCheckBoxes(isChecked, FlagSet4Box1, FlagSet4Box2, FlagSet4Box3, FlagSet4Box4, FlagSet4Box5, FlagSet4Box6, FlagSet4Box7, FlagSet4Box8);
        }
        else if (cBoxName == StringTable.ayc(18615))
        {
            SetAllFlagCheckBoxes(isChecked, FlagSet5Box1, FlagSet5Box2, FlagSet5Box3, FlagSet5Box4, FlagSet5Box5, FlagSet5Box6, FlagSet5Box7, FlagSet5Box8);
        }
        else if (cBoxName == StringTable.ayc(18617))
        {
            SetAllFlagCheckBoxes(isChecked, FlagSet6Box1, FlagSet6Box2, FlagSet6Box3, FlagSet6Box4, FlagSet6Box5, FlagSet6Box6, FlagSet6Box7, FlagSet6Box8);
        }
        else if (cBoxName == StringTable.ayc(18603))
        {
            SetAllFlagCheckBoxes(isChecked, FlagSet7Box1, FlagSet7Box2, FlagSet7Box3, FlagSet7Box4, FlagSet7Box5, FlagSet7Box6, FlagSet7Box7, FlagSet7Box8);
        }
        else if (cBoxName == StringTable.ayc(18653))
        {
            SetAllFlagCheckBoxes(isChecked, FlagSet8Box1, FlagSet8Box2, FlagSet8Box3, FlagSet8Box4, FlagSet8Box5, FlagSet8Box6, FlagSet8Box7, FlagSet8Box8);
        }
        else if (cBoxName == StringTable.ayc(18639))
        {
            SetAllFlagCheckBoxes(isChecked, FlagSet9Box1, FlagSet9Box2, FlagSet9Box3, FlagSet9Box4, FlagSet9Box5, FlagSet9Box6, FlagSet9Box7, FlagSet9Box8);
        }
        else if (cBoxName == StringTable.ayc(18673))
        {
            SetAllFlagCheckBoxes(isChecked, FlagSet10Box1, FlagSet10Box2, FlagSet10Box3, FlagSet10Box4, FlagSet10Box5, FlagSet10Box6, FlagSet10Box7, FlagSet10Box8);
        }

    }

    /// <summary>
    /// Assigns one state to all eight boxes. Under WinForms rules, each box raises CheckedChanged
    /// only if its value actually changes.
    /// </summary>
    private void SetAllFlagCheckBoxes(bool isChecked, CheckBox box1, CheckBox box2, CheckBox box3, CheckBox box4, CheckBox box5, CheckBox box6, CheckBox box7, CheckBox box8)
    {
        box1.Checked = isChecked;
        box2.Checked = isChecked;
        box3.Checked = isChecked;
        box4.Checked = isChecked;
        box5.Checked = isChecked;
        box6.Checked = isChecked;
        box7.Checked = isChecked;
        box8.Checked = isChecked;
    }

    /// <summary>
    /// Derives the index combo from the target text when UdaTypeResolver recognizes it, and stores
    /// both values as attributes. When the text does not resolve, the combo is only enabled so the
    /// user can pick a type, and its current selection and attributes are left as they are.
    /// </summary>
    private void SyncTargetTypeFromText(System.Windows.Forms.TextBox targetBox, System.Windows.Forms.ComboBox indexCombo)
    {
        ParserInp.TargetTypes targetType;
        bool resolved = UdaTypeResolver.GetUdaType(targetBox.Text, out targetType);

        if (resolved)
        {
            // The index is the enum's numeric value, so the combo's item order must follow the
            // enum's order.
            int typeIndex = (int)targetType;

            // Enum value 4 shares combo index 1. For example, a value of 4 selects index 1, while
            // a value of 2 selects index 2.
            if (typeIndex == 4)
            {
                typeIndex = 1;
            }

            SetAttributeValue(targetBox, targetBox.Text);
            // indexCombo must have an item at every index this can produce, because setting
            // SelectedIndex out of range throws ArgumentOutOfRangeException.
            indexCombo.SelectedIndex = typeIndex;
            SetAttributeValue(indexCombo, typeIndex);
            // The combo is disabled after its value is set, so a resolved type cannot be
            // overridden by hand until the text stops resolving.
            indexCombo.Enabled = false;
        }
        else
        {
            indexCombo.Enabled = true;
        }
    }

    /// <summary>
    /// Re-runs the target-type lookup for the row whose target text box raised the event, each time
    /// this handler fires. The sender must be a TextBox, and a name matching none of the ten
    /// strings does nothing.
    /// </summary>
    private void OnTargetTextBoxChanged(object sender, EventArgs e)
    {
        TextBox textBox = sender as TextBox;

        string cListName = textBox.Name;

        if (cListName == StringTable.ayc(18658))
        {
            SyncTargetTypeFromText(textBox, BaseIndexCombo);
        }
        else if (cListName == StringTable.ayc(18664))
        {
            SyncTargetTypeFromText(textBox, Part1IndexCombo);
        }
        else if (cListName == StringTable.ayc(18461))
        {
            SyncTargetTypeFromText(textBox, Part2IndexCombo);
        }
        else if (cListName == StringTable.ayc(18434))
        {
            SyncTargetTypeFromText(textBox, Part3IndexCombo);
        }
        else if (cListName == StringTable.ayc(18487))
        {
            SyncTargetTypeFromText(textBox, Part4IndexCombo);
        }
        else if (cListName == StringTable.ayc(18492))
        {
            SyncTargetTypeFromText(textBox, Part5IndexCombo);
        }
        else if (cListName == StringTable.ayc(18465))
        {
            SyncTargetTypeFromText(textBox, Part6IndexCombo);
        }
        else if (cListName == StringTable.ayc(18518))
        {
            SyncTargetTypeFromText(textBox, Part7IndexCombo);
        }
        else if (cListName == StringTable.ayc(18523))
        {
            SyncTargetTypeFromText(textBox, Part8IndexCombo);
        }
        else if (cListName == StringTable.ayc(18496))
        {
            SyncTargetTypeFromText(textBox, Part9IndexCombo);
        }
    }

    /// <summary>
    /// Shared mask editor used by the Base, Part1 to Part4 and Part9 buttons. The dialog is seeded
    /// with the joined label text. On OK, the mask box gets ExportFileNameMask and the parts string
    /// is split at half its length, rounded down. For example, 5 characters give a 2-character
    /// prefix and a 3-character suffix. Both halves are written to the labels and to their
    /// attributes. The dialog is closed and disposed whatever the result.
    /// </summary>
    private void EditFileNameMask(RichTextBox maskBox, Label prefixLabel, Label suffixLabel)
    {
        FileNameForm FilNamF = new FileNameForm(this);

        FilNamF.FileNameMaskPartsString = prefixLabel.Text + suffixLabel.Text;

        DialogResult dResult = FilNamF.ShowDialog(TeklaStructures.MainWindow);

        if (dResult == DialogResult.OK)
        {
            maskBox.Select();
            maskBox.Text = FilNamF.ExportFileNameMask;
            prefixLabel.Select();

            int i_nX = FilNamF.FileNameMaskPartsString.ToString().Length / 2;

            prefixLabel.Text = FilNamF.FileNameMaskPartsString.Substring(0, i_nX);
            SetAttributeValue(prefixLabel, FilNamF.FileNameMaskPartsString.Substring(0, i_nX));
            suffixLabel.Text = FilNamF.FileNameMaskPartsString.Substring(i_nX);
            SetAttributeValue(suffixLabel, FilNamF.FileNameMaskPartsString.Substring(i_nX));
        }

        FilNamF.Close();

        FilNamF.Dispose();
    }

    /// <summary>
    /// Each of these handlers binds one row's mask box and labels to the shared editor. Part5 to
    /// Part8 use the dedicated methods above instead.
    /// </summary>
    void EditBaseFileNameMask(object sender, EventArgs e) { EditFileNameMask(BaseMaskTextBox, BasePrefixLabel, BaseSuffixLabel); }

    void EditPart1FileNameMask(object sender, EventArgs e) { EditFileNameMask(Part1MaskTextBox, Part1PrefixLabel, Part1SuffixLabel); }

    void EditPart2FileNameMask(object sender, EventArgs e) { EditFileNameMask(Part2MaskTextBox, Part2PrefixLabel, Part2SuffixLabel); }

    void EditPart3FileNameMask(object sender, EventArgs e) { EditFileNameMask(Part3MaskTextBox, Part3PrefixLabel, Part3SuffixLabel); }

    void EditPart4FileNameMask(object sender, EventArgs e) { EditFileNameMask(Part4MaskTextBox, Part4PrefixLabel, Part4SuffixLabel); }

    void EditPart9FileNameMask(object sender, EventArgs e) { EditFileNameMask(Part9MaskTextBox, Part9PrefixLabel, Part9SuffixLabel); }

    /// <summary>
    /// Apply runs before Close, so the dialog's values are passed to the base form's Apply while
    /// the form is still open.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e)
    {
        Apply();
        Close();
    }

    /// <summary>
    /// Same as OK but keeps the dialog open for further edits.
    /// </summary>
    private void applyButton_Click(object sender, EventArgs e)
    {
        Apply();
    }

    /// <summary>
    /// Closes without calling Apply.
    /// </summary>
    private void cancelButton_Click(object sender, EventArgs e)
    {
        Close();
    }
}
