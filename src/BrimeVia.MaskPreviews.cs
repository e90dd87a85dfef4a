/*
 * Keeps ten rows of file name mask controls in step on a plugin dialog: a base row and rows Part1
 * to Part9. Each row has a selector combo, a primary combo, two secondary combos, an index combo,
 * a prefix label, a suffix label and a rich text box that shows a mask preview. When the type
 * selection changes, every row is put back to the same starting state and then all previews are
 * rebuilt. Any other mask input change only rebuilds the previews. A preview is built by joining
 * the row's prefix and suffix label values, handing them to a new FileNameForm and copying its
 * ExportFileNameMask into the row's text box.
 */
using Tekla.Structures;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Plugins;
using Model = Tekla.Structures.Model;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Datatype;
using System;
using System.Windows.Forms;
using T3D = Tekla.Structures.Geometry3d;
using System.ComponentModel;
using System.Drawing.Design;
using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;

public partial class BrimeVia : PluginFormBase
{
    /// <summary>
    /// Designer container for components that need disposal; it can be null, which is why Dispose
    /// checks it before use.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Controls of row Part9; every row from Base to Part9 declares the same eight controls,
    /// grouped by row for Part5 to Part9.
    /// </summary>
    private System.Windows.Forms.Label Part9SuffixLabel;
    private System.Windows.Forms.Label Part9PrefixLabel;
    private System.Windows.Forms.RichTextBox Part9MaskTextBox;
    private System.Windows.Forms.ComboBox Part9IndexCombo;
    private System.Windows.Forms.ComboBox Part9Selector;
    private System.Windows.Forms.ComboBox Part9PrimaryCombo;
    private System.Windows.Forms.ComboBox Part9SecondaryComboB;
    private System.Windows.Forms.ComboBox Part9SecondaryComboA;
    private System.Windows.Forms.Label Part8SuffixLabel;
    private System.Windows.Forms.Label Part8PrefixLabel;
    private System.Windows.Forms.RichTextBox Part8MaskTextBox;
    private System.Windows.Forms.ComboBox Part8IndexCombo;
    private System.Windows.Forms.ComboBox Part8Selector;
    private System.Windows.Forms.ComboBox Part8PrimaryCombo;
    private System.Windows.Forms.ComboBox Part8SecondaryComboB;
    private System.Windows.Forms.ComboBox Part8SecondaryComboA;
    private System.Windows.Forms.Label Part7SuffixLabel;
    private System.Windows.Forms.Label Part7PrefixLabel;
    private System.Windows.Forms.RichTextBox Part7MaskTextBox;
    private System.Windows.Forms.ComboBox Part7IndexCombo;
    private System.Windows.Forms.ComboBox Part7Selector;
    private System.Windows.Forms.ComboBox Part7PrimaryCombo;
    private System.Windows.Forms.ComboBox Part7SecondaryComboB;
    private System.Windows.Forms.ComboBox Part7SecondaryComboA;
    private System.Windows.Forms.Label Part6SuffixLabel;
    private System.Windows.Forms.Label Part6PrefixLabel;
    private System.Windows.Forms.RichTextBox Part6MaskTextBox;
    private System.Windows.Forms.ComboBox Part6IndexCombo;
    private System.Windows.Forms.ComboBox Part6Selector;
    private System.Windows.Forms.ComboBox Part6PrimaryCombo;
    private System.Windows.Forms.ComboBox Part6SecondaryComboB;
    private System.Windows.Forms.ComboBox Part6SecondaryComboA;
    private System.Windows.Forms.Label Part5SuffixLabel;
    private System.Windows.Forms.Label Part5PrefixLabel;
    private System.Windows.Forms.RichTextBox Part5MaskTextBox;
    private System.Windows.Forms.ComboBox Part5IndexCombo;
    private System.Windows.Forms.ComboBox Part5Selector;
    private System.Windows.Forms.ComboBox Part5PrimaryCombo;
    private System.Windows.Forms.ComboBox Part5SecondaryComboB;
    private System.Windows.Forms.ComboBox Part5SecondaryComboA;
    /// <summary>
    /// From here the declarations for rows Base to Part4 follow in mixed order; a row's controls
    /// are tied together only by the shared name prefix used in the methods below.
    /// </summary>
    private System.Windows.Forms.Label Part4SuffixLabel;
    private System.Windows.Forms.Label Part3SuffixLabel;
    private System.Windows.Forms.Label Part2SuffixLabel;
    private System.Windows.Forms.Label Part1SuffixLabel;
    private System.Windows.Forms.Label BaseSuffixLabel;
    private System.Windows.Forms.Label Part4PrefixLabel;
    private System.Windows.Forms.Label Part3PrefixLabel;
    private System.Windows.Forms.RichTextBox Part4MaskTextBox;
    private System.Windows.Forms.ComboBox Part4IndexCombo;
    private System.Windows.Forms.ComboBox Part4Selector;
    private System.Windows.Forms.Label Part2PrefixLabel;
    private System.Windows.Forms.RichTextBox Part3MaskTextBox;
    private System.Windows.Forms.ComboBox Part4PrimaryCombo;
    private System.Windows.Forms.ComboBox Part3IndexCombo;
    private System.Windows.Forms.ComboBox Part3Selector;
    private System.Windows.Forms.ComboBox Part4SecondaryComboB;
    private System.Windows.Forms.ComboBox Part4SecondaryComboA;
    private System.Windows.Forms.Label Part1PrefixLabel;
    private System.Windows.Forms.ComboBox Part3PrimaryCombo;
    private System.Windows.Forms.RichTextBox Part2MaskTextBox;
    private System.Windows.Forms.ComboBox Part2IndexCombo;
    private System.Windows.Forms.ComboBox Part2Selector;
    private System.Windows.Forms.ComboBox Part3SecondaryComboB;
    private System.Windows.Forms.ComboBox Part3SecondaryComboA;
    private System.Windows.Forms.Label BasePrefixLabel;
    private System.Windows.Forms.RichTextBox Part1MaskTextBox;
    private System.Windows.Forms.ComboBox Part2PrimaryCombo;
    private System.Windows.Forms.ComboBox Part1IndexCombo;
    private System.Windows.Forms.ComboBox Part2SecondaryComboB;
    private System.Windows.Forms.ComboBox Part1Selector;
    private System.Windows.Forms.ComboBox Part2SecondaryComboA;
    private System.Windows.Forms.RichTextBox BaseMaskTextBox;
    private System.Windows.Forms.ComboBox Part1PrimaryCombo;
    private System.Windows.Forms.ComboBox BaseIndexCombo;
    private System.Windows.Forms.ComboBox BaseSelector;
    private System.Windows.Forms.ComboBox Part1SecondaryComboB;
    private System.Windows.Forms.ComboBox Part1SecondaryComboA;
    private System.Windows.Forms.ComboBox BasePrimaryCombo;
    private System.Windows.Forms.ComboBox BaseSecondaryComboB;
    private System.Windows.Forms.ComboBox BaseSecondaryComboA;
    /// <summary>
    /// Resets all ten rows to one layout and then refreshes the previews. Each row block repeats
    /// the same steps in the same order, so a change to one row's reset has to be made in all ten
    /// blocks, and a new row needs its own block both here and in RefreshFileNameMasks.
    /// </summary>
    private void OnTypeSelectionChanged(object sender, EventArgs e)
    {
        // Index 5 requires each selector to hold at least six items, and index 0 requires every
        // other combo to hold at least one, or the SelectedIndex setter throws
        // ArgumentOutOfRangeException. When an index actually changes, the combo raises
        // SelectedIndexChanged, so handlers attached to these combos run in the middle of this
        // reset, while later rows still hold their old values.
        BaseSelector.SelectedIndex = 5;
        BasePrimaryCombo.SelectedIndex = 0;
        BaseSecondaryComboA.SelectedIndex = 0;
        BaseSecondaryComboB.SelectedIndex = 0;
        BaseIndexCombo.SelectedIndex = 0;
        // After the reset only the primary combo stays visible; the two secondary combos are
        // hidden, though their indexes were reset to 0 as well.
        BasePrimaryCombo.Visible = true;
        BaseSecondaryComboA.Visible = false;
        BaseSecondaryComboB.Visible = false;
        // The border of both labels is set to None here; nothing in this file sets it back to
        // another style.
        BasePrefixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        BaseSuffixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part1Selector.SelectedIndex = 5;
        Part1PrimaryCombo.SelectedIndex = 0;
        Part1SecondaryComboA.SelectedIndex = 0;
        Part1SecondaryComboB.SelectedIndex = 0;
        Part1IndexCombo.SelectedIndex = 0;
        Part1PrimaryCombo.Visible = true;
        Part1SecondaryComboA.Visible = false;
        Part1SecondaryComboB.Visible = false;
        Part1PrefixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part1SuffixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part2Selector.SelectedIndex = 5;
        Part2PrimaryCombo.SelectedIndex = 0;
        Part2SecondaryComboA.SelectedIndex = 0;
        Part2SecondaryComboB.SelectedIndex = 0;
        Part2IndexCombo.SelectedIndex = 0;
        Part2PrimaryCombo.Visible = true;
        Part2SecondaryComboA.Visible = false;
        Part2SecondaryComboB.Visible = false;
        Part2PrefixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part2SuffixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part3Selector.SelectedIndex = 5;
        Part3PrimaryCombo.SelectedIndex = 0;
        Part3SecondaryComboA.SelectedIndex = 0;
        Part3SecondaryComboB.SelectedIndex = 0;
        Part3IndexCombo.SelectedIndex = 0;
        Part3PrimaryCombo.Visible = true;
        Part3SecondaryComboA.Visible = false;
        Part3SecondaryComboB.Visible = false;
        Part3PrefixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part3SuffixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part4Selector.SelectedIndex = 5;
        Part4PrimaryCombo.SelectedIndex = 0;
        Part4SecondaryComboA.SelectedIndex = 0;
        Part4SecondaryComboB.SelectedIndex = 0;
        Part4IndexCombo.SelectedIndex = 0;
        Part4PrimaryCombo.Visible = true;
        Part4SecondaryComboA.Visible = false;
        Part4SecondaryComboB.Visible = false;
        Part4PrefixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part4SuffixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part5Selector.SelectedIndex = 5;
        Part5PrimaryCombo.SelectedIndex = 0;
        Part5SecondaryComboA.SelectedIndex = 0;
        Part5SecondaryComboB.SelectedIndex = 0;
        Part5IndexCombo.SelectedIndex = 0;
        Part5PrimaryCombo.Visible = true;
        Part5SecondaryComboA.Visible = false;
        Part5SecondaryComboB.Visible = false;
        Part5PrefixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part5SuffixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part6Selector.SelectedIndex = 5;
        Part6PrimaryCombo.SelectedIndex = 0;
        Part6SecondaryComboA.SelectedIndex = 0;
        Part6SecondaryComboB.SelectedIndex = 0;
        Part6IndexCombo.SelectedIndex = 0;
        Part6PrimaryCombo.Visible = true;
        Part6SecondaryComboA.Visible = false;
        Part6SecondaryComboB.Visible = false;
        Part6PrefixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part6SuffixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part7Selector.SelectedIndex = 5;
        Part7PrimaryCombo.SelectedIndex = 0;
        Part7SecondaryComboA.SelectedIndex = 0;
        Part7SecondaryComboB.SelectedIndex = 0;
        Part7IndexCombo.SelectedIndex = 0;
        Part7PrimaryCombo.Visible = true;
        Part7SecondaryComboA.Visible = false;
        Part7SecondaryComboB.Visible = false;
        Part7PrefixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part7SuffixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part8Selector.SelectedIndex = 5;
        Part8PrimaryCombo.SelectedIndex = 0;
        Part8SecondaryComboA.SelectedIndex = 0;
        Part8SecondaryComboB.SelectedIndex = 0;
        Part8IndexCombo.SelectedIndex = 0;
        Part8PrimaryCombo.Visible = true;
        Part8SecondaryComboA.Visible = false;
        Part8SecondaryComboB.Visible = false;
        Part8PrefixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part8SuffixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part9Selector.SelectedIndex = 5;
        Part9PrimaryCombo.SelectedIndex = 0;
        Part9SecondaryComboA.SelectedIndex = 0;
        Part9SecondaryComboB.SelectedIndex = 0;
        Part9IndexCombo.SelectedIndex = 0;
        Part9PrimaryCombo.Visible = true;
        Part9SecondaryComboA.Visible = false;
        Part9SecondaryComboB.Visible = false;
        Part9PrefixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Part9SuffixLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
        // The refresh runs once at the end, after every row's controls have been reset, so no
        // preview is built from a form that is only partly reset.
        RefreshFileNameMasks();
    }
    /// <summary>
    /// Shared handler for mask inputs; it ignores sender and event arguments and rebuilds all ten
    /// previews, not only the row that changed.
    /// </summary>
    private void OnMaskInputChanged(object sender, EventArgs e)
    {
        RefreshFileNameMasks();
    }
    /// <summary>
    /// Rebuilds the preview of each row in the order Base, Part1 to Part9. The rows are independent
    /// of each other: each gets its own FileNameForm built with this dialog as its argument. A row
    /// whose joined value is empty is skipped, so its text box keeps the text it had before instead
    /// of being cleared.
    /// </summary>
    private void RefreshFileNameMasks()
    {
        // The form is created before the emptiness check, so one instance is made for each row
        // even when that row is skipped.
        FileNameForm fileNameForm = new FileNameForm(this);
        // GetAttributeValue<string> reads the value held for each label, and C# string
        // concatenation treats a null operand as empty, so two null values give an empty s rather
        // than an exception. Example: prefix "A" and suffix "B" give s = "AB" with length 2, which
        // passes the check below.
        string s = this.GetAttributeValue<string>(this.BasePrefixLabel) + this.GetAttributeValue<string>(this.BaseSuffixLabel);

        // Length 0 happens only when both values are null or empty; one non-empty value on either
        // side is enough to update the preview.
        if (s.Length > 0)
        {
            // The parts string is assigned first and ExportFileNameMask is read after it; swapping
            // these two lines would read the mask from a form that has not yet been given this
            // row's parts.
            fileNameForm.FileNameMaskPartsString = s;
            BaseMaskTextBox.Text = fileNameForm.ExportFileNameMask;
        }

        // A new instance replaces the previous row's form, so the Part1 preview is not read from
        // an object that already holds the base row's parts string.
        fileNameForm = new FileNameForm(this);
        // Same join as the base row; for example, an empty prefix with suffix "X" gives s = "X",
        // length 1, and the preview is updated.
        s = this.GetAttributeValue<string>(this.Part1PrefixLabel) + this.GetAttributeValue<string>(this.Part1SuffixLabel);

        if (s.Length > 0)
        {
            fileNameForm.FileNameMaskPartsString = s;
            Part1MaskTextBox.Text = fileNameForm.ExportFileNameMask;
        }

        fileNameForm = new FileNameForm(this);
        s = this.GetAttributeValue<string>(this.Part2PrefixLabel) + this.GetAttributeValue<string>(this.Part2SuffixLabel);

        if (s.Length > 0)
        {
            fileNameForm.FileNameMaskPartsString = s;
            Part2MaskTextBox.Text = fileNameForm.ExportFileNameMask;
        }

        fileNameForm = new FileNameForm(this);
        s = this.GetAttributeValue<string>(this.Part3PrefixLabel) + this.GetAttributeValue<string>(this.Part3SuffixLabel);

        if (s.Length > 0)
        {
            fileNameForm.FileNameMaskPartsString = s;
            Part3MaskTextBox.Text = fileNameForm.ExportFileNameMask;
        }

        fileNameForm = new FileNameForm(this);
        s = this.GetAttributeValue<string>(this.Part4PrefixLabel) + this.GetAttributeValue<string>(this.Part4SuffixLabel);

        if (s.Length > 0)
        {
            fileNameForm.FileNameMaskPartsString = s;
            Part4MaskTextBox.Text = fileNameForm.ExportFileNameMask;
        }

        fileNameForm = new FileNameForm(this);
        s = this.GetAttributeValue<string>(this.Part5PrefixLabel) + this.GetAttributeValue<string>(this.Part5SuffixLabel);

        if (s.Length > 0)
        {
            fileNameForm.FileNameMaskPartsString = s;
            Part5MaskTextBox.Text = fileNameForm.ExportFileNameMask;
        }

        fileNameForm = new FileNameForm(this);
        s = this.GetAttributeValue<string>(this.Part6PrefixLabel) + this.GetAttributeValue<string>(this.Part6SuffixLabel);

        if (s.Length > 0)
        {
            fileNameForm.FileNameMaskPartsString = s;
            Part6MaskTextBox.Text = fileNameForm.ExportFileNameMask;
        }

        fileNameForm = new FileNameForm(this);
        s = this.GetAttributeValue<string>(this.Part7PrefixLabel) + this.GetAttributeValue<string>(this.Part7SuffixLabel);

        if (s.Length > 0)
        {
            fileNameForm.FileNameMaskPartsString = s;
            Part7MaskTextBox.Text = fileNameForm.ExportFileNameMask;
        }

        fileNameForm = new FileNameForm(this);
        s = this.GetAttributeValue<string>(this.Part8PrefixLabel) + this.GetAttributeValue<string>(this.Part8SuffixLabel);

        if (s.Length > 0)
        {
            fileNameForm.FileNameMaskPartsString = s;
            Part8MaskTextBox.Text = fileNameForm.ExportFileNameMask;
        }

        fileNameForm = new FileNameForm(this);
        // Part9 is the last row handled; the method returns nothing, and its only effect is the
        // text boxes it updated.
        s = this.GetAttributeValue<string>(this.Part9PrefixLabel) + this.GetAttributeValue<string>(this.Part9SuffixLabel);

        if (s.Length > 0)
        {
            fileNameForm.FileNameMaskPartsString = s;
            Part9MaskTextBox.Text = fileNameForm.ExportFileNameMask;
        }
    }
    /// <summary>
    /// Form disposal: with disposing true, the designer container is released first and then the
    /// base class disposes the form itself; with disposing false, only the base call runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // This call sits outside the if so that the base class is disposed in both cases, whether
        // or not a container exists.
        base.Dispose(disposing);
    }
}
