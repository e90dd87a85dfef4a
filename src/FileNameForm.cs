/*
 * Lets the user build a file-name mask by drag and drop in a Tekla Structures dialog. Five palette
 * strips (flpMask0 to flpMask4) hold one button panel per key. Dragging a panel onto the strip
 * flpMask adds a copy built by GetPanelOfControl, and dragging a strip item onto a palette or onto
 * the form disposes it. Strip buttons keep the palette key in Tag, and items whose key is in
 * _prefixedKeys carry a prefix textbox. FileNameMaskPartsString turns the strip into "key,prefix"
 * records and rebuilds the strip from them, while ExportFileNameMask renders the strip as mask
 * text. Every change to the strip or to a prefix reruns a length check that disables OK once the
 * records exceed 158 characters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Tekla.Structures.Dialog;
using Tekla.Structures.Plugins;
using pelnovel;
using System.Text.RegularExpressions;

/// <summary>
/// Inherits ApplicationFormBase, whose InitializeForm the constructor calls once the designer
/// controls exist.
/// </summary>
public class FileNameForm : ApplicationFormBase
{
    #region getter\setter

    /// <summary>
    /// Signature of the callback that runs when Tekla Structures exits.
    /// </summary>
    public delegate void CloseDialog();

    /// <summary>
    /// Defaults to CloseMyDialog. Assigning another method changes what the exit handler runs, and
    /// assigning null makes that handler throw when it invokes the field.
    /// </summary>
    public FileNameForm.CloseDialog CloseDialogDelegate
    {
        get { return this.m_CloseDialogDelegate; }
        set { this.m_CloseDialogDelegate = value; }
    }


    /// <summary>
    /// Walks the strip in display order and appends each rendered part followed by "_", so a
    /// non-empty result always ends with "_". With the designer labels, partName, SPECIAL_INPUT_2
    /// (label "_") and partName give "Partname__Partname_", because the "_" label renders empty.
    /// Unlike FileNameMaskPartsString, it leaves the prefix textboxes unchanged.
    /// </summary>
    public string ExportFileNameMask
    {
        get
        {
            StringBuilder _result = new StringBuilder();
            foreach (Panel _panel in this.flpMask.Controls)
            {
                Button _mask = (Button)this.GetControl(typeof(Button), _panel.Controls);

                TextBox _pref =
                    (TextBox)this.GetControl(typeof(TextBox), _panel.Controls);
                // An item without a textbox passes "", which renders as the bare label.
                string _prefVal = _pref == null ? string.Empty : _pref.Text;

                _result.Append(
                        GetFileNameMaskPartAfter(_mask, _prefVal));

                _result.Append("_");
            }

            return _result.ToString();
        }
    }

    /// <summary>
    /// The serialised form is "tag,prefix;" per strip item, with the final ";" trimmed, and "null"
    /// when an item has no textbox. Two items of which only the first is prefixed, with prefix "A",
    /// give "partTemplate,A;SPECIAL_INPUT_1,null".
    /// </summary>
    public string FileNameMaskPartsString
    {
        get
        {
            StringBuilder _result = new StringBuilder();
            string _prefVal;

            foreach (Panel _panel in this.flpMask.Controls)
            {
                Button _maskButton = (Button)this.GetControl(typeof(Button), _panel.Controls);

                TextBox _prefix =
                    (TextBox)this.GetControl(typeof(TextBox), _panel.Controls);
           
                // Reading this getter also strips "_" and ";" from the live prefix textbox: "_"
                // later joins mask parts and ";" separates the records, so the prefix would no
                // longer read back as one piece.
                if (_prefix != null)
                {
                    _prefVal = _prefix.Text;
                    _prefix.Text = _prefVal.Replace("_", "").Replace(";", "");
                }
                // Tag holds the palette key rather than the numbered button Name, so the setter
                // can find the palette button again.
                _result.AppendFormat("{0},{1};", _maskButton.Tag,
                    _prefix == null ? FileNameForm.CTextNull : _prefix.Text);
            }


            // An empty strip yields an empty string.
            return _result.ToString().TrimEnd(new char[] { ';' });
        }
        // Adds strip items after whatever the strip already holds, one per record; a null or empty
        // value changes nothing.
        set
        {

            if (!string.IsNullOrEmpty(value))
            {
                foreach (string tmpPartStr in value.Split(new char[] { ';' }).ToList())
                {
                    List<String> _maskPartData = tmpPartStr.Split(new char[] { ',' }).ToList();

                    Control.ControlCollection _context = null;
                    // Chooses the palette to search by key. The six common keys go to flpMask0,
                    // and keys starting with "projekt", "assembly" or "part" (ordinal,
                    // case-sensitive) go to flpMask1 to flpMask3. Anything else goes to flpMask4,
                    // where USER_INPUT and the pile and dowel buttons are.
                    if (this._commonKeys.Contains(_maskPartData[0]))
                    {
                        _context = this.flpMask0.Controls;
                    }
                    else if (_maskPartData[0].StartsWith("projekt", StringComparison.Ordinal))
                    {
                        _context = this.flpMask1.Controls;
                    }
                    else if (_maskPartData[0].StartsWith("assembly", StringComparison.Ordinal))
                    {
                        _context = this.flpMask2.Controls;
                    }
                    else if (_maskPartData[0].StartsWith("part", StringComparison.Ordinal))
                    {
                        _context = this.flpMask3.Controls;
                    }
                    else
                    {
                        _context = this.flpMask4.Controls;
                    }

                    Panel _panel = null;
                    Button _maskButton = null;

                    // Find also searches nested controls, and the designer names each palette
                    // button after its key. Records whose key matches no button are skipped, so
                    // they are gone on the next read.
                    if (_context.Find(_maskPartData[0], true).Length != 0)
                    {
                        _maskButton = (Button)_context.Find(_maskPartData[0], true)[0];

                        // The copy is built from the palette button, so widths and textboxes
                        // follow the same rules as a dragged item.
                        _panel = GetPanelOfControl(_maskButton);

                        _maskButton =
                            (Button)this.GetControl(typeof(Button), _panel.Controls);
                    }
                    else
                    {
                        continue;
                    }


                    if (this._prefixedKeys.Contains(_maskPartData[0]))
                    {
                        TextBox _prefix =
                            (TextBox)this.GetControl(typeof(TextBox), _panel.Controls);
                        // A prefix that contained "," was split into extra segments, and
                        // GetPrefixFromString rejoins them with "_": "partUDA,A,B" puts "A_B" in
                        // the textbox.
                        _prefix.Text = GetPrefixFromString(_maskPartData);
                        _panel.Controls.Add(_prefix);
                    }

                    if (_panel != null)
                    {
                        // Adding to the strip raises ControlAdded, which reruns the length check
                        // for every record.
                        this.flpMask.Controls.Add(_panel);
                    }
                }
            }
        }
    }

    #endregion

    #region Constructor

    /// <summary>
    /// Controls must exist before localisation walks them. The title is set after Localize, so the
    /// text for Form_Name1 is what shows.
    /// </summary>
    public FileNameForm(System.Windows.Forms.Form parentForm)
        : base()
    {
        InitializeComponent();
        this.InitializeForm();

        localize = new CSLocalization("FileNameForm");
        localize.Localize(this);

        UIPosition _uiPosition = new UIPosition(this, true);

        SetFormTitle();
        // The exit handler reaches the form only through this field, so replacing
        // CloseDialogDelegate later still takes effect.
        this.m_CloseDialogDelegate = this.CloseMyDialog;
        _modelEvents = new Tekla.Structures.Model.Events();
        _modelEvents.TeklaStructuresExit +=
            new Tekla.Structures.Model.Events.TeklaStructuresExitDelegate(this.TeklaStructuresExit_CloseDialog);
        // Register activates the subscription to TeklaStructuresExit made above.
        _modelEvents.Register();
    }

    #endregion

    #region Other methods

    /// <summary>
    /// Extracts first entry of a number in a string
    /// </summary>
    /// <param name="subjectString"></param>
    /// <returns></returns>
    public static string ExtractNumber(string subjectString)
    {
        // Returns the first run of digits, or "" when there is none: "Max 20 (of 30)" gives "20".
        Regex _rg = new Regex(@"\d+");

        return _rg.Match(subjectString).Value;

    }

    public void CloseMyDialog()
    {
        // Invoke runs Close on the thread that owns the form's handle and waits for it, so the
        // exit callback may call this from another thread. The handle must already exist.
        this.Invoke(new MethodInvoker(this.Close));
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Joins every segment after the tag with "_": ["partTemplate","A","B"] gives "A_B", and a list
    /// holding only the tag gives an empty string.
    /// </summary>
    private string GetPrefixFromString(List<string> _dataSegments)
    {
        StringBuilder _result = new System.Text.StringBuilder();

        for (int i = 1; i < _dataSegments.Count; i++)
        {
            if (i > 1)
            {
                _result.Append("_");
            }
            _result.Append(_dataSegments[i]);
        }

        return _result.ToString();
    }

    private void SetFormTitle()
    {
        this.Text = localize.GetText("Form_Name1");
    }

    /// <summary>
    /// Builds a strip item from a palette button: a new button with the same text, with Tag set to
    /// the palette button's Name. It sits in a new 55-high panel that leaves room for a textbox
    /// under the 23-high button.
    /// </summary>
    private Panel GetPanelOfControl(Button _button)
    {
        // _ctrlIndex is bumped once for the button and once for the panel, so copies of one key
        // get unique names. The first copy of partName yields button "partName1" in panel "pnl2",
        // and the next yields "partName3" in "pnl4".
        ++_ctrlIndex;
        Button _btn = new Button();
        _btn.Name = string.Format("{0}{1}", _button.Name, _ctrlIndex);
        _btn.Tag = _button.Name;
        _btn.Text = _button.Text;
        // Prefixed items get the fixed 160 width so their textbox fits; other items are sized to
        // their text.
        if (this._prefixedKeys.Contains(_btn.Tag.ToString()))
        {
            _btn.Size = new Size(FileNameForm.CPrefixedCtrlWidth, 23);
        }
        else
        {
            int _textLength =
            this.GetLengthOfString(_btn.Text, _btn.Font, _btn.Padding.Top, 10);


            // Measured text plus top padding plus 10; anything under 45 becomes 47, so 40 gives 47
            // and 80 stays 80.
            _btn.Size = new Size(_textLength < FileNameForm.CDefaultCtrlWidth ? 47 : _textLength, 23);
        }

        // Strip items start drags through the same handler as palette buttons, which lets them be
        // reordered or removed.
        _btn.MouseDown += new MouseEventHandler(this.Button_Clicked);


        ++_ctrlIndex;
        //здесь панель тасует кнопки и обеспечивает ими драг эНд дроп
        Panel _result = new Panel();
        _result.Name = string.Format("{0}{1}", "pnl", _ctrlIndex);
        _result.Size = new Size(_btn.Size.Width + 3, 55);
        _result.Margin = new System.Windows.Forms.Padding(0);
        _result.Controls.Add(_btn);

        // The button must already be in the panel, because AddTextbox reaches the panel through
        // the button's Parent. Common keys skip the call, and AddTextbox itself adds a box only
        // for prefixed keys.
        if (!this._commonKeys.Contains(_btn.Tag.ToString()))
        {
            this.AddTextbox(_btn); 
        }
        return _result;
    }

    /// <summary>
    /// Pixel width of the text drawn in the given font on this form's surface, plus both extra
    /// amounts, truncated to int.
    /// </summary>
    private int GetLengthOfString(string tmpText, Font _font, int tmpPaddingTop, int tmpAdditionalLength)
    {
        using (Graphics _graphics = this.CreateGraphics())
        {
            return
                (int)(_graphics.MeasureString(tmpText, _font).Width
                + tmpPaddingTop + tmpAdditionalLength);
        }
    }

    /// <summary>
    /// Returns the first direct child whose exact runtime type matches, or null; subclasses do not
    /// match. A strip panel holds one button and at most one textbox, so the first match is the
    /// only one.
    /// </summary>
    private System.Windows.Forms.Control
        GetControl(System.Type tmpCtrlType, Control.ControlCollection tmpParentCntrls)
    {
        System.Windows.Forms.Control _result = null;
        foreach (System.Windows.Forms.Control _ctrl in tmpParentCntrls)
        {
            if (_ctrl.GetType() == tmpCtrlType)
            {
                _result = _ctrl;
                break;
            }
        }
        return _result;
    }

    private string GetFileNameMaskPartAfter(
            Button _maskButton, string _componentText)
    {
        string _result = string.Empty;
        TextInfo _textInfo = CultureInfo.CurrentCulture.TextInfo;

        // Prefixed keys may add "[prefix]" after the title-cased label, with "_" removed from it:
        // a "partTemplate" label with prefix "X" becomes "Parttemplate[X]". Keys not listed return an empty
        // string.
        switch (_maskButton.Tag.ToString())
        {
            case "partTemplate":
            case "partUDA":
            case "assemblyTemplate":
            case "assemblyUDA":
            case "projektUDA":
            case "USER_INPUT":
                // Casing follows the current UI culture. ToTitleCase leaves all-uppercase words
                // alone, so "USER_INPUT" renders as "USERINPUT" and "partUDA" as "Partuda".
                _result = _textInfo.ToTitleCase(_maskButton.Text)
                    .Replace("_", string.Empty);
                if (!string.IsNullOrEmpty(_componentText))
                {
                    _result = string.Format("{0}[{1}]", _result, _componentText);
                }
                break;
            case "SPECIAL_INPUT_1":
            case "SPECIAL_INPUT_2":
            case "SPECIAL_INPUT_3":
            case "SPECIAL_INPUT_4":
            case "SPECIAL_INPUT_5":
            case "SPECIAL_INPUT_6":
            case "projektName":
            case "projektNumber":
            case "projektBuilder":
            case "projektObject":
            case "projektAddress":
            case "projektDesigner":
            case "projektStartdate":
            case "projektEnddate":
            case "projektInfo1":
            case "projektInfo2":
            case "assemblyName":
            case "assemblyType":
            case "assemblyPrefix":
            case "assemblyStartNumber":
            case "assemblyPositionNumber":
            case "partName":
            case "partProfile":
            case "partMaterial":
            case "partPrefix":
            case "partStartNumber":
            case "partPositionNumber":
            case "partClass":
            case "partFinish":
            case "TOP_FOUNDATION_PILE_IN_CONCRETE":
            case "DOWEL_LENGTH":
            case "PILE_TOP_LENGTH_IN_CONCRETE":
                _result = _textInfo.ToTitleCase(_maskButton.Text)
                    .Replace("_", string.Empty);
                break;
            default:
                _result = string.Empty;
                break;
        }
        return _result;
    }
    #region эфекты перетаскивания
    /// <summary>
    /// The textbox is as wide as the button and sits 5 pixels below it, carrying the same Tag. It
    /// is added only when the key is prefixed and the panel has no child under the checked name.
    /// </summary>
    private void AddTextbox(Button _button)
    {
        bool result = _button.Parent.Controls.ContainsKey(string.Format("{0}{1}",
                _button.Name.Replace("_ctrl_", "tb_"), "_ctrl_"));

        TextBox _textBox = null;
        if (!result
            && this._prefixedKeys.Contains(_button.Tag.ToString()))
        {
            _textBox = new TextBox();
            _textBox.Name = string.Format("{0}{1}", _button.Name, "_txtBox_");
            _textBox.Size = new Size(_button.Size.Width, 20);
            _textBox.Location = new Point(_button.Location.X + 1, _button.Location.Y + _button.Size.Height + 5);
            _textBox.Tag = _button.Tag;
            // Every prefix edit reruns the length check.
            _textBox.TextChanged += this.FileNameWidth_Changed;

            _button.Parent.Controls.Add(_textBox);
        }
    }

    private void FileNameWidth_Changed(object sender, System.EventArgs e)
    {
        this.ResetMaskLenVisibility();
    }

    private void ItemAdded_TestMaxLength(object sender, ControlEventArgs e)
    {
        this.ResetMaskLenVisibility();
    }

    private void ItemRemoved_TestMaxLength(object sender, ControlEventArgs e)
    {
        this.ResetMaskLenVisibility();
    }

    /// <summary>
    /// Reads FileNameMaskPartsString, so each check also strips "_" and ";" from every prefix
    /// textbox. A typed "_" therefore vanishes at once, because the edit's TextChanged leads back
    /// here. At 158 characters OK stays enabled; at 159 it is disabled and the warning shows.
    /// </summary>
    private void ResetMaskLenVisibility()
    {
        if (this.FileNameMaskPartsString.Length > 158)
        {
            this.bAccept.Enabled = false;
            this.lWarningOne.Visible = true;
            this.pbWarningOne.Visible = true;
        }
        else
        {
            this.bAccept.Enabled = true;
            this.lWarningOne.Visible = false;
            this.pbWarningOne.Visible = false;
        }
    }

    /// <summary>
    /// Turns the index of the control under the drop point into an insertion index by comparing the
    /// drop X with that control's horizontal midpoint. coordMin is the dragged panel's right edge
    /// in its own strip, and coordActual is the drop X in the target's client coordinates. A null
    /// pointed control returns the index unchanged.
    /// </summary>
    private int OverrideCtrlIndex(
        FileNameForm.DropSide positinSettingKind,
        Control pointedControl,
        int ctrlIndex, int coordMin, int coordActual)
    {
        switch (positinSettingKind)
        {
            // A control at X 100 that is 60 wide has its midpoint at 130. A drop at 120 keeps its
            // index, putting the new item in front of it; a drop at 140 adds 1.
            case DropSide.Before:
                {
                    if (pointedControl == null)
                    {
                        return ctrlIndex;
                    }
                    Point _ctrlLocation = pointedControl.Location;
                    int _gravitation =
                        (_ctrlLocation.X
                        + (pointedControl.Size.Width / 2));
                    if (coordActual <= _gravitation)
                    {
                        return ctrlIndex;
                    }
                    else
                    {
                        return ctrlIndex + 1;
                    }
                }
            // Used for moves within the strip, where coordMin > coordActual means the drop lies
            // left of the dragged panel's right edge. With index 3 and a drop at 120 left of
            // midpoint 130, coordMin 200 gives 3 and coordMin 50 gives 2.
            default:
                {
                    if(pointedControl == null)
                    {
                        return ctrlIndex;
                    }
                    Point _ctrlLocation = pointedControl.Location;
                    int _gravitation = (_ctrlLocation.X + (pointedControl.Size.Width / 2));
                    if (coordActual <= _gravitation)
                    {
                        if (coordMin > coordActual)
                        {
                            return ctrlIndex;
                        }
                        return ctrlIndex - 1;
                    }
                    if (coordMin > coordActual)
                    {
                        return ctrlIndex + 1;
                    }
                    return ctrlIndex;
                }
        }
    }
    #endregion

    #region MouseEvent

    /// <summary>
    /// Setting DialogResult closes a modal dialog and hands OK to the caller.
    /// </summary>
    private void Accept_Clicked(object sender, EventArgs e)
    {
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    private void Cancel_Clicked(object sender, EventArgs e)
    {
        // Reports No rather than Cancel, and closing the window by other means gives other
        // results, so callers should compare with OK.
        this.DialogResult = System.Windows.Forms.DialogResult.No;
    }

    /// <summary>
    /// Only a Panel payload, as Button_Clicked starts, is accepted, and only as a move.
    /// </summary>
    private void DragEnter_Validate(object sender, DragEventArgs e)
    {
        e.Effect = e.Data.GetDataPresent(typeof(System.Windows.Forms.Panel)) ? DragDropEffects.Move : DragDropEffects.None;
    }

    /// <summary>
    /// Acts on the pair of source and target. Palette to strip inserts a copy, strip to a palette
    /// or to the form disposes the item, and strip to strip reorders it. All other combinations
    /// change nothing.
    /// </summary>
    private void DragDrop_Managment(object sender, DragEventArgs e)
    {
        Panel _sentControl = (Panel)e.Data.GetData(typeof(System.Windows.Forms.Panel));
        // Controls[0] is the button, because both the designer panels and GetPanelOfControl add it
        // first.
        Button _button = (Button)_sentControl.Controls[0];
        bool _isPointingOnFlowLP = (sender.GetType() == typeof(FlowLayoutPanel));
        // Among the senders wired to this handler, only the form itself is not a FlowLayoutPanel,
        // so this is a drop on the form.
        if (!_isPointingOnFlowLP)
        {
            if ((FlowLayoutPanel)_sentControl.Parent == this.flpMask)
            {
                // Disposing removes the panel from the strip, which fires ControlRemoved and
                // reruns the length check.
                _sentControl.Dispose();
            }
            return;
        }

        //загоняем контрол в фало лейаут панель
        FlowLayoutPanel _pointerFLP = (FlowLayoutPanel)sender;

        FlowLayoutPanel _sentFLP = (FlowLayoutPanel)_sentControl.Parent;
        //кантуем точку вхождения контрола в своем жестяном корыте
        int _panelRightEdgeInCarrierFlowLP =
            _sentControl.Location.X + _sentControl.Size.Width;

        if (_sentFLP != _pointerFLP)
        {
            if (_sentFLP == this.flpMask0
                || _sentFLP == this.flpMask1
                || _sentFLP == this.flpMask2
                || _sentFLP == this.flpMask3
                || _sentFLP == this.flpMask4)
            {
                if (_pointerFLP == this.flpMask)
                {
                    // The palette panel stays where it is and the strip gets a copy, so a key can
                    // appear more than once.
                    Panel _panelInTarget = this.GetPanelOfControl(_button);
                    // Added first, so it sits at the end; SetChildIndex below then moves it to the
                    // drop point.
                    _pointerFLP.Controls.Add(_panelInTarget);

                    // e.X and e.Y are screen coordinates. PointToClient converts them to the
                    // strip's own coordinates, which GetChildAtPoint and the midpoint test need.
                    // Over empty space GetChildAtPoint gives null, GetChildIndex then gives -1,
                    // and the item stays last.
                    Point _screenPoint =
                        _pointerFLP.PointToClient(new Point(e.X, e.Y));

                    Control _pointedControl =
                        _pointerFLP.GetChildAtPoint(_screenPoint);

                    int _pointedControlEtgIndex =
                        _pointerFLP.Controls.GetChildIndex(_pointedControl, false);

                    _pointedControlEtgIndex =
                        this.OverrideCtrlIndex(DropSide.Before, 
                            _pointedControl, _pointedControlEtgIndex, 
                            _panelRightEdgeInCarrierFlowLP,
                            _screenPoint.X);


                    // -1 means the end, as .NET reads it; Mono's SetChildIndex refuses -1.
                    if (_pointedControlEtgIndex < 0)
                    {
                        _pointedControlEtgIndex = _pointerFLP.Controls.Count - 1;
                    }
                    _pointerFLP.Controls.SetChildIndex(
                        _panelInTarget, _pointedControlEtgIndex);


                    _pointerFLP.Invalidate();
                    _sentFLP.Invalidate();
                    return;
                }
            }

            if (_sentFLP == this.flpMask)
            {
                if (_pointerFLP == this.flpMask0
                || _pointerFLP == this.flpMask1
                || _pointerFLP == this.flpMask2
                || _pointerFLP == this.flpMask3
                || _pointerFLP == this.flpMask4)
                {
                    // A strip item dropped on any palette is removed, whichever palette it lands
                    // on.
                    _sentControl.Dispose();
                }
            }
            return;
        }
        
        // Within one strip only flpMask reorders; moves inside a palette are ignored.
        if (_sentFLP == this.flpMask)
        {
            Point _screenPoint =
                _pointerFLP.PointToClient(new Point(e.X, e.Y));

            Control _pointedControl =
                _pointerFLP.GetChildAtPoint(_screenPoint);

            int _pointedControlEtgIndex =
                _pointerFLP.Controls.GetChildIndex(_pointedControl, false);

            _pointedControlEtgIndex =
                this.OverrideCtrlIndex(FileNameForm.DropSide.After, 
                _pointedControl, _pointedControlEtgIndex, 
                _panelRightEdgeInCarrierFlowLP, _screenPoint.X);

            // -1 means the end, as .NET reads it; Mono's SetChildIndex refuses -1.
            if (_pointedControlEtgIndex < 0)
            {
                _pointedControlEtgIndex = _pointerFLP.Controls.Count - 1;
            }
            // The child order is the flow order, which is also the order both getters read.
            _pointerFLP.Controls.SetChildIndex(_sentControl, _pointedControlEtgIndex);


            _pointerFLP.Invalidate();
        }
    }

    private void Button_Clicked(object sender, MouseEventArgs e)
    {
        // Only the left button starts a drag. The payload is the button's parent panel, and
        // DoDragDrop returns only when the drop has finished.
        if (e.Button == MouseButtons.Left)
        {
            ((Button)sender).DoDragDrop(
                    (sender as Control).Parent, DragDropEffects.Move);
        }
    }
    #endregion

    /// <summary>
    /// Caps the textbox in the combo box's panel at the first number in the selected item, so "Up
    /// to 8" gives MaxLength 8. An item with no number gets CTextBoxMaxValue, and a number beyond
    /// the int range makes int.Parse throw.
    /// </summary>
    private void ComboBox6_SelectedIndexChanged(object sender, EventArgs e)
    {
        //получаем родительскую панель выпадающего списка
        Panel _parentingPanel = (Panel)((ComboBox)sender).Parent;
        //получаем текстБокс в этой панели
        TextBox _bindedTextbox =
            (TextBox)this.GetControl(typeof(TextBox), _parentingPanel.Controls);
        //получаем значение в выпад списке
        string _numb = ExtractNumber(((ComboBox)sender).SelectedItem.ToString());
        //загружем это значение в максимум текстБокса   
        _bindedTextbox.MaxLength =
            string.IsNullOrEmpty(_numb) ? FileNameForm.CTextBoxMaxValue : int.Parse(_numb);
    }
    #endregion

    private void TeklaStructuresExit_CloseDialog()
    {
        // Whatever CloseDialogDelegate holds at exit time is what runs.
        this.m_CloseDialogDelegate.Invoke();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Each palette button's Name is the key used by serialisation, by the palette search and by
    /// GetFileNameMaskPartAfter. Only the strip flpMask wires ControlAdded and ControlRemoved to
    /// the length check, while the five palettes, the strip and the form share the drag handlers.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileNameForm));
        this.gbMask = new System.Windows.Forms.GroupBox();
        this.lWarningOne = new System.Windows.Forms.Label();
        this.pbWarningOne = new System.Windows.Forms.PictureBox();
        this.flpMask = new System.Windows.Forms.FlowLayoutPanel();
        this.bAccept = new System.Windows.Forms.Button();
        this.bCancel = new System.Windows.Forms.Button();
        this.flpMask0 = new System.Windows.Forms.FlowLayoutPanel();
        this.pnl0_1 = new System.Windows.Forms.Panel();
        this.btn0_1 = new System.Windows.Forms.Button();
        this.pnl0_2 = new System.Windows.Forms.Panel();
        this.btn0_2 = new System.Windows.Forms.Button();
        this.pnl0_3 = new System.Windows.Forms.Panel();
        this.btn0_3 = new System.Windows.Forms.Button();
        this.pnl0_4 = new System.Windows.Forms.Panel();
        this.btn0_4 = new System.Windows.Forms.Button();
        this.pnl0_5 = new System.Windows.Forms.Panel();
        this.btn0_5 = new System.Windows.Forms.Button();
        this.pnl0_6 = new System.Windows.Forms.Panel();
        this.btn0_6 = new System.Windows.Forms.Button();
        this.gbMask0 = new System.Windows.Forms.GroupBox();
        this.gbMask1 = new System.Windows.Forms.GroupBox();
        this.flpMask1 = new System.Windows.Forms.FlowLayoutPanel();
        this.pnl1_1 = new System.Windows.Forms.Panel();
        this.btn1_1 = new System.Windows.Forms.Button();
        this.pnl1_2 = new System.Windows.Forms.Panel();
        this.btn1_2 = new System.Windows.Forms.Button();
        this.pnl1_3 = new System.Windows.Forms.Panel();
        this.btn1_3 = new System.Windows.Forms.Button();
        this.pnl1_4 = new System.Windows.Forms.Panel();
        this.btn1_4 = new System.Windows.Forms.Button();
        this.pnl1_5 = new System.Windows.Forms.Panel();
        this.btn1_5 = new System.Windows.Forms.Button();
        this.pnl1_6 = new System.Windows.Forms.Panel();
        this.btn1_6 = new System.Windows.Forms.Button();
        this.pnl1_7 = new System.Windows.Forms.Panel();
        this.btn1_7 = new System.Windows.Forms.Button();
        this.pnl1_8 = new System.Windows.Forms.Panel();
        this.btn1_8 = new System.Windows.Forms.Button();
        this.pnl1_9 = new System.Windows.Forms.Panel();
        this.btn1_9 = new System.Windows.Forms.Button();
        this.pnl1_10 = new System.Windows.Forms.Panel();
        this.btn1_10 = new System.Windows.Forms.Button();
        this.pnl1_11 = new System.Windows.Forms.Panel();
        this.btn1_11 = new System.Windows.Forms.Button();
        this.gbMask2 = new System.Windows.Forms.GroupBox();
        this.flpMask2 = new System.Windows.Forms.FlowLayoutPanel();
        this.pnl2_1 = new System.Windows.Forms.Panel();
        this.btn2_1 = new System.Windows.Forms.Button();
        this.pnl2_2 = new System.Windows.Forms.Panel();
        this.btn2_2 = new System.Windows.Forms.Button();
        this.pnl2_3 = new System.Windows.Forms.Panel();
        this.btn2_3 = new System.Windows.Forms.Button();
        this.pnl2_4 = new System.Windows.Forms.Panel();
        this.btn2_4 = new System.Windows.Forms.Button();
        this.pnl2_5 = new System.Windows.Forms.Panel();
        this.btn2_5 = new System.Windows.Forms.Button();
        this.pnl2_6 = new System.Windows.Forms.Panel();
        this.btn2_6 = new System.Windows.Forms.Button();
        this.pnl2_7 = new System.Windows.Forms.Panel();
        this.btn2_7 = new System.Windows.Forms.Button();
        this.gbMask3 = new System.Windows.Forms.GroupBox();
        this.flpMask3 = new System.Windows.Forms.FlowLayoutPanel();
        this.pnl3_1 = new System.Windows.Forms.Panel();
        this.btn3_1 = new System.Windows.Forms.Button();
        this.pnl3_2 = new System.Windows.Forms.Panel();
        this.btn3_2 = new System.Windows.Forms.Button();
        this.pnl3_3 = new System.Windows.Forms.Panel();
        this.btn3_3 = new System.Windows.Forms.Button();
        this.pnl3_4 = new System.Windows.Forms.Panel();
        this.btn3_4 = new System.Windows.Forms.Button();
        this.pnl3_5 = new System.Windows.Forms.Panel();
        this.btn3_5 = new System.Windows.Forms.Button();
        this.pnl3_6 = new System.Windows.Forms.Panel();
        this.btn3_6 = new System.Windows.Forms.Button();
        this.pnl3_7 = new System.Windows.Forms.Panel();
        this.btn3_7 = new System.Windows.Forms.Button();
        this.pnl3_8 = new System.Windows.Forms.Panel();
        this.btn3_8 = new System.Windows.Forms.Button();
        this.pnl3_9 = new System.Windows.Forms.Panel();
        this.btn3_9 = new System.Windows.Forms.Button();
        this.pnl3_10 = new System.Windows.Forms.Panel();
        this.btn3_10 = new System.Windows.Forms.Button();
        this.gbMask4 = new System.Windows.Forms.GroupBox();
        this.flpMask4 = new System.Windows.Forms.FlowLayoutPanel();
        this.pnl4_1 = new System.Windows.Forms.Panel();
        this.btn4_1 = new System.Windows.Forms.Button();
        this.pnl4_2 = new System.Windows.Forms.Panel();
        this.btn4_2 = new System.Windows.Forms.Button();
        this.pnl4_3 = new System.Windows.Forms.Panel();
        this.btn4_3 = new System.Windows.Forms.Button();
        this.pnl4_4 = new System.Windows.Forms.Panel();
        this.btn4_4 = new System.Windows.Forms.Button();
        this.pbInfo = new System.Windows.Forms.PictureBox();
        this.lInfoTwo = new System.Windows.Forms.Label();
        this.lInfoOne = new System.Windows.Forms.Label();
        this.gbMask.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbWarningOne)).BeginInit();
        this.flpMask0.SuspendLayout();
        this.pnl0_1.SuspendLayout();
        this.pnl0_2.SuspendLayout();
        this.pnl0_3.SuspendLayout();
        this.pnl0_4.SuspendLayout();
        this.pnl0_5.SuspendLayout();
        this.pnl0_6.SuspendLayout();
        this.gbMask0.SuspendLayout();
        this.gbMask1.SuspendLayout();
        this.flpMask1.SuspendLayout();
        this.pnl1_1.SuspendLayout();
        this.pnl1_2.SuspendLayout();
        this.pnl1_3.SuspendLayout();
        this.pnl1_4.SuspendLayout();
        this.pnl1_5.SuspendLayout();
        this.pnl1_6.SuspendLayout();
        this.pnl1_7.SuspendLayout();
        this.pnl1_8.SuspendLayout();
        this.pnl1_9.SuspendLayout();
        this.pnl1_10.SuspendLayout();
        this.pnl1_11.SuspendLayout();
        this.gbMask2.SuspendLayout();
        this.flpMask2.SuspendLayout();
        this.pnl2_1.SuspendLayout();
        this.pnl2_2.SuspendLayout();
        this.pnl2_3.SuspendLayout();
        this.pnl2_4.SuspendLayout();
        this.pnl2_5.SuspendLayout();
        this.pnl2_6.SuspendLayout();
        this.pnl2_7.SuspendLayout();
        this.gbMask3.SuspendLayout();
        this.flpMask3.SuspendLayout();
        this.pnl3_1.SuspendLayout();
        this.pnl3_2.SuspendLayout();
        this.pnl3_3.SuspendLayout();
        this.pnl3_4.SuspendLayout();
        this.pnl3_5.SuspendLayout();
        this.pnl3_6.SuspendLayout();
        this.pnl3_7.SuspendLayout();
        this.pnl3_8.SuspendLayout();
        this.pnl3_9.SuspendLayout();
        this.pnl3_10.SuspendLayout();
        this.gbMask4.SuspendLayout();
        this.flpMask4.SuspendLayout();
        this.pnl4_1.SuspendLayout();
        this.pnl4_2.SuspendLayout();
        this.pnl4_3.SuspendLayout();
        this.pnl4_4.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbInfo)).BeginInit();
        this.SuspendLayout();

        this.gbMask.Controls.Add(this.lWarningOne);
        this.gbMask.Controls.Add(this.pbWarningOne);
        this.gbMask.Controls.Add(this.flpMask);
        this.gbMask.Dock = System.Windows.Forms.DockStyle.Top;
        this.gbMask.Location = new Point(0, 0);
        this.gbMask.Name = "gbMask";
        this.gbMask.Size = new Size(573, 97);
        this.gbMask.TabIndex = 0;
        this.gbMask.TabStop = false;
        this.gbMask.Text = "File name";

        this.lWarningOne.AutoSize = true;
        this.lWarningOne.Location = new Point(449, 0);
        this.lWarningOne.Name = "lWarningOne";
        this.lWarningOne.Size = new Size(115, 13);
        this.lWarningOne.TabIndex = 32;
        this.lWarningOne.Text = "Mask is too long";
        this.lWarningOne.Visible = false;

        this.pbWarningOne.Image = ((System.Drawing.Image)(resources.GetObject("pbWarningOne.Image")));
        this.pbWarningOne.Location = new Point(434, 0);
        this.pbWarningOne.Name = "pbWarningOne";
        this.pbWarningOne.Size = new Size(15, 15);
        this.pbWarningOne.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.pbWarningOne.TabIndex = 31;
        this.pbWarningOne.TabStop = false;
        this.pbWarningOne.Visible = false;

        this.flpMask.AllowDrop = true;
        this.flpMask.AutoScroll = true;
        this.flpMask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.flpMask.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flpMask.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
        this.flpMask.Location = new Point(3, 16);
        this.flpMask.Name = "flpMask";
        this.flpMask.Size = new Size(567, 78);
        this.flpMask.TabIndex = 0;
        this.flpMask.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.ItemAdded_TestMaxLength);
        this.flpMask.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.ItemRemoved_TestMaxLength);
        this.flpMask.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Managment);
        this.flpMask.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_Validate);

        this.bAccept.Location = new Point(408, 447);
        this.bAccept.Name = "bAccept";
        this.bAccept.Size = new Size(75, 23);
        this.bAccept.TabIndex = 2;
        this.bAccept.Text = "OK";
        this.bAccept.UseVisualStyleBackColor = true;
        this.bAccept.Click += new System.EventHandler(this.Accept_Clicked);

        this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.bCancel.Location = new Point(489, 447);
        this.bCancel.Name = "bCancel";
        this.bCancel.Size = new Size(75, 23);
        this.bCancel.TabIndex = 3;
        this.bCancel.Text = "Cancel";
        this.bCancel.UseVisualStyleBackColor = true;
        this.bCancel.Click += new System.EventHandler(this.Cancel_Clicked);

        this.flpMask0.AllowDrop = true;
        this.flpMask0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.flpMask0.Controls.Add(this.pnl0_1);
        this.flpMask0.Controls.Add(this.pnl0_2);
        this.flpMask0.Controls.Add(this.pnl0_3);
        this.flpMask0.Controls.Add(this.pnl0_4);
        this.flpMask0.Controls.Add(this.pnl0_5);
        this.flpMask0.Controls.Add(this.pnl0_6);
        this.flpMask0.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flpMask0.Location = new Point(3, 16);
        this.flpMask0.Name = "flpMask0";
        this.flpMask0.Size = new Size(66, 322);
        this.flpMask0.TabIndex = 4;
        this.flpMask0.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Managment);
        this.flpMask0.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_Validate);

        this.pnl0_1.Controls.Add(this.btn0_1);
        this.pnl0_1.Location = new Point(3, 3);
        this.pnl0_1.Name = "pnl0_1";
        this.pnl0_1.Size = new Size(58, 25);
        this.pnl0_1.TabIndex = 7;

        this.btn0_1.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn0_1.Location = new Point(0, 0);
        this.btn0_1.Name = "SPECIAL_INPUT_1";
        this.btn0_1.Size = new Size(58, 23);
        this.btn0_1.TabIndex = 2;
        this.btn0_1.Text = "SPECIAL_INPUT_1";
        this.btn0_1.UseVisualStyleBackColor = true;
        this.btn0_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl0_2.Controls.Add(this.btn0_2);
        this.pnl0_2.Location = new Point(3, 34);
        this.pnl0_2.Name = "pnl0_2";
        this.pnl0_2.Size = new Size(58, 25);
        this.pnl0_2.TabIndex = 8;

        this.btn0_2.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn0_2.Location = new Point(0, 0);
        this.btn0_2.Name = "SPECIAL_INPUT_2";
        this.btn0_2.Size = new Size(58, 23);
        this.btn0_2.TabIndex = 1;
        this.btn0_2.Text = "_";
        this.btn0_2.UseVisualStyleBackColor = true;
        this.btn0_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl0_3.Controls.Add(this.btn0_3);
        this.pnl0_3.Location = new Point(3, 65);
        this.pnl0_3.Name = "pnl0_3";
        this.pnl0_3.Size = new Size(58, 25);
        this.pnl0_3.TabIndex = 9;

        this.btn0_3.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn0_3.Location = new Point(0, 0);
        this.btn0_3.Name = "SPECIAL_INPUT_3";
        this.btn0_3.Size = new Size(58, 23);
        this.btn0_3.TabIndex = 5;
        this.btn0_3.Text = "SPECIAL_INPUT_3";
        this.btn0_3.UseVisualStyleBackColor = true;
        this.btn0_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl0_4.Controls.Add(this.btn0_4);
        this.pnl0_4.Location = new Point(3, 96);
        this.pnl0_4.Name = "pnl0_4";
        this.pnl0_4.Size = new Size(58, 25);
        this.pnl0_4.TabIndex = 10;

        this.btn0_4.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn0_4.Location = new Point(0, 0);
        this.btn0_4.Name = "SPECIAL_INPUT_4";
        this.btn0_4.Size = new Size(58, 23);
        this.btn0_4.TabIndex = 5;
        this.btn0_4.Text = "_";
        this.btn0_4.UseVisualStyleBackColor = true;
        this.btn0_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl0_5.Controls.Add(this.btn0_5);
        this.pnl0_5.Location = new Point(3, 127);
        this.pnl0_5.Name = "pnl0_5";
        this.pnl0_5.Size = new Size(58, 25);
        this.pnl0_5.TabIndex = 10;

        this.btn0_5.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn0_5.Location = new Point(0, 0);
        this.btn0_5.Name = "SPECIAL_INPUT_5";
        this.btn0_5.Size = new Size(58, 23);
        this.btn0_5.TabIndex = 5;
        this.btn0_5.Text = "SPECIAL_INPUT_5";
        this.btn0_5.UseVisualStyleBackColor = true;
        this.btn0_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl0_6.Controls.Add(this.btn0_6);
        this.pnl0_6.Location = new Point(3, 158);
        this.pnl0_6.Name = "pnl0_6";
        this.pnl0_6.Size = new Size(58, 25);
        this.pnl0_6.TabIndex = 11;

        this.btn0_6.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn0_6.Location = new Point(0, 0);
        this.btn0_6.Name = "SPECIAL_INPUT_6";
        this.btn0_6.Size = new Size(58, 23);
        this.btn0_6.TabIndex = 5;
        this.btn0_6.Text = "SPECIAL_INPUT_6";
        this.btn0_6.UseVisualStyleBackColor = true;
        this.btn0_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.gbMask0.Controls.Add(this.flpMask0);
        this.gbMask0.Location = new Point(498, 100);
        this.gbMask0.Name = "gbMask0";
        this.gbMask0.Size = new Size(72, 341);
        this.gbMask0.TabIndex = 7;
        this.gbMask0.TabStop = false;
        this.gbMask0.Text = "General";

        this.gbMask1.Controls.Add(this.flpMask1);
        this.gbMask1.Location = new Point(3, 100);
        this.gbMask1.Name = "gbMask1";
        this.gbMask1.Size = new Size(120, 341);
        this.gbMask1.TabIndex = 7;
        this.gbMask1.TabStop = false;
        this.gbMask1.Text = "Length";

        this.flpMask1.AllowDrop = true;
        this.flpMask1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.flpMask1.Controls.Add(this.pnl1_1);
        this.flpMask1.Controls.Add(this.pnl1_2);
        this.flpMask1.Controls.Add(this.pnl1_3);
        this.flpMask1.Controls.Add(this.pnl1_4);
        this.flpMask1.Controls.Add(this.pnl1_5);
        this.flpMask1.Controls.Add(this.pnl1_6);
        this.flpMask1.Controls.Add(this.pnl1_7);
        this.flpMask1.Controls.Add(this.pnl1_8);
        this.flpMask1.Controls.Add(this.pnl1_9);
        this.flpMask1.Controls.Add(this.pnl1_10);
        this.flpMask1.Controls.Add(this.pnl1_11);
        this.flpMask1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flpMask1.Location = new Point(3, 16);
        this.flpMask1.Name = "flpMask1";
        this.flpMask1.Size = new Size(114, 322);
        this.flpMask1.TabIndex = 3;
        this.flpMask1.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Managment);
        this.flpMask1.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_Validate);

        this.pnl1_1.Controls.Add(this.btn1_1);
        this.pnl1_1.Location = new Point(3, 3);
        this.pnl1_1.Name = "pnl1_1";
        this.pnl1_1.Size = new Size(105, 23);
        this.pnl1_1.TabIndex = 17;

        this.btn1_1.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn1_1.Location = new Point(0, 0);
        this.btn1_1.Name = "projektName";
        this.btn1_1.Size = new Size(105, 23);
        this.btn1_1.TabIndex = 2;
        this.btn1_1.Text = "projektName";
        this.btn1_1.UseVisualStyleBackColor = true;
        this.btn1_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl1_2.Controls.Add(this.btn1_2);
        this.pnl1_2.Location = new Point(3, 32);
        this.pnl1_2.Name = "pnl1_2";
        this.pnl1_2.Size = new Size(105, 23);
        this.pnl1_2.TabIndex = 16;

        this.btn1_2.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn1_2.Location = new Point(0, 0);
        this.btn1_2.Name = "projektNumber";
        this.btn1_2.Size = new Size(105, 23);
        this.btn1_2.TabIndex = 2;
        this.btn1_2.Text = "projektNumber";
        this.btn1_2.UseVisualStyleBackColor = true;
        this.btn1_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl1_3.Controls.Add(this.btn1_3);
        this.pnl1_3.Location = new Point(3, 61);
        this.pnl1_3.Name = "pnl1_3";
        this.pnl1_3.Size = new Size(105, 23);
        this.pnl1_3.TabIndex = 17;

        this.btn1_3.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn1_3.Location = new Point(0, 0);
        this.btn1_3.Name = "projektBuilder";
        this.btn1_3.Size = new Size(105, 23);
        this.btn1_3.TabIndex = 2;
        this.btn1_3.Text = "projektBuilder";
        this.btn1_3.UseVisualStyleBackColor = true;
        this.btn1_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl1_4.Controls.Add(this.btn1_4);
        this.pnl1_4.Location = new Point(3, 90);
        this.pnl1_4.Name = "pnl1_4";
        this.pnl1_4.Size = new Size(105, 23);
        this.pnl1_4.TabIndex = 18;

        this.btn1_4.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn1_4.Location = new Point(0, 0);
        this.btn1_4.Name = "projektObject";
        this.btn1_4.Size = new Size(105, 23);
        this.btn1_4.TabIndex = 2;
        this.btn1_4.Text = "projektObject";
        this.btn1_4.UseVisualStyleBackColor = true;
        this.btn1_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl1_5.Controls.Add(this.btn1_5);
        this.pnl1_5.Location = new Point(3, 119);
        this.pnl1_5.Name = "pnl1_5";
        this.pnl1_5.Size = new Size(105, 23);
        this.pnl1_5.TabIndex = 17;

        this.btn1_5.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn1_5.Location = new Point(0, 0);
        this.btn1_5.Name = "projektAddress";
        this.btn1_5.Size = new Size(105, 23);
        this.btn1_5.TabIndex = 2;
        this.btn1_5.Text = "projektAddress";
        this.btn1_5.UseVisualStyleBackColor = true;
        this.btn1_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl1_6.Controls.Add(this.btn1_6);
        this.pnl1_6.Location = new Point(3, 148);
        this.pnl1_6.Name = "pnl1_6";
        this.pnl1_6.Size = new Size(105, 23);
        this.pnl1_6.TabIndex = 17;

        this.btn1_6.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn1_6.Location = new Point(0, 0);
        this.btn1_6.Name = "projektDesigner";
        this.btn1_6.Size = new Size(105, 23);
        this.btn1_6.TabIndex = 2;
        this.btn1_6.Text = "projektDesigner";
        this.btn1_6.UseVisualStyleBackColor = true;
        this.btn1_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl1_7.Controls.Add(this.btn1_7);
        this.pnl1_7.Location = new Point(3, 177);
        this.pnl1_7.Name = "pnl1_7";
        this.pnl1_7.Size = new Size(105, 23);
        this.pnl1_7.TabIndex = 17;

        this.btn1_7.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn1_7.Location = new Point(0, 0);
        this.btn1_7.Name = "projektStartdate";
        this.btn1_7.Size = new Size(105, 23);
        this.btn1_7.TabIndex = 2;
        this.btn1_7.Text = "projektStartdate";
        this.btn1_7.UseVisualStyleBackColor = true;
        this.btn1_7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl1_8.Controls.Add(this.btn1_8);
        this.pnl1_8.Location = new Point(3, 206);
        this.pnl1_8.Name = "pnl1_8";
        this.pnl1_8.Size = new Size(105, 23);
        this.pnl1_8.TabIndex = 19;

        this.btn1_8.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn1_8.Location = new Point(0, 0);
        this.btn1_8.Name = "projektEnddate";
        this.btn1_8.Size = new Size(105, 23);
        this.btn1_8.TabIndex = 2;
        this.btn1_8.Text = "projektEnddate";
        this.btn1_8.UseVisualStyleBackColor = true;
        this.btn1_8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl1_9.Controls.Add(this.btn1_9);
        this.pnl1_9.Location = new Point(3, 235);
        this.pnl1_9.Name = "pnl1_9";
        this.pnl1_9.Size = new Size(105, 23);
        this.pnl1_9.TabIndex = 17;

        this.btn1_9.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn1_9.Location = new Point(0, 0);
        this.btn1_9.Name = "projektInfo1";
        this.btn1_9.Size = new Size(105, 23);
        this.btn1_9.TabIndex = 2;
        this.btn1_9.Text = "projektInfo1";
        this.btn1_9.UseVisualStyleBackColor = true;
        this.btn1_9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl1_10.Controls.Add(this.btn1_10);
        this.pnl1_10.Location = new Point(3, 264);
        this.pnl1_10.Name = "pnl1_10";
        this.pnl1_10.Size = new Size(105, 23);
        this.pnl1_10.TabIndex = 17;

        this.btn1_10.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn1_10.Location = new Point(0, 0);
        this.btn1_10.Name = "projektInfo2";
        this.btn1_10.Size = new Size(105, 23);
        this.btn1_10.TabIndex = 2;
        this.btn1_10.Text = "projektInfo2";
        this.btn1_10.UseVisualStyleBackColor = true;
        this.btn1_10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl1_11.Controls.Add(this.btn1_11);
        this.pnl1_11.Location = new Point(3, 293);
        this.pnl1_11.Name = "pnl1_11";
        this.pnl1_11.Size = new Size(105, 23);
        this.pnl1_11.TabIndex = 20;

        this.btn1_11.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn1_11.Location = new Point(0, 0);
        this.btn1_11.Name = "projektUDA";
        this.btn1_11.Size = new Size(105, 23);
        this.btn1_11.TabIndex = 2;
        this.btn1_11.Text = "projektUDA";
        this.btn1_11.UseVisualStyleBackColor = true;
        this.btn1_11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.gbMask2.Controls.Add(this.flpMask2);
        this.gbMask2.Location = new Point(129, 100);
        this.gbMask2.Name = "gbMask2";
        this.gbMask2.Size = new Size(120, 341);
        this.gbMask2.TabIndex = 8;
        this.gbMask2.TabStop = false;
        this.gbMask2.Text = "Width";

        this.flpMask2.AllowDrop = true;
        this.flpMask2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.flpMask2.Controls.Add(this.pnl2_1);
        this.flpMask2.Controls.Add(this.pnl2_2);
        this.flpMask2.Controls.Add(this.pnl2_3);
        this.flpMask2.Controls.Add(this.pnl2_4);
        this.flpMask2.Controls.Add(this.pnl2_5);
        this.flpMask2.Controls.Add(this.pnl2_6);
        this.flpMask2.Controls.Add(this.pnl2_7);
        this.flpMask2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flpMask2.Location = new Point(3, 16);
        this.flpMask2.Name = "flpMask2";
        this.flpMask2.Size = new Size(114, 322);
        this.flpMask2.TabIndex = 3;
        this.flpMask2.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Managment);
        this.flpMask2.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_Validate);

        this.pnl2_1.Controls.Add(this.btn2_1);
        this.pnl2_1.Location = new Point(3, 3);
        this.pnl2_1.Name = "pnl2_1";
        this.pnl2_1.Size = new Size(105, 23);
        this.pnl2_1.TabIndex = 17;

        this.btn2_1.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn2_1.Location = new Point(0, 0);
        this.btn2_1.Name = "assemblyName";
        this.btn2_1.Size = new Size(105, 23);
        this.btn2_1.TabIndex = 2;
        this.btn2_1.Text = "assemblyName";
        this.btn2_1.UseVisualStyleBackColor = true;
        this.btn2_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl2_2.Controls.Add(this.btn2_2);
        this.pnl2_2.Location = new Point(3, 32);
        this.pnl2_2.Name = "pnl2_2";
        this.pnl2_2.Size = new Size(105, 23);
        this.pnl2_2.TabIndex = 17;

        this.btn2_2.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn2_2.Location = new Point(0, 0);
        this.btn2_2.Name = "assemblyType";
        this.btn2_2.Size = new Size(105, 23);
        this.btn2_2.TabIndex = 2;
        this.btn2_2.Text = "assemblyType";
        this.btn2_2.UseVisualStyleBackColor = true;
        this.btn2_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl2_3.Controls.Add(this.btn2_3);
        this.pnl2_3.Location = new Point(3, 61);
        this.pnl2_3.Name = "pnl2_3";
        this.pnl2_3.Size = new Size(105, 39);
        this.pnl2_3.TabIndex = 17;

        this.btn2_3.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn2_3.Location = new Point(0, 0);
        this.btn2_3.Name = "assemblyPrefix";
        this.btn2_3.Size = new Size(105, 39);
        this.btn2_3.TabIndex = 2;
        this.btn2_3.Text = "assemblyPrefix";
        this.btn2_3.UseVisualStyleBackColor = true;
        this.btn2_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl2_4.Controls.Add(this.btn2_4);
        this.pnl2_4.Location = new Point(3, 106);
        this.pnl2_4.Name = "pnl2_4";
        this.pnl2_4.Size = new Size(105, 39);
        this.pnl2_4.TabIndex = 17;

        this.btn2_4.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn2_4.Location = new Point(0, 0);
        this.btn2_4.Name = "assemblyStartNumber";
        this.btn2_4.Size = new Size(105, 39);
        this.btn2_4.TabIndex = 2;
        this.btn2_4.Text = "assemblyStartNumber";
        this.btn2_4.UseVisualStyleBackColor = true;
        this.btn2_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl2_5.Controls.Add(this.btn2_5);
        this.pnl2_5.Location = new Point(3, 151);
        this.pnl2_5.Name = "pnl2_5";
        this.pnl2_5.Size = new Size(105, 23);
        this.pnl2_5.TabIndex = 16;

        this.btn2_5.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn2_5.Location = new Point(0, 0);
        this.btn2_5.Name = "assemblyPositionNumber";
        this.btn2_5.Size = new Size(105, 23);
        this.btn2_5.TabIndex = 2;
        this.btn2_5.Text = "assemblyPositionNumber";
        this.btn2_5.UseVisualStyleBackColor = true;
        this.btn2_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl2_6.Controls.Add(this.btn2_6);
        this.pnl2_6.Location = new Point(3, 180);
        this.pnl2_6.Name = "pnl2_6";
        this.pnl2_6.Size = new Size(105, 23);
        this.pnl2_6.TabIndex = 17;

        this.btn2_6.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn2_6.Location = new Point(0, 0);
        this.btn2_6.Name = "assemblyTemplate";
        this.btn2_6.Size = new Size(105, 23);
        this.btn2_6.TabIndex = 2;
        this.btn2_6.Text = "assemblyTemplate";
        this.btn2_6.UseVisualStyleBackColor = true;
        this.btn2_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl2_7.Controls.Add(this.btn2_7);
        this.pnl2_7.Location = new Point(3, 209);
        this.pnl2_7.Name = "pnl2_7";
        this.pnl2_7.Size = new Size(105, 23);
        this.pnl2_7.TabIndex = 17;

        this.btn2_7.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn2_7.Location = new Point(0, 0);
        this.btn2_7.Name = "assemblyUDA";
        this.btn2_7.Size = new Size(105, 23);
        this.btn2_7.TabIndex = 2;
        this.btn2_7.Text = "assemblyUDA";
        this.btn2_7.UseVisualStyleBackColor = true;
        this.btn2_7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.gbMask3.Controls.Add(this.flpMask3);
        this.gbMask3.Location = new Point(252, 100);
        this.gbMask3.Name = "gbMask3";
        this.gbMask3.Size = new Size(120, 341);
        this.gbMask3.TabIndex = 8;
        this.gbMask3.TabStop = false;
        this.gbMask3.Text = "Radius";

        this.flpMask3.AllowDrop = true;
        this.flpMask3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.flpMask3.Controls.Add(this.pnl3_1);
        this.flpMask3.Controls.Add(this.pnl3_2);
        this.flpMask3.Controls.Add(this.pnl3_3);
        this.flpMask3.Controls.Add(this.pnl3_4);
        this.flpMask3.Controls.Add(this.pnl3_5);
        this.flpMask3.Controls.Add(this.pnl3_6);
        this.flpMask3.Controls.Add(this.pnl3_7);
        this.flpMask3.Controls.Add(this.pnl3_8);
        this.flpMask3.Controls.Add(this.pnl3_9);
        this.flpMask3.Controls.Add(this.pnl3_10);
        this.flpMask3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flpMask3.Location = new Point(3, 16);
        this.flpMask3.Name = "flpMask3";
        this.flpMask3.Size = new Size(114, 322);
        this.flpMask3.TabIndex = 3;
        this.flpMask3.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Managment);
        this.flpMask3.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_Validate);

        this.pnl3_1.Controls.Add(this.btn3_1);
        this.pnl3_1.Location = new Point(3, 3);
        this.pnl3_1.Name = "pnl3_1";
        this.pnl3_1.Size = new Size(105, 23);
        this.pnl3_1.TabIndex = 16;

        this.btn3_1.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn3_1.Location = new Point(0, 0);
        this.btn3_1.Name = "partName";
        this.btn3_1.Size = new Size(105, 23);
        this.btn3_1.TabIndex = 2;
        this.btn3_1.Text = "partName";
        this.btn3_1.UseVisualStyleBackColor = true;
        this.btn3_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl3_2.Controls.Add(this.btn3_2);
        this.pnl3_2.Location = new Point(3, 32);
        this.pnl3_2.Name = "pnl3_2";
        this.pnl3_2.Size = new Size(105, 23);
        this.pnl3_2.TabIndex = 17;

        this.btn3_2.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn3_2.Location = new Point(0, 0);
        this.btn3_2.Name = "partProfile";
        this.btn3_2.Size = new Size(105, 23);
        this.btn3_2.TabIndex = 2;
        this.btn3_2.Text = "partProfile";
        this.btn3_2.UseVisualStyleBackColor = true;
        this.btn3_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl3_3.Controls.Add(this.btn3_3);
        this.pnl3_3.Location = new Point(3, 61);
        this.pnl3_3.Name = "pnl3_3";
        this.pnl3_3.Size = new Size(105, 23);
        this.pnl3_3.TabIndex = 17;

        this.btn3_3.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn3_3.Location = new Point(0, 0);
        this.btn3_3.Name = "partMaterial";
        this.btn3_3.Size = new Size(105, 23);
        this.btn3_3.TabIndex = 2;
        this.btn3_3.Text = "partMaterial";
        this.btn3_3.UseVisualStyleBackColor = true;
        this.btn3_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl3_4.Controls.Add(this.btn3_4);
        this.pnl3_4.Location = new Point(3, 90);
        this.pnl3_4.Name = "pnl3_4";
        this.pnl3_4.Size = new Size(105, 23);
        this.pnl3_4.TabIndex = 21;

        this.btn3_4.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn3_4.Location = new Point(0, 0);
        this.btn3_4.Name = "partPrefix";
        this.btn3_4.Size = new Size(105, 23);
        this.btn3_4.TabIndex = 2;
        this.btn3_4.Text = "partPrefix";
        this.btn3_4.UseVisualStyleBackColor = true;
        this.btn3_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl3_5.Controls.Add(this.btn3_5);
        this.pnl3_5.Location = new Point(3, 119);
        this.pnl3_5.Name = "pnl3_5";
        this.pnl3_5.Size = new Size(105, 23);
        this.pnl3_5.TabIndex = 22;

        this.btn3_5.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn3_5.Location = new Point(0, 0);
        this.btn3_5.Name = "partStartNumber";
        this.btn3_5.Size = new Size(105, 23);
        this.btn3_5.TabIndex = 2;
        this.btn3_5.Text = "partStartNumber";
        this.btn3_5.UseVisualStyleBackColor = true;
        this.btn3_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl3_6.Controls.Add(this.btn3_6);
        this.pnl3_6.Location = new Point(3, 148);
        this.pnl3_6.Name = "pnl3_6";
        this.pnl3_6.Size = new Size(105, 39);
        this.pnl3_6.TabIndex = 23;

        this.btn3_6.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn3_6.Location = new Point(0, 0);
        this.btn3_6.Name = "partPositionNumber";
        this.btn3_6.Size = new Size(105, 39);
        this.btn3_6.TabIndex = 2;
        this.btn3_6.Text = "partPositionNumber";
        this.btn3_6.UseVisualStyleBackColor = true;
        this.btn3_6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl3_7.Controls.Add(this.btn3_7);
        this.pnl3_7.Location = new Point(3, 193);
        this.pnl3_7.Name = "pnl3_7";
        this.pnl3_7.Size = new Size(105, 23);
        this.pnl3_7.TabIndex = 26;

        this.btn3_7.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn3_7.Location = new Point(0, 0);
        this.btn3_7.Name = "partClass";
        this.btn3_7.Size = new Size(105, 23);
        this.btn3_7.TabIndex = 2;
        this.btn3_7.Text = "partClass";
        this.btn3_7.UseVisualStyleBackColor = true;
        this.btn3_7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl3_8.Controls.Add(this.btn3_8);
        this.pnl3_8.Location = new Point(3, 222);
        this.pnl3_8.Name = "pnl3_8";
        this.pnl3_8.Size = new Size(105, 23);
        this.pnl3_8.TabIndex = 24;

        this.btn3_8.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn3_8.Location = new Point(0, 0);
        this.btn3_8.Name = "partFinish";
        this.btn3_8.Size = new Size(105, 23);
        this.btn3_8.TabIndex = 2;
        this.btn3_8.Text = "partFinish";
        this.btn3_8.UseVisualStyleBackColor = true;
        this.btn3_8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl3_9.Controls.Add(this.btn3_9);
        this.pnl3_9.Location = new Point(3, 251);
        this.pnl3_9.Name = "pnl3_9";
        this.pnl3_9.Size = new Size(105, 23);
        this.pnl3_9.TabIndex = 25;

        this.btn3_9.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn3_9.Location = new Point(0, 0);
        this.btn3_9.Name = "partTemplate";
        this.btn3_9.Size = new Size(105, 23);
        this.btn3_9.TabIndex = 2;
        this.btn3_9.Text = "partTemplate";
        this.btn3_9.UseVisualStyleBackColor = true;
        this.btn3_9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl3_10.Controls.Add(this.btn3_10);
        this.pnl3_10.Location = new Point(3, 280);
        this.pnl3_10.Name = "pnl3_10";
        this.pnl3_10.Size = new Size(105, 23);
        this.pnl3_10.TabIndex = 27;

        this.btn3_10.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn3_10.Location = new Point(0, 0);
        this.btn3_10.Name = "partUDA";
        this.btn3_10.Size = new Size(105, 23);
        this.btn3_10.TabIndex = 2;
        this.btn3_10.Text = "partUDA";
        this.btn3_10.UseVisualStyleBackColor = true;
        this.btn3_10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.gbMask4.Controls.Add(this.flpMask4);
        this.gbMask4.Location = new Point(375, 100);
        this.gbMask4.Name = "gbMask4";
        this.gbMask4.Size = new Size(120, 341);
        this.gbMask4.TabIndex = 8;
        this.gbMask4.TabStop = false;
        this.gbMask4.Text = "Part";

        this.flpMask4.AllowDrop = true;
        this.flpMask4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
        this.flpMask4.Controls.Add(this.pnl4_1);
        this.flpMask4.Controls.Add(this.pnl4_2);
        this.flpMask4.Controls.Add(this.pnl4_3);
        this.flpMask4.Controls.Add(this.pnl4_4);
        this.flpMask4.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flpMask4.Location = new Point(3, 16);
        this.flpMask4.Name = "flpMask4";
        this.flpMask4.Size = new Size(114, 322);
        this.flpMask4.TabIndex = 3;
        this.flpMask4.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Managment);
        this.flpMask4.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_Validate);

        this.pnl4_1.Controls.Add(this.btn4_1);
        this.pnl4_1.Location = new Point(3, 3);
        this.pnl4_1.Name = "pnl4_1";
        this.pnl4_1.Size = new Size(105, 23);
        this.pnl4_1.TabIndex = 17;

        this.btn4_1.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn4_1.Location = new Point(0, 0);
        this.btn4_1.Name = "USER_INPUT";
        this.btn4_1.Size = new Size(105, 23);
        this.btn4_1.TabIndex = 2;
        this.btn4_1.Text = "USER_INPUT";
        this.btn4_1.UseVisualStyleBackColor = true;
        this.btn4_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl4_2.Controls.Add(this.btn4_2);
        this.pnl4_2.Location = new Point(3, 32);
        this.pnl4_2.Name = "pnl4_2";
        this.pnl4_2.Size = new Size(105, 39);
        this.pnl4_2.TabIndex = 23;

        this.btn4_2.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn4_2.Location = new Point(0, 0);
        this.btn4_2.Name = "TOP_FOUNDATION_PILE_IN_CONCRETE";
        this.btn4_2.Size = new Size(105, 39);
        this.btn4_2.TabIndex = 2;
        this.btn4_2.Text = "TOP_FOUNDATION_PILE_IN_CONCRETE";
        this.btn4_2.UseVisualStyleBackColor = true;
        this.btn4_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl4_3.Controls.Add(this.btn4_3);
        this.pnl4_3.Location = new Point(3, 77);
        this.pnl4_3.Name = "pnl4_3";
        this.pnl4_3.Size = new Size(105, 23);
        this.pnl4_3.TabIndex = 26;

        this.btn4_3.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn4_3.Location = new Point(0, 0);
        this.btn4_3.Name = "DOWEL_LENGTH";
        this.btn4_3.Size = new Size(105, 23);
        this.btn4_3.TabIndex = 2;
        this.btn4_3.Text = "DOWEL_LENGTH";
        this.btn4_3.UseVisualStyleBackColor = true;
        this.btn4_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pnl4_4.Controls.Add(this.btn4_4);
        this.pnl4_4.Location = new Point(3, 106);
        this.pnl4_4.Name = "pnl4_4";
        this.pnl4_4.Size = new Size(105, 39);
        this.pnl4_4.TabIndex = 27;

        this.btn4_4.Dock = System.Windows.Forms.DockStyle.Top;
        this.btn4_4.Location = new Point(0, 0);
        this.btn4_4.Name = "PILE_TOP_LENGTH_IN_CONCRETE";
        this.btn4_4.Size = new Size(105, 39);
        this.btn4_4.TabIndex = 2;
        this.btn4_4.Text = "PILE_TOP_LENGTH_IN_CONCRETE";
        this.btn4_4.UseVisualStyleBackColor = true;
        this.btn4_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_Clicked);

        this.pbInfo.Image = ((System.Drawing.Image)(resources.GetObject("pbInfo.Image")));
        this.pbInfo.Location = new Point(6, 444);
        this.pbInfo.Name = "pbInfo";
        this.pbInfo.Size = new Size(26, 25);
        this.pbInfo.TabIndex = 28;
        this.pbInfo.TabStop = false;

        this.lInfoTwo.AutoSize = true;
        this.lInfoTwo.Location = new Point(38, 457);
        this.lInfoTwo.Name = "lInfoTwo";
        this.lInfoTwo.Size = new Size(174, 13);
        this.lInfoTwo.TabIndex = 29;
        this.lInfoTwo.Text = "Drag a part back to remove it";

        this.lInfoOne.AutoSize = true;
        this.lInfoOne.Location = new Point(38, 443);
        this.lInfoOne.Name = "lInfoOne";
        this.lInfoOne.Size = new Size(274, 13);
        this.lInfoOne.TabIndex = 30;
        this.lInfoOne.Text = "Drag parts into the file name field";

        this.AcceptButton = this.bAccept;
        this.AllowDrop = true;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.CancelButton = this.bCancel;
        this.ClientSize = new Size(573, 476);
        this.Controls.Add(this.lInfoOne);
        this.Controls.Add(this.lInfoTwo);
        this.Controls.Add(this.pbInfo);
        this.Controls.Add(this.gbMask4);
        this.Controls.Add(this.gbMask3);
        this.Controls.Add(this.gbMask2);
        this.Controls.Add(this.gbMask1);
        this.Controls.Add(this.gbMask0);
        this.Controls.Add(this.bCancel);
        this.Controls.Add(this.bAccept);
        this.Controls.Add(this.gbMask);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FileNameForm";
        this.ShowIcon = false;
        this.Text = "Form_Name1";
        this.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDrop_Managment);
        this.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnter_Validate);
        this.gbMask.ResumeLayout(false);
        this.gbMask.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pbWarningOne)).EndInit();
        this.flpMask0.ResumeLayout(false);
        this.pnl0_1.ResumeLayout(false);
        this.pnl0_2.ResumeLayout(false);
        this.pnl0_3.ResumeLayout(false);
        this.pnl0_4.ResumeLayout(false);
        this.pnl0_5.ResumeLayout(false);
        this.pnl0_6.ResumeLayout(false);
        this.gbMask0.ResumeLayout(false);
        this.gbMask1.ResumeLayout(false);
        this.flpMask1.ResumeLayout(false);
        this.pnl1_1.ResumeLayout(false);
        this.pnl1_2.ResumeLayout(false);
        this.pnl1_3.ResumeLayout(false);
        this.pnl1_4.ResumeLayout(false);
        this.pnl1_5.ResumeLayout(false);
        this.pnl1_6.ResumeLayout(false);
        this.pnl1_7.ResumeLayout(false);
        this.pnl1_8.ResumeLayout(false);
        this.pnl1_9.ResumeLayout(false);
        this.pnl1_10.ResumeLayout(false);
        this.pnl1_11.ResumeLayout(false);
        this.gbMask2.ResumeLayout(false);
        this.flpMask2.ResumeLayout(false);
        this.pnl2_1.ResumeLayout(false);
        this.pnl2_2.ResumeLayout(false);
        this.pnl2_3.ResumeLayout(false);
        this.pnl2_4.ResumeLayout(false);
        this.pnl2_5.ResumeLayout(false);
        this.pnl2_6.ResumeLayout(false);
        this.pnl2_7.ResumeLayout(false);
        this.gbMask3.ResumeLayout(false);
        this.flpMask3.ResumeLayout(false);
        this.pnl3_1.ResumeLayout(false);
        this.pnl3_2.ResumeLayout(false);
        this.pnl3_3.ResumeLayout(false);
        this.pnl3_4.ResumeLayout(false);
        this.pnl3_5.ResumeLayout(false);
        this.pnl3_6.ResumeLayout(false);
        this.pnl3_7.ResumeLayout(false);
        this.pnl3_8.ResumeLayout(false);
        this.pnl3_9.ResumeLayout(false);
        this.pnl3_10.ResumeLayout(false);
        this.gbMask4.ResumeLayout(false);
        this.flpMask4.ResumeLayout(false);
        this.pnl4_1.ResumeLayout(false);
        this.pnl4_2.ResumeLayout(false);
        this.pnl4_3.ResumeLayout(false);
        this.pnl4_4.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.pbInfo)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #region Particular fields

    /// <summary>
    /// Applied when the selected combo item has no number; 32767 is also the default MaxLength of a
    /// WinForms TextBox.
    /// </summary>
    public const int CTextBoxMaxValue = 32767;
    /// <summary>
    /// Written in place of a prefix for items without a textbox. The setter never reads it back,
    /// since it fills only textboxes of prefixed keys.
    /// </summary>
    public const string CTextNull = "null";
    private const int CDefaultCtrlWidth = 45;
    private const int CPrefixedCtrlWidth = 160;
    private const string CControlLabelPref = "p";
    private const string CControlTextboxPref = "tb";
    private const string CControlButtonPref = "btn";
    private const string CControlComboBoxPref = "cb";
    private const string CComboBoxTextProperty = "Value";

    /// <summary>
    /// Only grows, two steps per strip item built, for the form's lifetime.
    /// </summary>
    private int _ctrlIndex = 0;
    #endregion

    Tekla.Structures.Model.Events _modelEvents = null;
    CSLocalization localize;

    /// <summary>
    /// Keys whose items get a prefix textbox and the fixed 160 width, and may render as
    /// label[prefix]. The list matches the first case group in GetFileNameMaskPartAfter.
    /// </summary>
    private readonly string[] _prefixedKeys =
        new string[] { "partTemplate", "partUDA", "assemblyTemplate", "assemblyUDA", "projektUDA", "USER_INPUT" };
    /// <summary>
    /// Keys of the flpMask0 buttons. The setter searches for them there, and GetPanelOfControl
    /// skips AddTextbox for them.
    /// </summary>
    private readonly string[] _commonKeys =
        new string[] { "SPECIAL_INPUT_1", "SPECIAL_INPUT_2", "SPECIAL_INPUT_3",
            "SPECIAL_INPUT_4", "SPECIAL_INPUT_5", "SPECIAL_INPUT_6" };
    private FileNameForm.CloseDialog m_CloseDialogDelegate;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox gbMask;
    private System.Windows.Forms.Button bAccept;
    private System.Windows.Forms.Button bCancel;
    private System.Windows.Forms.FlowLayoutPanel flpMask0;
    private System.Windows.Forms.Button btn0_1;
    private System.Windows.Forms.Button btn0_2;
    private System.Windows.Forms.Button btn0_3;
    private System.Windows.Forms.GroupBox gbMask0;
    private System.Windows.Forms.FlowLayoutPanel flpMask;
    private System.Windows.Forms.Panel pnl0_1;
    private System.Windows.Forms.Panel pnl0_2;
    private System.Windows.Forms.Panel pnl0_3;
    private System.Windows.Forms.GroupBox gbMask1;
    private System.Windows.Forms.FlowLayoutPanel flpMask1;
    private System.Windows.Forms.Panel pnl1_2;
    private System.Windows.Forms.Button btn1_2;
    private System.Windows.Forms.GroupBox gbMask2;
    private System.Windows.Forms.FlowLayoutPanel flpMask2;
    private System.Windows.Forms.Panel pnl2_5;
    private System.Windows.Forms.Button btn2_5;
    private System.Windows.Forms.GroupBox gbMask3;
    private System.Windows.Forms.FlowLayoutPanel flpMask3;
    private System.Windows.Forms.Panel pnl3_1;
    private System.Windows.Forms.Button btn3_1;
    private System.Windows.Forms.GroupBox gbMask4;
    private System.Windows.Forms.FlowLayoutPanel flpMask4;
    private System.Windows.Forms.Panel pnl1_1;
    private System.Windows.Forms.Button btn1_1;
    private System.Windows.Forms.Panel pnl1_3;
    private System.Windows.Forms.Button btn1_3;
    private System.Windows.Forms.Panel pnl1_4;
    private System.Windows.Forms.Button btn1_4;
    private System.Windows.Forms.Panel pnl1_5;
    private System.Windows.Forms.Button btn1_5;
    private System.Windows.Forms.Panel pnl1_6;
    private System.Windows.Forms.Button btn1_6;
    private System.Windows.Forms.Panel pnl1_7;
    private System.Windows.Forms.Button btn1_7;
    private System.Windows.Forms.Panel pnl1_8;
    private System.Windows.Forms.Button btn1_8;
    private System.Windows.Forms.Panel pnl1_9;
    private System.Windows.Forms.Button btn1_9;
    private System.Windows.Forms.Panel pnl1_10;
    private System.Windows.Forms.Button btn1_10;
    private System.Windows.Forms.Panel pnl1_11;
    private System.Windows.Forms.Button btn1_11;
    private System.Windows.Forms.Panel pnl2_1;
    private System.Windows.Forms.Button btn2_1;
    private System.Windows.Forms.Panel pnl2_2;
    private System.Windows.Forms.Button btn2_2;
    private System.Windows.Forms.Panel pnl2_3;
    private System.Windows.Forms.Button btn2_3;
    private System.Windows.Forms.Panel pnl2_4;
    private System.Windows.Forms.Button btn2_4;
    private System.Windows.Forms.Panel pnl2_6;
    private System.Windows.Forms.Button btn2_6;
    private System.Windows.Forms.Panel pnl2_7;
    private System.Windows.Forms.Button btn2_7;
    private System.Windows.Forms.Panel pnl3_2;
    private System.Windows.Forms.Button btn3_2;
    private System.Windows.Forms.Panel pnl3_3;
    private System.Windows.Forms.Button btn3_3;
    private System.Windows.Forms.Panel pnl3_4;
    private System.Windows.Forms.Button btn3_4;
    private System.Windows.Forms.Panel pnl3_5;
    private System.Windows.Forms.Button btn3_5;
    private System.Windows.Forms.Panel pnl3_6;
    private System.Windows.Forms.Button btn3_6;
    private System.Windows.Forms.Panel pnl3_7;
    private System.Windows.Forms.Button btn3_7;
    private System.Windows.Forms.Panel pnl3_8;
    private System.Windows.Forms.Button btn3_8;
    private System.Windows.Forms.Panel pnl3_9;
    private System.Windows.Forms.Button btn3_9;
    private System.Windows.Forms.Panel pnl3_10;
    private System.Windows.Forms.Button btn3_10;
    private System.Windows.Forms.Panel pnl4_1;
    private System.Windows.Forms.Button btn4_1;
    private System.Windows.Forms.Panel pnl0_4;
    private System.Windows.Forms.Button btn0_4;
    private System.Windows.Forms.Panel pnl0_5;
    private System.Windows.Forms.Button btn0_5;
    private System.Windows.Forms.Panel pnl0_6;
    private System.Windows.Forms.Button btn0_6;
    private System.Windows.Forms.PictureBox pbInfo;
    private System.Windows.Forms.Label lInfoTwo;
    private System.Windows.Forms.Label lInfoOne;
    private System.Windows.Forms.Panel pnl4_2;
    private System.Windows.Forms.Button btn4_2;
    private System.Windows.Forms.Panel pnl4_3;
    private System.Windows.Forms.Button btn4_3;
    private System.Windows.Forms.Panel pnl4_4;
    private System.Windows.Forms.Button btn4_4;
    private System.Windows.Forms.PictureBox pbWarningOne;
    private System.Windows.Forms.Label lWarningOne;

    /// <summary>
    /// Before is passed for palette-to-strip inserts, After for moves within the strip.
    /// </summary>
    private enum DropSide
    {
        Before = 0,
        After = 1
    }
}
