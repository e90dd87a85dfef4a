using System.Drawing;
using Tekla.Structures.Dialog;

public partial class BrimeVia : PluginFormBase
{
    public BrimeVia()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.structuresExtender = new Tekla.Structures.Dialog.UIControls.StructuresExtender(this.components);
        this.BaseSelector = new System.Windows.Forms.ComboBox();
        this.BasePrimaryCombo = new System.Windows.Forms.ComboBox();
        this.BaseSecondaryComboA = new System.Windows.Forms.ComboBox();
        this.BaseSecondaryComboB = new System.Windows.Forms.ComboBox();
        this.BaseDetailTextBox = new System.Windows.Forms.TextBox();
        this.BaseTargetTextBox = new System.Windows.Forms.TextBox();
        this.BaseIndexCombo = new System.Windows.Forms.ComboBox();
        this.BaseMaskButton = new System.Windows.Forms.Button();
        this.BaseMaskTextBox = new System.Windows.Forms.RichTextBox();
        this.BasePrefixLabel = new System.Windows.Forms.Label();
        this.BaseSuffixLabel = new System.Windows.Forms.Label();
        this.Part1Selector = new System.Windows.Forms.ComboBox();
        this.Part1PrimaryCombo = new System.Windows.Forms.ComboBox();
        this.Part1SecondaryComboA = new System.Windows.Forms.ComboBox();
        this.Part1SecondaryComboB = new System.Windows.Forms.ComboBox();
        this.Part1DetailTextBox = new System.Windows.Forms.TextBox();
        this.Part1TargetTextBox = new System.Windows.Forms.TextBox();
        this.Part1IndexCombo = new System.Windows.Forms.ComboBox();
        this.Part1MaskButton = new System.Windows.Forms.Button();
        this.Part1MaskTextBox = new System.Windows.Forms.RichTextBox();
        this.Part1PrefixLabel = new System.Windows.Forms.Label();
        this.Part1SuffixLabel = new System.Windows.Forms.Label();
        this.Part2Selector = new System.Windows.Forms.ComboBox();
        this.Part2PrimaryCombo = new System.Windows.Forms.ComboBox();
        this.Part2SecondaryComboA = new System.Windows.Forms.ComboBox();
        this.Part2SecondaryComboB = new System.Windows.Forms.ComboBox();
        this.Part2DetailTextBox = new System.Windows.Forms.TextBox();
        this.Part2TargetTextBox = new System.Windows.Forms.TextBox();
        this.Part2IndexCombo = new System.Windows.Forms.ComboBox();
        this.Part2MaskButton = new System.Windows.Forms.Button();
        this.Part2MaskTextBox = new System.Windows.Forms.RichTextBox();
        this.Part2PrefixLabel = new System.Windows.Forms.Label();
        this.Part2SuffixLabel = new System.Windows.Forms.Label();
        this.Part3Selector = new System.Windows.Forms.ComboBox();
        this.Part3PrimaryCombo = new System.Windows.Forms.ComboBox();
        this.Part3SecondaryComboA = new System.Windows.Forms.ComboBox();
        this.Part3SecondaryComboB = new System.Windows.Forms.ComboBox();
        this.Part3DetailTextBox = new System.Windows.Forms.TextBox();
        this.Part3TargetTextBox = new System.Windows.Forms.TextBox();
        this.Part3IndexCombo = new System.Windows.Forms.ComboBox();
        this.Part3MaskButton = new System.Windows.Forms.Button();
        this.Part3MaskTextBox = new System.Windows.Forms.RichTextBox();
        this.Part3PrefixLabel = new System.Windows.Forms.Label();
        this.Part3SuffixLabel = new System.Windows.Forms.Label();
        this.Part4Selector = new System.Windows.Forms.ComboBox();
        this.Part4PrimaryCombo = new System.Windows.Forms.ComboBox();
        this.Part4SecondaryComboA = new System.Windows.Forms.ComboBox();
        this.Part4SecondaryComboB = new System.Windows.Forms.ComboBox();
        this.Part4DetailTextBox = new System.Windows.Forms.TextBox();
        this.Part4TargetTextBox = new System.Windows.Forms.TextBox();
        this.Part4IndexCombo = new System.Windows.Forms.ComboBox();
        this.Part4MaskButton = new System.Windows.Forms.Button();
        this.Part4MaskTextBox = new System.Windows.Forms.RichTextBox();
        this.Part4PrefixLabel = new System.Windows.Forms.Label();
        this.Part4SuffixLabel = new System.Windows.Forms.Label();
        this.Part5Selector = new System.Windows.Forms.ComboBox();
        this.Part5PrimaryCombo = new System.Windows.Forms.ComboBox();
        this.Part5SecondaryComboA = new System.Windows.Forms.ComboBox();
        this.Part5SecondaryComboB = new System.Windows.Forms.ComboBox();
        this.Part5DetailTextBox = new System.Windows.Forms.TextBox();
        this.Part5TargetTextBox = new System.Windows.Forms.TextBox();
        this.Part5IndexCombo = new System.Windows.Forms.ComboBox();
        this.Part5MaskButton = new System.Windows.Forms.Button();
        this.Part5MaskTextBox = new System.Windows.Forms.RichTextBox();
        this.Part5PrefixLabel = new System.Windows.Forms.Label();
        this.Part5SuffixLabel = new System.Windows.Forms.Label();
        this.Part6Selector = new System.Windows.Forms.ComboBox();
        this.Part6PrimaryCombo = new System.Windows.Forms.ComboBox();
        this.Part6SecondaryComboA = new System.Windows.Forms.ComboBox();
        this.Part6SecondaryComboB = new System.Windows.Forms.ComboBox();
        this.Part6DetailTextBox = new System.Windows.Forms.TextBox();
        this.Part6TargetTextBox = new System.Windows.Forms.TextBox();
        this.Part6IndexCombo = new System.Windows.Forms.ComboBox();
        this.Part6MaskButton = new System.Windows.Forms.Button();
        this.Part6MaskTextBox = new System.Windows.Forms.RichTextBox();
        this.Part6PrefixLabel = new System.Windows.Forms.Label();
        this.Part6SuffixLabel = new System.Windows.Forms.Label();
        this.Part7Selector = new System.Windows.Forms.ComboBox();
        this.Part7PrimaryCombo = new System.Windows.Forms.ComboBox();
        this.Part7SecondaryComboA = new System.Windows.Forms.ComboBox();
        this.Part7SecondaryComboB = new System.Windows.Forms.ComboBox();
        this.Part7DetailTextBox = new System.Windows.Forms.TextBox();
        this.Part7TargetTextBox = new System.Windows.Forms.TextBox();
        this.Part7IndexCombo = new System.Windows.Forms.ComboBox();
        this.Part7MaskButton = new System.Windows.Forms.Button();
        this.Part7MaskTextBox = new System.Windows.Forms.RichTextBox();
        this.Part7PrefixLabel = new System.Windows.Forms.Label();
        this.Part7SuffixLabel = new System.Windows.Forms.Label();
        this.Part8Selector = new System.Windows.Forms.ComboBox();
        this.Part8PrimaryCombo = new System.Windows.Forms.ComboBox();
        this.Part8SecondaryComboA = new System.Windows.Forms.ComboBox();
        this.Part8SecondaryComboB = new System.Windows.Forms.ComboBox();
        this.Part8DetailTextBox = new System.Windows.Forms.TextBox();
        this.Part8TargetTextBox = new System.Windows.Forms.TextBox();
        this.Part8IndexCombo = new System.Windows.Forms.ComboBox();
        this.Part8MaskButton = new System.Windows.Forms.Button();
        this.Part8MaskTextBox = new System.Windows.Forms.RichTextBox();
        this.Part8PrefixLabel = new System.Windows.Forms.Label();
        this.Part8SuffixLabel = new System.Windows.Forms.Label();
        this.Part9Selector = new System.Windows.Forms.ComboBox();
        this.Part9PrimaryCombo = new System.Windows.Forms.ComboBox();
        this.Part9SecondaryComboA = new System.Windows.Forms.ComboBox();
        this.Part9SecondaryComboB = new System.Windows.Forms.ComboBox();
        this.Part9DetailTextBox = new System.Windows.Forms.TextBox();
        this.Part9TargetTextBox = new System.Windows.Forms.TextBox();
        this.Part9IndexCombo = new System.Windows.Forms.ComboBox();
        this.Part9MaskButton = new System.Windows.Forms.Button();
        this.Part9MaskTextBox = new System.Windows.Forms.RichTextBox();
        this.Part9PrefixLabel = new System.Windows.Forms.Label();
        this.Part9SuffixLabel = new System.Windows.Forms.Label();
        this.FlagSet1Group = new System.Windows.Forms.GroupBox();
        this.FlagSet1AllBox = new System.Windows.Forms.CheckBox();
        this.FlagSet1Box1 = new System.Windows.Forms.CheckBox();
        this.FlagSet1Box2 = new System.Windows.Forms.CheckBox();
        this.FlagSet1Box3 = new System.Windows.Forms.CheckBox();
        this.FlagSet1Box4 = new System.Windows.Forms.CheckBox();
        this.FlagSet1Box5 = new System.Windows.Forms.CheckBox();
        this.FlagSet1Box6 = new System.Windows.Forms.CheckBox();
        this.FlagSet1Box7 = new System.Windows.Forms.CheckBox();
        this.FlagSet1Box8 = new System.Windows.Forms.CheckBox();
        this.FlagSet2Group = new System.Windows.Forms.GroupBox();
        this.FlagSet2AllBox = new System.Windows.Forms.CheckBox();
        this.FlagSet2Box1 = new System.Windows.Forms.CheckBox();
        this.FlagSet2Box2 = new System.Windows.Forms.CheckBox();
        this.FlagSet2Box3 = new System.Windows.Forms.CheckBox();
        this.FlagSet2Box4 = new System.Windows.Forms.CheckBox();
        this.FlagSet2Box5 = new System.Windows.Forms.CheckBox();
        this.FlagSet2Box6 = new System.Windows.Forms.CheckBox();
        this.FlagSet2Box7 = new System.Windows.Forms.CheckBox();
        this.FlagSet2Box8 = new System.Windows.Forms.CheckBox();
        this.FlagSet3Group = new System.Windows.Forms.GroupBox();
        this.FlagSet3AllBox = new System.Windows.Forms.CheckBox();
        this.FlagSet3Box1 = new System.Windows.Forms.CheckBox();
        this.FlagSet3Box2 = new System.Windows.Forms.CheckBox();
        this.FlagSet3Box3 = new System.Windows.Forms.CheckBox();
        this.FlagSet3Box4 = new System.Windows.Forms.CheckBox();
        this.FlagSet3Box5 = new System.Windows.Forms.CheckBox();
        this.FlagSet3Box6 = new System.Windows.Forms.CheckBox();
        this.FlagSet3Box7 = new System.Windows.Forms.CheckBox();
        this.FlagSet3Box8 = new System.Windows.Forms.CheckBox();
        this.FlagSet4Group = new System.Windows.Forms.GroupBox();
        this.FlagSet4AllBox = new System.Windows.Forms.CheckBox();
        this.FlagSet4Box1 = new System.Windows.Forms.CheckBox();
        this.FlagSet4Box2 = new System.Windows.Forms.CheckBox();
        this.FlagSet4Box3 = new System.Windows.Forms.CheckBox();
        this.FlagSet4Box4 = new System.Windows.Forms.CheckBox();
        this.FlagSet4Box5 = new System.Windows.Forms.CheckBox();
        this.FlagSet4Box6 = new System.Windows.Forms.CheckBox();
        this.FlagSet4Box7 = new System.Windows.Forms.CheckBox();
        this.FlagSet4Box8 = new System.Windows.Forms.CheckBox();
        this.FlagSet5Group = new System.Windows.Forms.GroupBox();
        this.FlagSet5AllBox = new System.Windows.Forms.CheckBox();
        this.FlagSet5Box1 = new System.Windows.Forms.CheckBox();
        this.FlagSet5Box2 = new System.Windows.Forms.CheckBox();
        this.FlagSet5Box3 = new System.Windows.Forms.CheckBox();
        this.FlagSet5Box4 = new System.Windows.Forms.CheckBox();
        this.FlagSet5Box5 = new System.Windows.Forms.CheckBox();
        this.FlagSet5Box6 = new System.Windows.Forms.CheckBox();
        this.FlagSet5Box7 = new System.Windows.Forms.CheckBox();
        this.FlagSet5Box8 = new System.Windows.Forms.CheckBox();
        this.FlagSet6Group = new System.Windows.Forms.GroupBox();
        this.FlagSet6AllBox = new System.Windows.Forms.CheckBox();
        this.FlagSet6Box1 = new System.Windows.Forms.CheckBox();
        this.FlagSet6Box2 = new System.Windows.Forms.CheckBox();
        this.FlagSet6Box3 = new System.Windows.Forms.CheckBox();
        this.FlagSet6Box4 = new System.Windows.Forms.CheckBox();
        this.FlagSet6Box5 = new System.Windows.Forms.CheckBox();
        this.FlagSet6Box6 = new System.Windows.Forms.CheckBox();
        this.FlagSet6Box7 = new System.Windows.Forms.CheckBox();
        this.FlagSet6Box8 = new System.Windows.Forms.CheckBox();
        this.FlagSet7Group = new System.Windows.Forms.GroupBox();
        this.FlagSet7AllBox = new System.Windows.Forms.CheckBox();
        this.FlagSet7Box1 = new System.Windows.Forms.CheckBox();
        this.FlagSet7Box2 = new System.Windows.Forms.CheckBox();
        this.FlagSet7Box3 = new System.Windows.Forms.CheckBox();
        this.FlagSet7Box4 = new System.Windows.Forms.CheckBox();
        this.FlagSet7Box5 = new System.Windows.Forms.CheckBox();
        this.FlagSet7Box6 = new System.Windows.Forms.CheckBox();
        this.FlagSet7Box7 = new System.Windows.Forms.CheckBox();
        this.FlagSet7Box8 = new System.Windows.Forms.CheckBox();
        this.FlagSet8Group = new System.Windows.Forms.GroupBox();
        this.FlagSet8AllBox = new System.Windows.Forms.CheckBox();
        this.FlagSet8Box1 = new System.Windows.Forms.CheckBox();
        this.FlagSet8Box2 = new System.Windows.Forms.CheckBox();
        this.FlagSet8Box3 = new System.Windows.Forms.CheckBox();
        this.FlagSet8Box4 = new System.Windows.Forms.CheckBox();
        this.FlagSet8Box5 = new System.Windows.Forms.CheckBox();
        this.FlagSet8Box6 = new System.Windows.Forms.CheckBox();
        this.FlagSet8Box7 = new System.Windows.Forms.CheckBox();
        this.FlagSet8Box8 = new System.Windows.Forms.CheckBox();
        this.FlagSet9Group = new System.Windows.Forms.GroupBox();
        this.FlagSet9AllBox = new System.Windows.Forms.CheckBox();
        this.FlagSet9Box1 = new System.Windows.Forms.CheckBox();
        this.FlagSet9Box2 = new System.Windows.Forms.CheckBox();
        this.FlagSet9Box3 = new System.Windows.Forms.CheckBox();
        this.FlagSet9Box4 = new System.Windows.Forms.CheckBox();
        this.FlagSet9Box5 = new System.Windows.Forms.CheckBox();
        this.FlagSet9Box6 = new System.Windows.Forms.CheckBox();
        this.FlagSet9Box7 = new System.Windows.Forms.CheckBox();
        this.FlagSet9Box8 = new System.Windows.Forms.CheckBox();
        this.FlagSet10Group = new System.Windows.Forms.GroupBox();
        this.FlagSet10AllBox = new System.Windows.Forms.CheckBox();
        this.FlagSet10Box1 = new System.Windows.Forms.CheckBox();
        this.FlagSet10Box2 = new System.Windows.Forms.CheckBox();
        this.FlagSet10Box3 = new System.Windows.Forms.CheckBox();
        this.FlagSet10Box4 = new System.Windows.Forms.CheckBox();
        this.FlagSet10Box5 = new System.Windows.Forms.CheckBox();
        this.FlagSet10Box6 = new System.Windows.Forms.CheckBox();
        this.FlagSet10Box7 = new System.Windows.Forms.CheckBox();
        this.FlagSet10Box8 = new System.Windows.Forms.CheckBox();
        this.okButton = new System.Windows.Forms.Button();
        this.applyButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.FlagSet1Group.SuspendLayout();
        this.FlagSet2Group.SuspendLayout();
        this.FlagSet3Group.SuspendLayout();
        this.FlagSet4Group.SuspendLayout();
        this.FlagSet5Group.SuspendLayout();
        this.FlagSet6Group.SuspendLayout();
        this.FlagSet7Group.SuspendLayout();
        this.FlagSet8Group.SuspendLayout();
        this.FlagSet9Group.SuspendLayout();
        this.FlagSet10Group.SuspendLayout();
        this.SuspendLayout();

        this.BaseSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.BaseSelector.Items.AddRange(new object[] { "Part", "Assembly", "Project", "User input", "Advanced", "Off" });
        this.BaseSelector.Location = new Point(12, 12);
        this.BaseSelector.Name = StringTable.ayc(19551);
        this.BaseSelector.Size = new Size(100, 21);
        this.BaseSelector.TabIndex = 0;
        this.structuresExtender.SetAttributeName(this.BaseSelector, "cbFrom");
        this.BaseSelector.SelectedIndexChanged += new System.EventHandler(this.OnPrimaryTargetTypeChanged);

        this.BasePrimaryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.BasePrimaryCombo.Items.AddRange(new object[] { "Name", "Profile", "Material", "Prefix", "Start number", "Position number", "Class", "Finish", "Template", "UDA" });
        this.BasePrimaryCombo.Location = new Point(118, 12);
        this.BasePrimaryCombo.Name = StringTable.ayc(19907);
        this.BasePrimaryCombo.Size = new Size(120, 21);
        this.BasePrimaryCombo.TabIndex = 1;
        this.structuresExtender.SetAttributeName(this.BasePrimaryCombo, "cbPart");
        this.BasePrimaryCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.BaseSecondaryComboA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.BaseSecondaryComboA.Items.AddRange(new object[] { "Name", "Type", "Prefix", "Start number", "Position number", "Template", "UDA" });
        this.BaseSecondaryComboA.Location = new Point(118, 12);
        this.BaseSecondaryComboA.Name = StringTable.ayc(19954);
        this.BaseSecondaryComboA.Size = new Size(120, 21);
        this.BaseSecondaryComboA.TabIndex = 2;
        this.structuresExtender.SetAttributeName(this.BaseSecondaryComboA, "cbAssembly");
        this.BaseSecondaryComboA.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.BaseSecondaryComboB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.BaseSecondaryComboB.Items.AddRange(new object[] { "Name", "Number", "Builder", "Object", "Address", "Designer", "Start date", "End date", "Info 1", "Info 2", "UDA" });
        this.BaseSecondaryComboB.Location = new Point(118, 12);
        this.BaseSecondaryComboB.Name = StringTable.ayc(19949);
        this.BaseSecondaryComboB.Size = new Size(120, 21);
        this.BaseSecondaryComboB.TabIndex = 3;
        this.structuresExtender.SetAttributeName(this.BaseSecondaryComboB, "cbProject");
        this.BaseSecondaryComboB.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.BaseDetailTextBox.Location = new Point(244, 12);
        this.BaseDetailTextBox.Name = "BaseDetailTextBox";
        this.BaseDetailTextBox.Size = new Size(100, 21);
        this.BaseDetailTextBox.TabIndex = 4;
        this.structuresExtender.SetAttributeName(this.BaseDetailTextBox, "sourceText");

        this.BaseTargetTextBox.Location = new Point(350, 12);
        this.BaseTargetTextBox.Name = StringTable.ayc(18658);
        this.BaseTargetTextBox.Size = new Size(120, 21);
        this.BaseTargetTextBox.TabIndex = 5;
        this.structuresExtender.SetAttributeName(this.BaseTargetTextBox, "textTarget");
        this.BaseTargetTextBox.TextChanged += new System.EventHandler(this.OnTargetTextBoxChanged);

        this.BaseIndexCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.BaseIndexCombo.Items.AddRange(new object[] { "String", "Integer", "Float" });
        this.BaseIndexCombo.Location = new Point(476, 12);
        this.BaseIndexCombo.Name = StringTable.ayc(19737);
        this.BaseIndexCombo.Size = new Size(80, 21);
        this.BaseIndexCombo.TabIndex = 6;
        this.structuresExtender.SetAttributeName(this.BaseIndexCombo, "cbType");
        this.BaseIndexCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.BaseMaskButton.Location = new Point(562, 12);
        this.BaseMaskButton.Name = "BaseMaskButton";
        this.BaseMaskButton.Size = new Size(30, 23);
        this.BaseMaskButton.TabIndex = 7;
        this.BaseMaskButton.Text = "...";
        this.BaseMaskButton.Click += new System.EventHandler(this.EditBaseFileNameMask);

        this.BaseMaskTextBox.Location = new Point(598, 12);
        this.BaseMaskTextBox.Name = "BaseMaskTextBox";
        this.BaseMaskTextBox.Size = new Size(200, 21);
        this.BaseMaskTextBox.TabIndex = 8;

        this.BasePrefixLabel.Location = new Point(804, 12);
        this.BasePrefixLabel.Name = "BasePrefixLabel";
        this.BasePrefixLabel.Size = new Size(70, 21);
        this.BasePrefixLabel.TabIndex = 9;
        this.structuresExtender.SetAttributeName(this.BasePrefixLabel, "textAdvanced");

        this.BaseSuffixLabel.Location = new Point(880, 12);
        this.BaseSuffixLabel.Name = "BaseSuffixLabel";
        this.BaseSuffixLabel.Size = new Size(70, 21);
        this.BaseSuffixLabel.TabIndex = 10;
        this.structuresExtender.SetAttributeName(this.BaseSuffixLabel, "textAdvancedS");

        this.Part1Selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part1Selector.Items.AddRange(new object[] { "Part", "Assembly", "Project", "User input", "Advanced", "Off" });
        this.Part1Selector.Location = new Point(12, 42);
        this.Part1Selector.Name = StringTable.ayc(19522);
        this.Part1Selector.Size = new Size(100, 21);
        this.Part1Selector.TabIndex = 11;
        this.structuresExtender.SetAttributeName(this.Part1Selector, "cbFrom2");
        this.Part1Selector.SelectedIndexChanged += new System.EventHandler(this.OnPrimaryTargetTypeChanged);

        this.Part1PrimaryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part1PrimaryCombo.Items.AddRange(new object[] { "Name", "Profile", "Material", "Prefix", "Start number", "Position number", "Class", "Finish", "Template", "UDA" });
        this.Part1PrimaryCombo.Location = new Point(118, 42);
        this.Part1PrimaryCombo.Name = StringTable.ayc(19716);
        this.Part1PrimaryCombo.Size = new Size(120, 21);
        this.Part1PrimaryCombo.TabIndex = 12;
        this.structuresExtender.SetAttributeName(this.Part1PrimaryCombo, "cbPart2");
        this.Part1PrimaryCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part1SecondaryComboA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part1SecondaryComboA.Items.AddRange(new object[] { "Name", "Type", "Prefix", "Start number", "Position number", "Template", "UDA" });
        this.Part1SecondaryComboA.Location = new Point(118, 42);
        this.Part1SecondaryComboA.Name = StringTable.ayc(19762);
        this.Part1SecondaryComboA.Size = new Size(120, 21);
        this.Part1SecondaryComboA.TabIndex = 13;
        this.structuresExtender.SetAttributeName(this.Part1SecondaryComboA, "cbAssembly2");
        this.Part1SecondaryComboA.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part1SecondaryComboB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part1SecondaryComboB.Items.AddRange(new object[] { "Name", "Number", "Builder", "Object", "Address", "Designer", "Start date", "End date", "Info 1", "Info 2", "UDA" });
        this.Part1SecondaryComboB.Location = new Point(118, 42);
        this.Part1SecondaryComboB.Name = StringTable.ayc(19756);
        this.Part1SecondaryComboB.Size = new Size(120, 21);
        this.Part1SecondaryComboB.TabIndex = 14;
        this.structuresExtender.SetAttributeName(this.Part1SecondaryComboB, "cbProject2");
        this.Part1SecondaryComboB.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part1DetailTextBox.Location = new Point(244, 42);
        this.Part1DetailTextBox.Name = "Part1DetailTextBox";
        this.Part1DetailTextBox.Size = new Size(100, 21);
        this.Part1DetailTextBox.TabIndex = 15;
        this.structuresExtender.SetAttributeName(this.Part1DetailTextBox, "sourceText2");

        this.Part1TargetTextBox.Location = new Point(350, 42);
        this.Part1TargetTextBox.Name = StringTable.ayc(18664);
        this.Part1TargetTextBox.Size = new Size(120, 21);
        this.Part1TargetTextBox.TabIndex = 16;
        this.structuresExtender.SetAttributeName(this.Part1TargetTextBox, "textTarget2");
        this.Part1TargetTextBox.TextChanged += new System.EventHandler(this.OnTargetTextBoxChanged);

        this.Part1IndexCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part1IndexCombo.Items.AddRange(new object[] { "String", "Integer", "Float" });
        this.Part1IndexCombo.Location = new Point(476, 42);
        this.Part1IndexCombo.Name = StringTable.ayc(19783);
        this.Part1IndexCombo.Size = new Size(80, 21);
        this.Part1IndexCombo.TabIndex = 17;
        this.structuresExtender.SetAttributeName(this.Part1IndexCombo, "cbType2");
        this.Part1IndexCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part1MaskButton.Location = new Point(562, 42);
        this.Part1MaskButton.Name = "Part1MaskButton";
        this.Part1MaskButton.Size = new Size(30, 23);
        this.Part1MaskButton.TabIndex = 18;
        this.Part1MaskButton.Text = "...";
        this.Part1MaskButton.Click += new System.EventHandler(this.EditPart1FileNameMask);

        this.Part1MaskTextBox.Location = new Point(598, 42);
        this.Part1MaskTextBox.Name = "Part1MaskTextBox";
        this.Part1MaskTextBox.Size = new Size(200, 21);
        this.Part1MaskTextBox.TabIndex = 19;

        this.Part1PrefixLabel.Location = new Point(804, 42);
        this.Part1PrefixLabel.Name = "Part1PrefixLabel";
        this.Part1PrefixLabel.Size = new Size(70, 21);
        this.Part1PrefixLabel.TabIndex = 20;
        this.structuresExtender.SetAttributeName(this.Part1PrefixLabel, "textAdvanced2");

        this.Part1SuffixLabel.Location = new Point(880, 42);
        this.Part1SuffixLabel.Name = "Part1SuffixLabel";
        this.Part1SuffixLabel.Size = new Size(70, 21);
        this.Part1SuffixLabel.TabIndex = 21;
        this.structuresExtender.SetAttributeName(this.Part1SuffixLabel, "textAdvancedS2");

        this.Part2Selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part2Selector.Items.AddRange(new object[] { "Part", "Assembly", "Project", "User input", "Advanced", "Off" });
        this.Part2Selector.Location = new Point(12, 72);
        this.Part2Selector.Name = StringTable.ayc(19572);
        this.Part2Selector.Size = new Size(100, 21);
        this.Part2Selector.TabIndex = 22;
        this.structuresExtender.SetAttributeName(this.Part2Selector, "cbFrom3");
        this.Part2Selector.SelectedIndexChanged += new System.EventHandler(this.OnPrimaryTargetTypeChanged);

        this.Part2PrimaryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part2PrimaryCombo.Items.AddRange(new object[] { "Name", "Profile", "Material", "Prefix", "Start number", "Position number", "Class", "Finish", "Template", "UDA" });
        this.Part2PrimaryCombo.Location = new Point(118, 72);
        this.Part2PrimaryCombo.Name = StringTable.ayc(19778);
        this.Part2PrimaryCombo.Size = new Size(120, 21);
        this.Part2PrimaryCombo.TabIndex = 23;
        this.structuresExtender.SetAttributeName(this.Part2PrimaryCombo, "cbPart3");
        this.Part2PrimaryCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part2SecondaryComboA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part2SecondaryComboA.Items.AddRange(new object[] { "Name", "Type", "Prefix", "Start number", "Position number", "Template", "UDA" });
        this.Part2SecondaryComboA.Location = new Point(118, 72);
        this.Part2SecondaryComboA.Name = StringTable.ayc(19824);
        this.Part2SecondaryComboA.Size = new Size(120, 21);
        this.Part2SecondaryComboA.TabIndex = 24;
        this.structuresExtender.SetAttributeName(this.Part2SecondaryComboA, "cbAssembly3");
        this.Part2SecondaryComboA.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part2SecondaryComboB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part2SecondaryComboB.Items.AddRange(new object[] { "Name", "Number", "Builder", "Object", "Address", "Designer", "Start date", "End date", "Info 1", "Info 2", "UDA" });
        this.Part2SecondaryComboB.Location = new Point(118, 72);
        this.Part2SecondaryComboB.Name = StringTable.ayc(19818);
        this.Part2SecondaryComboB.Size = new Size(120, 21);
        this.Part2SecondaryComboB.TabIndex = 25;
        this.structuresExtender.SetAttributeName(this.Part2SecondaryComboB, "cbProject3");
        this.Part2SecondaryComboB.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part2DetailTextBox.Location = new Point(244, 72);
        this.Part2DetailTextBox.Name = "Part2DetailTextBox";
        this.Part2DetailTextBox.Size = new Size(100, 21);
        this.Part2DetailTextBox.TabIndex = 26;
        this.structuresExtender.SetAttributeName(this.Part2DetailTextBox, "sourceText3");

        this.Part2TargetTextBox.Location = new Point(350, 72);
        this.Part2TargetTextBox.Name = StringTable.ayc(18461);
        this.Part2TargetTextBox.Size = new Size(120, 21);
        this.Part2TargetTextBox.TabIndex = 27;
        this.structuresExtender.SetAttributeName(this.Part2TargetTextBox, "textTarget3");
        this.Part2TargetTextBox.TextChanged += new System.EventHandler(this.OnTargetTextBoxChanged);

        this.Part2IndexCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part2IndexCombo.Items.AddRange(new object[] { "String", "Integer", "Float" });
        this.Part2IndexCombo.Location = new Point(476, 72);
        this.Part2IndexCombo.Name = StringTable.ayc(20101);
        this.Part2IndexCombo.Size = new Size(80, 21);
        this.Part2IndexCombo.TabIndex = 28;
        this.structuresExtender.SetAttributeName(this.Part2IndexCombo, "cbType3");
        this.Part2IndexCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part2MaskButton.Location = new Point(562, 72);
        this.Part2MaskButton.Name = "Part2MaskButton";
        this.Part2MaskButton.Size = new Size(30, 23);
        this.Part2MaskButton.TabIndex = 29;
        this.Part2MaskButton.Text = "...";
        this.Part2MaskButton.Click += new System.EventHandler(this.EditPart2FileNameMask);

        this.Part2MaskTextBox.Location = new Point(598, 72);
        this.Part2MaskTextBox.Name = "Part2MaskTextBox";
        this.Part2MaskTextBox.Size = new Size(200, 21);
        this.Part2MaskTextBox.TabIndex = 30;

        this.Part2PrefixLabel.Location = new Point(804, 72);
        this.Part2PrefixLabel.Name = "Part2PrefixLabel";
        this.Part2PrefixLabel.Size = new Size(70, 21);
        this.Part2PrefixLabel.TabIndex = 31;
        this.structuresExtender.SetAttributeName(this.Part2PrefixLabel, "textAdvanced3");

        this.Part2SuffixLabel.Location = new Point(880, 72);
        this.Part2SuffixLabel.Name = "Part2SuffixLabel";
        this.Part2SuffixLabel.Size = new Size(70, 21);
        this.Part2SuffixLabel.TabIndex = 32;
        this.structuresExtender.SetAttributeName(this.Part2SuffixLabel, "textAdvancedS3");

        this.Part3Selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part3Selector.Items.AddRange(new object[] { "Part", "Assembly", "Project", "User input", "Advanced", "Off" });
        this.Part3Selector.Location = new Point(12, 102);
        this.Part3Selector.Name = StringTable.ayc(19558);
        this.Part3Selector.Size = new Size(100, 21);
        this.Part3Selector.TabIndex = 33;
        this.structuresExtender.SetAttributeName(this.Part3Selector, "cbFrom4");
        this.Part3Selector.SelectedIndexChanged += new System.EventHandler(this.OnPrimaryTargetTypeChanged);

        this.Part3PrimaryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part3PrimaryCombo.Items.AddRange(new object[] { "Name", "Profile", "Material", "Prefix", "Start number", "Position number", "Class", "Finish", "Template", "UDA" });
        this.Part3PrimaryCombo.Location = new Point(118, 102);
        this.Part3PrimaryCombo.Name = StringTable.ayc(20096);
        this.Part3PrimaryCombo.Size = new Size(120, 21);
        this.Part3PrimaryCombo.TabIndex = 34;
        this.structuresExtender.SetAttributeName(this.Part3PrimaryCombo, "cbPart4");
        this.Part3PrimaryCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part3SecondaryComboA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part3SecondaryComboA.Items.AddRange(new object[] { "Name", "Type", "Prefix", "Start number", "Position number", "Template", "UDA" });
        this.Part3SecondaryComboA.Location = new Point(118, 102);
        this.Part3SecondaryComboA.Name = StringTable.ayc(20158);
        this.Part3SecondaryComboA.Size = new Size(120, 21);
        this.Part3SecondaryComboA.TabIndex = 35;
        this.structuresExtender.SetAttributeName(this.Part3SecondaryComboA, "cbAssembly4");
        this.Part3SecondaryComboA.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part3SecondaryComboB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part3SecondaryComboB.Items.AddRange(new object[] { "Name", "Number", "Builder", "Object", "Address", "Designer", "Start date", "End date", "Info 1", "Info 2", "UDA" });
        this.Part3SecondaryComboB.Location = new Point(118, 102);
        this.Part3SecondaryComboB.Name = StringTable.ayc(20136);
        this.Part3SecondaryComboB.Size = new Size(120, 21);
        this.Part3SecondaryComboB.TabIndex = 36;
        this.structuresExtender.SetAttributeName(this.Part3SecondaryComboB, "cbProject4");
        this.Part3SecondaryComboB.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part3DetailTextBox.Location = new Point(244, 102);
        this.Part3DetailTextBox.Name = "Part3DetailTextBox";
        this.Part3DetailTextBox.Size = new Size(100, 21);
        this.Part3DetailTextBox.TabIndex = 37;
        this.structuresExtender.SetAttributeName(this.Part3DetailTextBox, "sourceText4");

        this.Part3TargetTextBox.Location = new Point(350, 102);
        this.Part3TargetTextBox.Name = StringTable.ayc(18434);
        this.Part3TargetTextBox.Size = new Size(120, 21);
        this.Part3TargetTextBox.TabIndex = 38;
        this.structuresExtender.SetAttributeName(this.Part3TargetTextBox, "textTarget4");
        this.Part3TargetTextBox.TextChanged += new System.EventHandler(this.OnTargetTextBoxChanged);

        this.Part3IndexCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part3IndexCombo.Items.AddRange(new object[] { "String", "Integer", "Float" });
        this.Part3IndexCombo.Location = new Point(476, 102);
        this.Part3IndexCombo.Name = StringTable.ayc(20163);
        this.Part3IndexCombo.Size = new Size(80, 21);
        this.Part3IndexCombo.TabIndex = 39;
        this.structuresExtender.SetAttributeName(this.Part3IndexCombo, "cbType4");
        this.Part3IndexCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part3MaskButton.Location = new Point(562, 102);
        this.Part3MaskButton.Name = "Part3MaskButton";
        this.Part3MaskButton.Size = new Size(30, 23);
        this.Part3MaskButton.TabIndex = 40;
        this.Part3MaskButton.Text = "...";
        this.Part3MaskButton.Click += new System.EventHandler(this.EditPart3FileNameMask);

        this.Part3MaskTextBox.Location = new Point(598, 102);
        this.Part3MaskTextBox.Name = "Part3MaskTextBox";
        this.Part3MaskTextBox.Size = new Size(200, 21);
        this.Part3MaskTextBox.TabIndex = 41;

        this.Part3PrefixLabel.Location = new Point(804, 102);
        this.Part3PrefixLabel.Name = "Part3PrefixLabel";
        this.Part3PrefixLabel.Size = new Size(70, 21);
        this.Part3PrefixLabel.TabIndex = 42;
        this.structuresExtender.SetAttributeName(this.Part3PrefixLabel, "textAdvanced4");

        this.Part3SuffixLabel.Location = new Point(880, 102);
        this.Part3SuffixLabel.Name = "Part3SuffixLabel";
        this.Part3SuffixLabel.Size = new Size(70, 21);
        this.Part3SuffixLabel.TabIndex = 43;
        this.structuresExtender.SetAttributeName(this.Part3SuffixLabel, "textAdvancedS4");

        this.Part4Selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part4Selector.Items.AddRange(new object[] { "Part", "Assembly", "Project", "User input", "Advanced", "Off" });
        this.Part4Selector.Location = new Point(12, 132);
        this.Part4Selector.Name = StringTable.ayc(19560);
        this.Part4Selector.Size = new Size(100, 21);
        this.Part4Selector.TabIndex = 44;
        this.structuresExtender.SetAttributeName(this.Part4Selector, "cbFrom5");
        this.Part4Selector.SelectedIndexChanged += new System.EventHandler(this.OnPrimaryTargetTypeChanged);

        this.Part4PrimaryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part4PrimaryCombo.Items.AddRange(new object[] { "Name", "Profile", "Material", "Prefix", "Start number", "Position number", "Class", "Finish", "Template", "UDA" });
        this.Part4PrimaryCombo.Location = new Point(118, 132);
        this.Part4PrimaryCombo.Name = StringTable.ayc(20174);
        this.Part4PrimaryCombo.Size = new Size(120, 21);
        this.Part4PrimaryCombo.TabIndex = 45;
        this.structuresExtender.SetAttributeName(this.Part4PrimaryCombo, "cbPart5");
        this.Part4PrimaryCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part4SecondaryComboA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part4SecondaryComboA.Items.AddRange(new object[] { "Name", "Type", "Prefix", "Start number", "Position number", "Template", "UDA" });
        this.Part4SecondaryComboA.Location = new Point(118, 132);
        this.Part4SecondaryComboA.Name = StringTable.ayc(20220);
        this.Part4SecondaryComboA.Size = new Size(120, 21);
        this.Part4SecondaryComboA.TabIndex = 46;
        this.structuresExtender.SetAttributeName(this.Part4SecondaryComboA, "cbAssembly5");
        this.Part4SecondaryComboA.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part4SecondaryComboB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part4SecondaryComboB.Items.AddRange(new object[] { "Name", "Number", "Builder", "Object", "Address", "Designer", "Start date", "End date", "Info 1", "Info 2", "UDA" });
        this.Part4SecondaryComboB.Location = new Point(118, 132);
        this.Part4SecondaryComboB.Name = StringTable.ayc(19990);
        this.Part4SecondaryComboB.Size = new Size(120, 21);
        this.Part4SecondaryComboB.TabIndex = 47;
        this.structuresExtender.SetAttributeName(this.Part4SecondaryComboB, "cbProject5");
        this.Part4SecondaryComboB.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part4DetailTextBox.Location = new Point(244, 132);
        this.Part4DetailTextBox.Name = "Part4DetailTextBox";
        this.Part4DetailTextBox.Size = new Size(100, 21);
        this.Part4DetailTextBox.TabIndex = 48;
        this.structuresExtender.SetAttributeName(this.Part4DetailTextBox, "sourceText5");

        this.Part4TargetTextBox.Location = new Point(350, 132);
        this.Part4TargetTextBox.Name = StringTable.ayc(18487);
        this.Part4TargetTextBox.Size = new Size(120, 21);
        this.Part4TargetTextBox.TabIndex = 49;
        this.structuresExtender.SetAttributeName(this.Part4TargetTextBox, "textTarget5");
        this.Part4TargetTextBox.TextChanged += new System.EventHandler(this.OnTargetTextBoxChanged);

        this.Part4IndexCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part4IndexCombo.Items.AddRange(new object[] { "String", "Integer", "Float" });
        this.Part4IndexCombo.Location = new Point(476, 132);
        this.Part4IndexCombo.Name = StringTable.ayc(19969);
        this.Part4IndexCombo.Size = new Size(80, 21);
        this.Part4IndexCombo.TabIndex = 50;
        this.structuresExtender.SetAttributeName(this.Part4IndexCombo, "cbType5");
        this.Part4IndexCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part4MaskButton.Location = new Point(562, 132);
        this.Part4MaskButton.Name = "Part4MaskButton";
        this.Part4MaskButton.Size = new Size(30, 23);
        this.Part4MaskButton.TabIndex = 51;
        this.Part4MaskButton.Text = "...";
        this.Part4MaskButton.Click += new System.EventHandler(this.EditPart4FileNameMask);

        this.Part4MaskTextBox.Location = new Point(598, 132);
        this.Part4MaskTextBox.Name = "Part4MaskTextBox";
        this.Part4MaskTextBox.Size = new Size(200, 21);
        this.Part4MaskTextBox.TabIndex = 52;

        this.Part4PrefixLabel.Location = new Point(804, 132);
        this.Part4PrefixLabel.Name = "Part4PrefixLabel";
        this.Part4PrefixLabel.Size = new Size(70, 21);
        this.Part4PrefixLabel.TabIndex = 53;
        this.structuresExtender.SetAttributeName(this.Part4PrefixLabel, "textAdvanced5");

        this.Part4SuffixLabel.Location = new Point(880, 132);
        this.Part4SuffixLabel.Name = "Part4SuffixLabel";
        this.Part4SuffixLabel.Size = new Size(70, 21);
        this.Part4SuffixLabel.TabIndex = 54;
        this.structuresExtender.SetAttributeName(this.Part4SuffixLabel, "textAdvancedS5");

        this.Part5Selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part5Selector.Items.AddRange(new object[] { "Part", "Assembly", "Project", "User input", "Advanced", "Off" });
        this.Part5Selector.Location = new Point(12, 162);
        this.Part5Selector.Name = StringTable.ayc(19866);
        this.Part5Selector.Size = new Size(100, 21);
        this.Part5Selector.TabIndex = 55;
        this.structuresExtender.SetAttributeName(this.Part5Selector, "cbFrom6");
        this.Part5Selector.SelectedIndexChanged += new System.EventHandler(this.OnPrimaryTargetTypeChanged);

        this.Part5PrimaryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part5PrimaryCombo.Items.AddRange(new object[] { "Name", "Profile", "Material", "Prefix", "Start number", "Position number", "Class", "Finish", "Template", "UDA" });
        this.Part5PrimaryCombo.Location = new Point(118, 162);
        this.Part5PrimaryCombo.Name = StringTable.ayc(19980);
        this.Part5PrimaryCombo.Size = new Size(120, 21);
        this.Part5PrimaryCombo.TabIndex = 56;
        this.structuresExtender.SetAttributeName(this.Part5PrimaryCombo, "cbPart6");
        this.Part5PrimaryCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part5SecondaryComboA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part5SecondaryComboA.Items.AddRange(new object[] { "Name", "Type", "Prefix", "Start number", "Position number", "Template", "UDA" });
        this.Part5SecondaryComboA.Location = new Point(118, 162);
        this.Part5SecondaryComboA.Name = StringTable.ayc(20026);
        this.Part5SecondaryComboA.Size = new Size(120, 21);
        this.Part5SecondaryComboA.TabIndex = 57;
        this.structuresExtender.SetAttributeName(this.Part5SecondaryComboA, "cbAssembly6");
        this.Part5SecondaryComboA.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part5SecondaryComboB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part5SecondaryComboB.Items.AddRange(new object[] { "Name", "Number", "Builder", "Object", "Address", "Designer", "Start date", "End date", "Info 1", "Info 2", "UDA" });
        this.Part5SecondaryComboB.Location = new Point(118, 162);
        this.Part5SecondaryComboB.Name = StringTable.ayc(20052);
        this.Part5SecondaryComboB.Size = new Size(120, 21);
        this.Part5SecondaryComboB.TabIndex = 58;
        this.structuresExtender.SetAttributeName(this.Part5SecondaryComboB, "cbProject6");
        this.Part5SecondaryComboB.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part5DetailTextBox.Location = new Point(244, 162);
        this.Part5DetailTextBox.Name = "Part5DetailTextBox";
        this.Part5DetailTextBox.Size = new Size(100, 21);
        this.Part5DetailTextBox.TabIndex = 59;
        this.structuresExtender.SetAttributeName(this.Part5DetailTextBox, "sourceText6");

        this.Part5TargetTextBox.Location = new Point(350, 162);
        this.Part5TargetTextBox.Name = StringTable.ayc(18492);
        this.Part5TargetTextBox.Size = new Size(120, 21);
        this.Part5TargetTextBox.TabIndex = 60;
        this.structuresExtender.SetAttributeName(this.Part5TargetTextBox, "textTarget6");
        this.Part5TargetTextBox.TextChanged += new System.EventHandler(this.OnTargetTextBoxChanged);

        this.Part5IndexCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part5IndexCombo.Items.AddRange(new object[] { "String", "Integer", "Float" });
        this.Part5IndexCombo.Location = new Point(476, 162);
        this.Part5IndexCombo.Name = StringTable.ayc(20047);
        this.Part5IndexCombo.Size = new Size(80, 21);
        this.Part5IndexCombo.TabIndex = 61;
        this.structuresExtender.SetAttributeName(this.Part5IndexCombo, "cbType6");
        this.Part5IndexCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part5MaskButton.Location = new Point(562, 162);
        this.Part5MaskButton.Name = "Part5MaskButton";
        this.Part5MaskButton.Size = new Size(30, 23);
        this.Part5MaskButton.TabIndex = 62;
        this.Part5MaskButton.Text = "...";
        this.Part5MaskButton.Click += new System.EventHandler(this.EditFirstFileNameMask);

        this.Part5MaskTextBox.Location = new Point(598, 162);
        this.Part5MaskTextBox.Name = "Part5MaskTextBox";
        this.Part5MaskTextBox.Size = new Size(200, 21);
        this.Part5MaskTextBox.TabIndex = 63;

        this.Part5PrefixLabel.Location = new Point(804, 162);
        this.Part5PrefixLabel.Name = "Part5PrefixLabel";
        this.Part5PrefixLabel.Size = new Size(70, 21);
        this.Part5PrefixLabel.TabIndex = 64;
        this.structuresExtender.SetAttributeName(this.Part5PrefixLabel, "textAdvanced6");

        this.Part5SuffixLabel.Location = new Point(880, 162);
        this.Part5SuffixLabel.Name = "Part5SuffixLabel";
        this.Part5SuffixLabel.Size = new Size(70, 21);
        this.Part5SuffixLabel.TabIndex = 65;
        this.structuresExtender.SetAttributeName(this.Part5SuffixLabel, "textAdvancedS6");

        this.Part6Selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part6Selector.Items.AddRange(new object[] { "Part", "Assembly", "Project", "User input", "Advanced", "Off" });
        this.Part6Selector.Location = new Point(12, 192);
        this.Part6Selector.Name = StringTable.ayc(19852);
        this.Part6Selector.Size = new Size(100, 21);
        this.Part6Selector.TabIndex = 66;
        this.structuresExtender.SetAttributeName(this.Part6Selector, "cbFrom7");
        this.Part6Selector.SelectedIndexChanged += new System.EventHandler(this.OnPrimaryTargetTypeChanged);

        this.Part6PrimaryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part6PrimaryCombo.Items.AddRange(new object[] { "Name", "Profile", "Material", "Prefix", "Start number", "Position number", "Class", "Finish", "Template", "UDA" });
        this.Part6PrimaryCombo.Location = new Point(118, 192);
        this.Part6PrimaryCombo.Name = StringTable.ayc(20042);
        this.Part6PrimaryCombo.Size = new Size(120, 21);
        this.Part6PrimaryCombo.TabIndex = 67;
        this.structuresExtender.SetAttributeName(this.Part6PrimaryCombo, "cbPart7");
        this.Part6PrimaryCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part6SecondaryComboA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part6SecondaryComboA.Items.AddRange(new object[] { "Name", "Type", "Prefix", "Start number", "Position number", "Template", "UDA" });
        this.Part6SecondaryComboA.Location = new Point(118, 192);
        this.Part6SecondaryComboA.Name = StringTable.ayc(20088);
        this.Part6SecondaryComboA.Size = new Size(120, 21);
        this.Part6SecondaryComboA.TabIndex = 68;
        this.structuresExtender.SetAttributeName(this.Part6SecondaryComboA, "cbAssembly7");
        this.Part6SecondaryComboA.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part6SecondaryComboB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part6SecondaryComboB.Items.AddRange(new object[] { "Name", "Number", "Builder", "Object", "Address", "Designer", "Start date", "End date", "Info 1", "Info 2", "UDA" });
        this.Part6SecondaryComboB.Location = new Point(118, 192);
        this.Part6SecondaryComboB.Name = StringTable.ayc(20370);
        this.Part6SecondaryComboB.Size = new Size(120, 21);
        this.Part6SecondaryComboB.TabIndex = 69;
        this.structuresExtender.SetAttributeName(this.Part6SecondaryComboB, "cbProject7");
        this.Part6SecondaryComboB.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part6DetailTextBox.Location = new Point(244, 192);
        this.Part6DetailTextBox.Name = "Part6DetailTextBox";
        this.Part6DetailTextBox.Size = new Size(100, 21);
        this.Part6DetailTextBox.TabIndex = 70;
        this.structuresExtender.SetAttributeName(this.Part6DetailTextBox, "sourceText7");

        this.Part6TargetTextBox.Location = new Point(350, 192);
        this.Part6TargetTextBox.Name = StringTable.ayc(18465);
        this.Part6TargetTextBox.Size = new Size(120, 21);
        this.Part6TargetTextBox.TabIndex = 71;
        this.structuresExtender.SetAttributeName(this.Part6TargetTextBox, "textTarget7");
        this.Part6TargetTextBox.TextChanged += new System.EventHandler(this.OnTargetTextBoxChanged);

        this.Part6IndexCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part6IndexCombo.Items.AddRange(new object[] { "String", "Integer", "Float" });
        this.Part6IndexCombo.Location = new Point(476, 192);
        this.Part6IndexCombo.Name = StringTable.ayc(20365);
        this.Part6IndexCombo.Size = new Size(80, 21);
        this.Part6IndexCombo.TabIndex = 72;
        this.structuresExtender.SetAttributeName(this.Part6IndexCombo, "cbType7");
        this.Part6IndexCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part6MaskButton.Location = new Point(562, 192);
        this.Part6MaskButton.Name = "Part6MaskButton";
        this.Part6MaskButton.Size = new Size(30, 23);
        this.Part6MaskButton.TabIndex = 73;
        this.Part6MaskButton.Text = "...";
        this.Part6MaskButton.Click += new System.EventHandler(this.EditSecondFileNameMask);

        this.Part6MaskTextBox.Location = new Point(598, 192);
        this.Part6MaskTextBox.Name = "Part6MaskTextBox";
        this.Part6MaskTextBox.Size = new Size(200, 21);
        this.Part6MaskTextBox.TabIndex = 74;

        this.Part6PrefixLabel.Location = new Point(804, 192);
        this.Part6PrefixLabel.Name = "Part6PrefixLabel";
        this.Part6PrefixLabel.Size = new Size(70, 21);
        this.Part6PrefixLabel.TabIndex = 75;
        this.structuresExtender.SetAttributeName(this.Part6PrefixLabel, "textAdvanced7");

        this.Part6SuffixLabel.Location = new Point(880, 192);
        this.Part6SuffixLabel.Name = "Part6SuffixLabel";
        this.Part6SuffixLabel.Size = new Size(70, 21);
        this.Part6SuffixLabel.TabIndex = 76;
        this.structuresExtender.SetAttributeName(this.Part6SuffixLabel, "textAdvancedS7");

        this.Part7Selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part7Selector.Items.AddRange(new object[] { "Part", "Assembly", "Project", "User input", "Advanced", "Off" });
        this.Part7Selector.Location = new Point(12, 222);
        this.Part7Selector.Name = StringTable.ayc(19902);
        this.Part7Selector.Size = new Size(100, 21);
        this.Part7Selector.TabIndex = 77;
        this.structuresExtender.SetAttributeName(this.Part7Selector, "cbFrom8");
        this.Part7Selector.SelectedIndexChanged += new System.EventHandler(this.OnPrimaryTargetTypeChanged);

        this.Part7PrimaryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part7PrimaryCombo.Items.AddRange(new object[] { "Name", "Profile", "Material", "Prefix", "Start number", "Position number", "Class", "Finish", "Template", "UDA" });
        this.Part7PrimaryCombo.Location = new Point(118, 222);
        this.Part7PrimaryCombo.Name = StringTable.ayc(20360);
        this.Part7PrimaryCombo.Size = new Size(120, 21);
        this.Part7PrimaryCombo.TabIndex = 78;
        this.structuresExtender.SetAttributeName(this.Part7PrimaryCombo, "cbPart8");
        this.Part7PrimaryCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part7SecondaryComboA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part7SecondaryComboA.Items.AddRange(new object[] { "Name", "Type", "Prefix", "Start number", "Position number", "Template", "UDA" });
        this.Part7SecondaryComboA.Location = new Point(118, 222);
        this.Part7SecondaryComboA.Name = StringTable.ayc(20390);
        this.Part7SecondaryComboA.Size = new Size(120, 21);
        this.Part7SecondaryComboA.TabIndex = 79;
        this.structuresExtender.SetAttributeName(this.Part7SecondaryComboA, "cbAssembly8");
        this.Part7SecondaryComboA.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part7SecondaryComboB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part7SecondaryComboB.Items.AddRange(new object[] { "Name", "Number", "Builder", "Object", "Address", "Designer", "Start date", "End date", "Info 1", "Info 2", "UDA" });
        this.Part7SecondaryComboB.Location = new Point(118, 222);
        this.Part7SecondaryComboB.Name = StringTable.ayc(20432);
        this.Part7SecondaryComboB.Size = new Size(120, 21);
        this.Part7SecondaryComboB.TabIndex = 80;
        this.structuresExtender.SetAttributeName(this.Part7SecondaryComboB, "cbProject8");
        this.Part7SecondaryComboB.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part7DetailTextBox.Location = new Point(244, 222);
        this.Part7DetailTextBox.Name = "Part7DetailTextBox";
        this.Part7DetailTextBox.Size = new Size(100, 21);
        this.Part7DetailTextBox.TabIndex = 81;
        this.structuresExtender.SetAttributeName(this.Part7DetailTextBox, "sourceText8");

        this.Part7TargetTextBox.Location = new Point(350, 222);
        this.Part7TargetTextBox.Name = StringTable.ayc(18518);
        this.Part7TargetTextBox.Size = new Size(120, 21);
        this.Part7TargetTextBox.TabIndex = 82;
        this.structuresExtender.SetAttributeName(this.Part7TargetTextBox, "textTarget8");
        this.Part7TargetTextBox.TextChanged += new System.EventHandler(this.OnTargetTextBoxChanged);

        this.Part7IndexCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part7IndexCombo.Items.AddRange(new object[] { "String", "Integer", "Float" });
        this.Part7IndexCombo.Location = new Point(476, 222);
        this.Part7IndexCombo.Name = StringTable.ayc(20427);
        this.Part7IndexCombo.Size = new Size(80, 21);
        this.Part7IndexCombo.TabIndex = 83;
        this.structuresExtender.SetAttributeName(this.Part7IndexCombo, "cbType8");
        this.Part7IndexCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part7MaskButton.Location = new Point(562, 222);
        this.Part7MaskButton.Name = "Part7MaskButton";
        this.Part7MaskButton.Size = new Size(30, 23);
        this.Part7MaskButton.TabIndex = 84;
        this.Part7MaskButton.Text = "...";
        this.Part7MaskButton.Click += new System.EventHandler(this.EditThirdFileNameMask);

        this.Part7MaskTextBox.Location = new Point(598, 222);
        this.Part7MaskTextBox.Name = "Part7MaskTextBox";
        this.Part7MaskTextBox.Size = new Size(200, 21);
        this.Part7MaskTextBox.TabIndex = 85;

        this.Part7PrefixLabel.Location = new Point(804, 222);
        this.Part7PrefixLabel.Name = "Part7PrefixLabel";
        this.Part7PrefixLabel.Size = new Size(70, 21);
        this.Part7PrefixLabel.TabIndex = 86;
        this.structuresExtender.SetAttributeName(this.Part7PrefixLabel, "textAdvanced8");

        this.Part7SuffixLabel.Location = new Point(880, 222);
        this.Part7SuffixLabel.Name = "Part7SuffixLabel";
        this.Part7SuffixLabel.Size = new Size(70, 21);
        this.Part7SuffixLabel.TabIndex = 87;
        this.structuresExtender.SetAttributeName(this.Part7SuffixLabel, "textAdvancedS8");

        this.Part8Selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part8Selector.Items.AddRange(new object[] { "Part", "Assembly", "Project", "User input", "Advanced", "Off" });
        this.Part8Selector.Location = new Point(12, 252);
        this.Part8Selector.Name = StringTable.ayc(19872);
        this.Part8Selector.Size = new Size(100, 21);
        this.Part8Selector.TabIndex = 88;
        this.structuresExtender.SetAttributeName(this.Part8Selector, "cbFrom9");
        this.Part8Selector.SelectedIndexChanged += new System.EventHandler(this.OnPrimaryTargetTypeChanged);

        this.Part8PrimaryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part8PrimaryCombo.Items.AddRange(new object[] { "Name", "Profile", "Material", "Prefix", "Start number", "Position number", "Class", "Finish", "Template", "UDA" });
        this.Part8PrimaryCombo.Location = new Point(118, 252);
        this.Part8PrimaryCombo.Name = StringTable.ayc(20470);
        this.Part8PrimaryCombo.Size = new Size(120, 21);
        this.Part8PrimaryCombo.TabIndex = 89;
        this.structuresExtender.SetAttributeName(this.Part8PrimaryCombo, "cbPart9");
        this.Part8PrimaryCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part8SecondaryComboA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part8SecondaryComboA.Items.AddRange(new object[] { "Name", "Type", "Prefix", "Start number", "Position number", "Template", "UDA" });
        this.Part8SecondaryComboA.Location = new Point(118, 252);
        this.Part8SecondaryComboA.Name = StringTable.ayc(20452);
        this.Part8SecondaryComboA.Size = new Size(120, 21);
        this.Part8SecondaryComboA.TabIndex = 90;
        this.structuresExtender.SetAttributeName(this.Part8SecondaryComboA, "cbAssembly9");
        this.Part8SecondaryComboA.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part8SecondaryComboB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part8SecondaryComboB.Items.AddRange(new object[] { "Name", "Number", "Builder", "Object", "Address", "Designer", "Start date", "End date", "Info 1", "Info 2", "UDA" });
        this.Part8SecondaryComboB.Location = new Point(118, 252);
        this.Part8SecondaryComboB.Name = StringTable.ayc(20254);
        this.Part8SecondaryComboB.Size = new Size(120, 21);
        this.Part8SecondaryComboB.TabIndex = 91;
        this.structuresExtender.SetAttributeName(this.Part8SecondaryComboB, "cbProject9");
        this.Part8SecondaryComboB.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part8DetailTextBox.Location = new Point(244, 252);
        this.Part8DetailTextBox.Name = "Part8DetailTextBox";
        this.Part8DetailTextBox.Size = new Size(100, 21);
        this.Part8DetailTextBox.TabIndex = 92;
        this.structuresExtender.SetAttributeName(this.Part8DetailTextBox, "sourceText9");

        this.Part8TargetTextBox.Location = new Point(350, 252);
        this.Part8TargetTextBox.Name = StringTable.ayc(18523);
        this.Part8TargetTextBox.Size = new Size(120, 21);
        this.Part8TargetTextBox.TabIndex = 93;
        this.structuresExtender.SetAttributeName(this.Part8TargetTextBox, "textTarget9");
        this.Part8TargetTextBox.TextChanged += new System.EventHandler(this.OnTargetTextBoxChanged);

        this.Part8IndexCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part8IndexCombo.Items.AddRange(new object[] { "String", "Integer", "Float" });
        this.Part8IndexCombo.Location = new Point(476, 252);
        this.Part8IndexCombo.Name = StringTable.ayc(20233);
        this.Part8IndexCombo.Size = new Size(80, 21);
        this.Part8IndexCombo.TabIndex = 94;
        this.structuresExtender.SetAttributeName(this.Part8IndexCombo, "cbType9");
        this.Part8IndexCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part8MaskButton.Location = new Point(562, 252);
        this.Part8MaskButton.Name = "Part8MaskButton";
        this.Part8MaskButton.Size = new Size(30, 23);
        this.Part8MaskButton.TabIndex = 95;
        this.Part8MaskButton.Text = "...";
        this.Part8MaskButton.Click += new System.EventHandler(this.EditFourthFileNameMask);

        this.Part8MaskTextBox.Location = new Point(598, 252);
        this.Part8MaskTextBox.Name = "Part8MaskTextBox";
        this.Part8MaskTextBox.Size = new Size(200, 21);
        this.Part8MaskTextBox.TabIndex = 96;

        this.Part8PrefixLabel.Location = new Point(804, 252);
        this.Part8PrefixLabel.Name = "Part8PrefixLabel";
        this.Part8PrefixLabel.Size = new Size(70, 21);
        this.Part8PrefixLabel.TabIndex = 97;
        this.structuresExtender.SetAttributeName(this.Part8PrefixLabel, "textAdvanced9");

        this.Part8SuffixLabel.Location = new Point(880, 252);
        this.Part8SuffixLabel.Name = "Part8SuffixLabel";
        this.Part8SuffixLabel.Size = new Size(70, 21);
        this.Part8SuffixLabel.TabIndex = 98;
        this.structuresExtender.SetAttributeName(this.Part8SuffixLabel, "textAdvancedS9");

        this.Part9Selector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part9Selector.Items.AddRange(new object[] { "Part", "Assembly", "Project", "User input", "Advanced", "Off" });
        this.Part9Selector.Location = new Point(12, 282);
        this.Part9Selector.Name = StringTable.ayc(19922);
        this.Part9Selector.Size = new Size(100, 21);
        this.Part9Selector.TabIndex = 99;
        this.structuresExtender.SetAttributeName(this.Part9Selector, "cbFrom10");
        this.Part9Selector.SelectedIndexChanged += new System.EventHandler(this.OnPrimaryTargetTypeChanged);

        this.Part9PrimaryCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part9PrimaryCombo.Items.AddRange(new object[] { "Name", "Profile", "Material", "Prefix", "Start number", "Position number", "Class", "Finish", "Template", "UDA" });
        this.Part9PrimaryCombo.Location = new Point(118, 282);
        this.Part9PrimaryCombo.Name = StringTable.ayc(20276);
        this.Part9PrimaryCombo.Size = new Size(120, 21);
        this.Part9PrimaryCombo.TabIndex = 100;
        this.structuresExtender.SetAttributeName(this.Part9PrimaryCombo, "cbPart10");
        this.Part9PrimaryCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part9SecondaryComboA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part9SecondaryComboA.Items.AddRange(new object[] { "Name", "Type", "Prefix", "Start number", "Position number", "Template", "UDA" });
        this.Part9SecondaryComboA.Location = new Point(118, 282);
        this.Part9SecondaryComboA.Name = StringTable.ayc(20257);
        this.Part9SecondaryComboA.Size = new Size(120, 21);
        this.Part9SecondaryComboA.TabIndex = 101;
        this.structuresExtender.SetAttributeName(this.Part9SecondaryComboA, "cbAssembly10");
        this.Part9SecondaryComboA.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part9SecondaryComboB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part9SecondaryComboB.Items.AddRange(new object[] { "Name", "Number", "Builder", "Object", "Address", "Designer", "Start date", "End date", "Info 1", "Info 2", "UDA" });
        this.Part9SecondaryComboB.Location = new Point(118, 282);
        this.Part9SecondaryComboB.Name = StringTable.ayc(20314);
        this.Part9SecondaryComboB.Size = new Size(120, 21);
        this.Part9SecondaryComboB.TabIndex = 102;
        this.structuresExtender.SetAttributeName(this.Part9SecondaryComboB, "cbProject10");
        this.Part9SecondaryComboB.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part9DetailTextBox.Location = new Point(244, 282);
        this.Part9DetailTextBox.Name = "Part9DetailTextBox";
        this.Part9DetailTextBox.Size = new Size(100, 21);
        this.Part9DetailTextBox.TabIndex = 103;
        this.structuresExtender.SetAttributeName(this.Part9DetailTextBox, "sourceText10");

        this.Part9TargetTextBox.Location = new Point(350, 282);
        this.Part9TargetTextBox.Name = StringTable.ayc(18496);
        this.Part9TargetTextBox.Size = new Size(120, 21);
        this.Part9TargetTextBox.TabIndex = 104;
        this.structuresExtender.SetAttributeName(this.Part9TargetTextBox, "textTarget10");
        this.Part9TargetTextBox.TextChanged += new System.EventHandler(this.OnTargetTextBoxChanged);

        this.Part9IndexCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.Part9IndexCombo.Items.AddRange(new object[] { "String", "Integer", "Float" });
        this.Part9IndexCombo.Location = new Point(476, 282);
        this.Part9IndexCombo.Name = StringTable.ayc(20340);
        this.Part9IndexCombo.Size = new Size(80, 21);
        this.Part9IndexCombo.TabIndex = 105;
        this.structuresExtender.SetAttributeName(this.Part9IndexCombo, "cbType10");
        this.Part9IndexCombo.SelectedIndexChanged += new System.EventHandler(this.OnSecondaryTargetTypeChanged);

        this.Part9MaskButton.Location = new Point(562, 282);
        this.Part9MaskButton.Name = "Part9MaskButton";
        this.Part9MaskButton.Size = new Size(30, 23);
        this.Part9MaskButton.TabIndex = 106;
        this.Part9MaskButton.Text = "...";
        this.Part9MaskButton.Click += new System.EventHandler(this.EditPart9FileNameMask);

        this.Part9MaskTextBox.Location = new Point(598, 282);
        this.Part9MaskTextBox.Name = "Part9MaskTextBox";
        this.Part9MaskTextBox.Size = new Size(200, 21);
        this.Part9MaskTextBox.TabIndex = 107;

        this.Part9PrefixLabel.Location = new Point(804, 282);
        this.Part9PrefixLabel.Name = "Part9PrefixLabel";
        this.Part9PrefixLabel.Size = new Size(70, 21);
        this.Part9PrefixLabel.TabIndex = 108;
        this.structuresExtender.SetAttributeName(this.Part9PrefixLabel, "textAdvanced10");

        this.Part9SuffixLabel.Location = new Point(880, 282);
        this.Part9SuffixLabel.Name = "Part9SuffixLabel";
        this.Part9SuffixLabel.Size = new Size(70, 21);
        this.Part9SuffixLabel.TabIndex = 109;
        this.structuresExtender.SetAttributeName(this.Part9SuffixLabel, "textAdvancedS10");

        this.FlagSet1Group.Controls.Add(this.FlagSet1AllBox);
        this.FlagSet1Group.Controls.Add(this.FlagSet1Box1);
        this.FlagSet1Group.Controls.Add(this.FlagSet1Box2);
        this.FlagSet1Group.Controls.Add(this.FlagSet1Box3);
        this.FlagSet1Group.Controls.Add(this.FlagSet1Box4);
        this.FlagSet1Group.Controls.Add(this.FlagSet1Box5);
        this.FlagSet1Group.Controls.Add(this.FlagSet1Box6);
        this.FlagSet1Group.Controls.Add(this.FlagSet1Box7);
        this.FlagSet1Group.Controls.Add(this.FlagSet1Box8);
        this.FlagSet1Group.Location = new Point(12, 318);
        this.FlagSet1Group.Name = "FlagSet1Group";
        this.FlagSet1Group.Size = new Size(182, 82);
        this.FlagSet1Group.TabIndex = 110;
        this.FlagSet1Group.TabStop = false;

        this.FlagSet1AllBox.Location = new Point(6, 16);
        this.FlagSet1AllBox.Name = StringTable.ayc(20350);
        this.FlagSet1AllBox.Size = new Size(170, 20);
        this.FlagSet1AllBox.TabIndex = 0;
        this.FlagSet1AllBox.Text = "All";
        this.FlagSet1AllBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckBoxChanged);

        this.FlagSet1Box1.Location = new Point(6, 38);
        this.FlagSet1Box1.Name = "FlagSet1Box1";
        this.FlagSet1Box1.Size = new Size(40, 20);
        this.FlagSet1Box1.TabIndex = 1;

        this.FlagSet1Box2.Location = new Point(49, 38);
        this.FlagSet1Box2.Name = "FlagSet1Box2";
        this.FlagSet1Box2.Size = new Size(40, 20);
        this.FlagSet1Box2.TabIndex = 2;

        this.FlagSet1Box3.Location = new Point(92, 38);
        this.FlagSet1Box3.Name = "FlagSet1Box3";
        this.FlagSet1Box3.Size = new Size(40, 20);
        this.FlagSet1Box3.TabIndex = 3;

        this.FlagSet1Box4.Location = new Point(135, 38);
        this.FlagSet1Box4.Name = "FlagSet1Box4";
        this.FlagSet1Box4.Size = new Size(40, 20);
        this.FlagSet1Box4.TabIndex = 4;

        this.FlagSet1Box5.Location = new Point(6, 58);
        this.FlagSet1Box5.Name = "FlagSet1Box5";
        this.FlagSet1Box5.Size = new Size(40, 20);
        this.FlagSet1Box5.TabIndex = 5;

        this.FlagSet1Box6.Location = new Point(49, 58);
        this.FlagSet1Box6.Name = "FlagSet1Box6";
        this.FlagSet1Box6.Size = new Size(40, 20);
        this.FlagSet1Box6.TabIndex = 6;

        this.FlagSet1Box7.Location = new Point(92, 58);
        this.FlagSet1Box7.Name = "FlagSet1Box7";
        this.FlagSet1Box7.Size = new Size(40, 20);
        this.FlagSet1Box7.TabIndex = 7;

        this.FlagSet1Box8.Location = new Point(135, 58);
        this.FlagSet1Box8.Name = "FlagSet1Box8";
        this.FlagSet1Box8.Size = new Size(40, 20);
        this.FlagSet1Box8.TabIndex = 8;

        this.FlagSet2Group.Controls.Add(this.FlagSet2AllBox);
        this.FlagSet2Group.Controls.Add(this.FlagSet2Box1);
        this.FlagSet2Group.Controls.Add(this.FlagSet2Box2);
        this.FlagSet2Group.Controls.Add(this.FlagSet2Box3);
        this.FlagSet2Group.Controls.Add(this.FlagSet2Box4);
        this.FlagSet2Group.Controls.Add(this.FlagSet2Box5);
        this.FlagSet2Group.Controls.Add(this.FlagSet2Box6);
        this.FlagSet2Group.Controls.Add(this.FlagSet2Box7);
        this.FlagSet2Group.Controls.Add(this.FlagSet2Box8);
        this.FlagSet2Group.Location = new Point(200, 318);
        this.FlagSet2Group.Name = "FlagSet2Group";
        this.FlagSet2Group.Size = new Size(182, 82);
        this.FlagSet2Group.TabIndex = 111;
        this.FlagSet2Group.TabStop = false;

        this.FlagSet2AllBox.Location = new Point(6, 16);
        this.FlagSet2AllBox.Name = StringTable.ayc(20321);
        this.FlagSet2AllBox.Size = new Size(170, 20);
        this.FlagSet2AllBox.TabIndex = 0;
        this.FlagSet2AllBox.Text = "All";
        this.FlagSet2AllBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckBoxChanged);

        this.FlagSet2Box1.Location = new Point(6, 38);
        this.FlagSet2Box1.Name = "FlagSet2Box1";
        this.FlagSet2Box1.Size = new Size(40, 20);
        this.FlagSet2Box1.TabIndex = 1;

        this.FlagSet2Box2.Location = new Point(49, 38);
        this.FlagSet2Box2.Name = "FlagSet2Box2";
        this.FlagSet2Box2.Size = new Size(40, 20);
        this.FlagSet2Box2.TabIndex = 2;

        this.FlagSet2Box3.Location = new Point(92, 38);
        this.FlagSet2Box3.Name = "FlagSet2Box3";
        this.FlagSet2Box3.Size = new Size(40, 20);
        this.FlagSet2Box3.TabIndex = 3;

        this.FlagSet2Box4.Location = new Point(135, 38);
        this.FlagSet2Box4.Name = "FlagSet2Box4";
        this.FlagSet2Box4.Size = new Size(40, 20);
        this.FlagSet2Box4.TabIndex = 4;

        this.FlagSet2Box5.Location = new Point(6, 58);
        this.FlagSet2Box5.Name = "FlagSet2Box5";
        this.FlagSet2Box5.Size = new Size(40, 20);
        this.FlagSet2Box5.TabIndex = 5;

        this.FlagSet2Box6.Location = new Point(49, 58);
        this.FlagSet2Box6.Name = "FlagSet2Box6";
        this.FlagSet2Box6.Size = new Size(40, 20);
        this.FlagSet2Box6.TabIndex = 6;

        this.FlagSet2Box7.Location = new Point(92, 58);
        this.FlagSet2Box7.Name = "FlagSet2Box7";
        this.FlagSet2Box7.Size = new Size(40, 20);
        this.FlagSet2Box7.TabIndex = 7;

        this.FlagSet2Box8.Location = new Point(135, 58);
        this.FlagSet2Box8.Name = "FlagSet2Box8";
        this.FlagSet2Box8.Size = new Size(40, 20);
        this.FlagSet2Box8.TabIndex = 8;

        this.FlagSet3Group.Controls.Add(this.FlagSet3AllBox);
        this.FlagSet3Group.Controls.Add(this.FlagSet3Box1);
        this.FlagSet3Group.Controls.Add(this.FlagSet3Box2);
        this.FlagSet3Group.Controls.Add(this.FlagSet3Box3);
        this.FlagSet3Group.Controls.Add(this.FlagSet3Box4);
        this.FlagSet3Group.Controls.Add(this.FlagSet3Box5);
        this.FlagSet3Group.Controls.Add(this.FlagSet3Box6);
        this.FlagSet3Group.Controls.Add(this.FlagSet3Box7);
        this.FlagSet3Group.Controls.Add(this.FlagSet3Box8);
        this.FlagSet3Group.Location = new Point(388, 318);
        this.FlagSet3Group.Name = "FlagSet3Group";
        this.FlagSet3Group.Size = new Size(182, 82);
        this.FlagSet3Group.TabIndex = 112;
        this.FlagSet3Group.TabStop = false;

        this.FlagSet3AllBox.Location = new Point(6, 16);
        this.FlagSet3AllBox.Name = StringTable.ayc(18579);
        this.FlagSet3AllBox.Size = new Size(170, 20);
        this.FlagSet3AllBox.TabIndex = 0;
        this.FlagSet3AllBox.Text = "All";
        this.FlagSet3AllBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckBoxChanged);

        this.FlagSet3Box1.Location = new Point(6, 38);
        this.FlagSet3Box1.Name = "FlagSet3Box1";
        this.FlagSet3Box1.Size = new Size(40, 20);
        this.FlagSet3Box1.TabIndex = 1;

        this.FlagSet3Box2.Location = new Point(49, 38);
        this.FlagSet3Box2.Name = "FlagSet3Box2";
        this.FlagSet3Box2.Size = new Size(40, 20);
        this.FlagSet3Box2.TabIndex = 2;

        this.FlagSet3Box3.Location = new Point(92, 38);
        this.FlagSet3Box3.Name = "FlagSet3Box3";
        this.FlagSet3Box3.Size = new Size(40, 20);
        this.FlagSet3Box3.TabIndex = 3;

        this.FlagSet3Box4.Location = new Point(135, 38);
        this.FlagSet3Box4.Name = "FlagSet3Box4";
        this.FlagSet3Box4.Size = new Size(40, 20);
        this.FlagSet3Box4.TabIndex = 4;

        this.FlagSet3Box5.Location = new Point(6, 58);
        this.FlagSet3Box5.Name = "FlagSet3Box5";
        this.FlagSet3Box5.Size = new Size(40, 20);
        this.FlagSet3Box5.TabIndex = 5;

        this.FlagSet3Box6.Location = new Point(49, 58);
        this.FlagSet3Box6.Name = "FlagSet3Box6";
        this.FlagSet3Box6.Size = new Size(40, 20);
        this.FlagSet3Box6.TabIndex = 6;

        this.FlagSet3Box7.Location = new Point(92, 58);
        this.FlagSet3Box7.Name = "FlagSet3Box7";
        this.FlagSet3Box7.Size = new Size(40, 20);
        this.FlagSet3Box7.TabIndex = 7;

        this.FlagSet3Box8.Location = new Point(135, 58);
        this.FlagSet3Box8.Name = "FlagSet3Box8";
        this.FlagSet3Box8.Size = new Size(40, 20);
        this.FlagSet3Box8.TabIndex = 8;

        this.FlagSet4Group.Controls.Add(this.FlagSet4AllBox);
        this.FlagSet4Group.Controls.Add(this.FlagSet4Box1);
        this.FlagSet4Group.Controls.Add(this.FlagSet4Box2);
        this.FlagSet4Group.Controls.Add(this.FlagSet4Box3);
        this.FlagSet4Group.Controls.Add(this.FlagSet4Box4);
        this.FlagSet4Group.Controls.Add(this.FlagSet4Box5);
        this.FlagSet4Group.Controls.Add(this.FlagSet4Box6);
        this.FlagSet4Group.Controls.Add(this.FlagSet4Box7);
        this.FlagSet4Group.Controls.Add(this.FlagSet4Box8);
        this.FlagSet4Group.Location = new Point(576, 318);
        this.FlagSet4Group.Name = "FlagSet4Group";
        this.FlagSet4Group.Size = new Size(182, 82);
        this.FlagSet4Group.TabIndex = 113;
        this.FlagSet4Group.TabStop = false;

        this.FlagSet4AllBox.Location = new Point(6, 16);
        this.FlagSet4AllBox.Name = StringTable.ayc(18565);
        this.FlagSet4AllBox.Size = new Size(170, 20);
        this.FlagSet4AllBox.TabIndex = 0;
        this.FlagSet4AllBox.Text = "All";
        this.FlagSet4AllBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckBoxChanged);

        this.FlagSet4Box1.Location = new Point(6, 38);
        this.FlagSet4Box1.Name = "FlagSet4Box1";
        this.FlagSet4Box1.Size = new Size(40, 20);
        this.FlagSet4Box1.TabIndex = 1;

        this.FlagSet4Box2.Location = new Point(49, 38);
        this.FlagSet4Box2.Name = "FlagSet4Box2";
        this.FlagSet4Box2.Size = new Size(40, 20);
        this.FlagSet4Box2.TabIndex = 2;

        this.FlagSet4Box3.Location = new Point(92, 38);
        this.FlagSet4Box3.Name = "FlagSet4Box3";
        this.FlagSet4Box3.Size = new Size(40, 20);
        this.FlagSet4Box3.TabIndex = 3;

        this.FlagSet4Box4.Location = new Point(135, 38);
        this.FlagSet4Box4.Name = "FlagSet4Box4";
        this.FlagSet4Box4.Size = new Size(40, 20);
        this.FlagSet4Box4.TabIndex = 4;

        this.FlagSet4Box5.Location = new Point(6, 58);
        this.FlagSet4Box5.Name = "FlagSet4Box5";
        this.FlagSet4Box5.Size = new Size(40, 20);
        this.FlagSet4Box5.TabIndex = 5;

        this.FlagSet4Box6.Location = new Point(49, 58);
        this.FlagSet4Box6.Name = "FlagSet4Box6";
        this.FlagSet4Box6.Size = new Size(40, 20);
        this.FlagSet4Box6.TabIndex = 6;

        this.FlagSet4Box7.Location = new Point(92, 58);
        this.FlagSet4Box7.Name = "FlagSet4Box7";
        this.FlagSet4Box7.Size = new Size(40, 20);
        this.FlagSet4Box7.TabIndex = 7;

        this.FlagSet4Box8.Location = new Point(135, 58);
        this.FlagSet4Box8.Name = "FlagSet4Box8";
        this.FlagSet4Box8.Size = new Size(40, 20);
        this.FlagSet4Box8.TabIndex = 8;

        this.FlagSet5Group.Controls.Add(this.FlagSet5AllBox);
        this.FlagSet5Group.Controls.Add(this.FlagSet5Box1);
        this.FlagSet5Group.Controls.Add(this.FlagSet5Box2);
        this.FlagSet5Group.Controls.Add(this.FlagSet5Box3);
        this.FlagSet5Group.Controls.Add(this.FlagSet5Box4);
        this.FlagSet5Group.Controls.Add(this.FlagSet5Box5);
        this.FlagSet5Group.Controls.Add(this.FlagSet5Box6);
        this.FlagSet5Group.Controls.Add(this.FlagSet5Box7);
        this.FlagSet5Group.Controls.Add(this.FlagSet5Box8);
        this.FlagSet5Group.Location = new Point(764, 318);
        this.FlagSet5Group.Name = "FlagSet5Group";
        this.FlagSet5Group.Size = new Size(182, 82);
        this.FlagSet5Group.TabIndex = 114;
        this.FlagSet5Group.TabStop = false;

        this.FlagSet5AllBox.Location = new Point(6, 16);
        this.FlagSet5AllBox.Name = StringTable.ayc(18615);
        this.FlagSet5AllBox.Size = new Size(170, 20);
        this.FlagSet5AllBox.TabIndex = 0;
        this.FlagSet5AllBox.Text = "All";
        this.FlagSet5AllBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckBoxChanged);

        this.FlagSet5Box1.Location = new Point(6, 38);
        this.FlagSet5Box1.Name = "FlagSet5Box1";
        this.FlagSet5Box1.Size = new Size(40, 20);
        this.FlagSet5Box1.TabIndex = 1;

        this.FlagSet5Box2.Location = new Point(49, 38);
        this.FlagSet5Box2.Name = "FlagSet5Box2";
        this.FlagSet5Box2.Size = new Size(40, 20);
        this.FlagSet5Box2.TabIndex = 2;

        this.FlagSet5Box3.Location = new Point(92, 38);
        this.FlagSet5Box3.Name = "FlagSet5Box3";
        this.FlagSet5Box3.Size = new Size(40, 20);
        this.FlagSet5Box3.TabIndex = 3;

        this.FlagSet5Box4.Location = new Point(135, 38);
        this.FlagSet5Box4.Name = "FlagSet5Box4";
        this.FlagSet5Box4.Size = new Size(40, 20);
        this.FlagSet5Box4.TabIndex = 4;

        this.FlagSet5Box5.Location = new Point(6, 58);
        this.FlagSet5Box5.Name = "FlagSet5Box5";
        this.FlagSet5Box5.Size = new Size(40, 20);
        this.FlagSet5Box5.TabIndex = 5;

        this.FlagSet5Box6.Location = new Point(49, 58);
        this.FlagSet5Box6.Name = "FlagSet5Box6";
        this.FlagSet5Box6.Size = new Size(40, 20);
        this.FlagSet5Box6.TabIndex = 6;

        this.FlagSet5Box7.Location = new Point(92, 58);
        this.FlagSet5Box7.Name = "FlagSet5Box7";
        this.FlagSet5Box7.Size = new Size(40, 20);
        this.FlagSet5Box7.TabIndex = 7;

        this.FlagSet5Box8.Location = new Point(135, 58);
        this.FlagSet5Box8.Name = "FlagSet5Box8";
        this.FlagSet5Box8.Size = new Size(40, 20);
        this.FlagSet5Box8.TabIndex = 8;

        this.FlagSet6Group.Controls.Add(this.FlagSet6AllBox);
        this.FlagSet6Group.Controls.Add(this.FlagSet6Box1);
        this.FlagSet6Group.Controls.Add(this.FlagSet6Box2);
        this.FlagSet6Group.Controls.Add(this.FlagSet6Box3);
        this.FlagSet6Group.Controls.Add(this.FlagSet6Box4);
        this.FlagSet6Group.Controls.Add(this.FlagSet6Box5);
        this.FlagSet6Group.Controls.Add(this.FlagSet6Box6);
        this.FlagSet6Group.Controls.Add(this.FlagSet6Box7);
        this.FlagSet6Group.Controls.Add(this.FlagSet6Box8);
        this.FlagSet6Group.Location = new Point(12, 406);
        this.FlagSet6Group.Name = "FlagSet6Group";
        this.FlagSet6Group.Size = new Size(182, 82);
        this.FlagSet6Group.TabIndex = 115;
        this.FlagSet6Group.TabStop = false;

        this.FlagSet6AllBox.Location = new Point(6, 16);
        this.FlagSet6AllBox.Name = StringTable.ayc(18617);
        this.FlagSet6AllBox.Size = new Size(170, 20);
        this.FlagSet6AllBox.TabIndex = 0;
        this.FlagSet6AllBox.Text = "All";
        this.FlagSet6AllBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckBoxChanged);

        this.FlagSet6Box1.Location = new Point(6, 38);
        this.FlagSet6Box1.Name = "FlagSet6Box1";
        this.FlagSet6Box1.Size = new Size(40, 20);
        this.FlagSet6Box1.TabIndex = 1;

        this.FlagSet6Box2.Location = new Point(49, 38);
        this.FlagSet6Box2.Name = "FlagSet6Box2";
        this.FlagSet6Box2.Size = new Size(40, 20);
        this.FlagSet6Box2.TabIndex = 2;

        this.FlagSet6Box3.Location = new Point(92, 38);
        this.FlagSet6Box3.Name = "FlagSet6Box3";
        this.FlagSet6Box3.Size = new Size(40, 20);
        this.FlagSet6Box3.TabIndex = 3;

        this.FlagSet6Box4.Location = new Point(135, 38);
        this.FlagSet6Box4.Name = "FlagSet6Box4";
        this.FlagSet6Box4.Size = new Size(40, 20);
        this.FlagSet6Box4.TabIndex = 4;

        this.FlagSet6Box5.Location = new Point(6, 58);
        this.FlagSet6Box5.Name = "FlagSet6Box5";
        this.FlagSet6Box5.Size = new Size(40, 20);
        this.FlagSet6Box5.TabIndex = 5;

        this.FlagSet6Box6.Location = new Point(49, 58);
        this.FlagSet6Box6.Name = "FlagSet6Box6";
        this.FlagSet6Box6.Size = new Size(40, 20);
        this.FlagSet6Box6.TabIndex = 6;

        this.FlagSet6Box7.Location = new Point(92, 58);
        this.FlagSet6Box7.Name = "FlagSet6Box7";
        this.FlagSet6Box7.Size = new Size(40, 20);
        this.FlagSet6Box7.TabIndex = 7;

        this.FlagSet6Box8.Location = new Point(135, 58);
        this.FlagSet6Box8.Name = "FlagSet6Box8";
        this.FlagSet6Box8.Size = new Size(40, 20);
        this.FlagSet6Box8.TabIndex = 8;

        this.FlagSet7Group.Controls.Add(this.FlagSet7AllBox);
        this.FlagSet7Group.Controls.Add(this.FlagSet7Box1);
        this.FlagSet7Group.Controls.Add(this.FlagSet7Box2);
        this.FlagSet7Group.Controls.Add(this.FlagSet7Box3);
        this.FlagSet7Group.Controls.Add(this.FlagSet7Box4);
        this.FlagSet7Group.Controls.Add(this.FlagSet7Box5);
        this.FlagSet7Group.Controls.Add(this.FlagSet7Box6);
        this.FlagSet7Group.Controls.Add(this.FlagSet7Box7);
        this.FlagSet7Group.Controls.Add(this.FlagSet7Box8);
        this.FlagSet7Group.Location = new Point(200, 406);
        this.FlagSet7Group.Name = "FlagSet7Group";
        this.FlagSet7Group.Size = new Size(182, 82);
        this.FlagSet7Group.TabIndex = 116;
        this.FlagSet7Group.TabStop = false;

        this.FlagSet7AllBox.Location = new Point(6, 16);
        this.FlagSet7AllBox.Name = StringTable.ayc(18603);
        this.FlagSet7AllBox.Size = new Size(170, 20);
        this.FlagSet7AllBox.TabIndex = 0;
        this.FlagSet7AllBox.Text = "All";
        this.FlagSet7AllBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckBoxChanged);

        this.FlagSet7Box1.Location = new Point(6, 38);
        this.FlagSet7Box1.Name = "FlagSet7Box1";
        this.FlagSet7Box1.Size = new Size(40, 20);
        this.FlagSet7Box1.TabIndex = 1;

        this.FlagSet7Box2.Location = new Point(49, 38);
        this.FlagSet7Box2.Name = "FlagSet7Box2";
        this.FlagSet7Box2.Size = new Size(40, 20);
        this.FlagSet7Box2.TabIndex = 2;

        this.FlagSet7Box3.Location = new Point(92, 38);
        this.FlagSet7Box3.Name = "FlagSet7Box3";
        this.FlagSet7Box3.Size = new Size(40, 20);
        this.FlagSet7Box3.TabIndex = 3;

        this.FlagSet7Box4.Location = new Point(135, 38);
        this.FlagSet7Box4.Name = "FlagSet7Box4";
        this.FlagSet7Box4.Size = new Size(40, 20);
        this.FlagSet7Box4.TabIndex = 4;

        this.FlagSet7Box5.Location = new Point(6, 58);
        this.FlagSet7Box5.Name = "FlagSet7Box5";
        this.FlagSet7Box5.Size = new Size(40, 20);
        this.FlagSet7Box5.TabIndex = 5;

        this.FlagSet7Box6.Location = new Point(49, 58);
        this.FlagSet7Box6.Name = "FlagSet7Box6";
        this.FlagSet7Box6.Size = new Size(40, 20);
        this.FlagSet7Box6.TabIndex = 6;

        this.FlagSet7Box7.Location = new Point(92, 58);
        this.FlagSet7Box7.Name = "FlagSet7Box7";
        this.FlagSet7Box7.Size = new Size(40, 20);
        this.FlagSet7Box7.TabIndex = 7;

        this.FlagSet7Box8.Location = new Point(135, 58);
        this.FlagSet7Box8.Name = "FlagSet7Box8";
        this.FlagSet7Box8.Size = new Size(40, 20);
        this.FlagSet7Box8.TabIndex = 8;

        this.FlagSet8Group.Controls.Add(this.FlagSet8AllBox);
        this.FlagSet8Group.Controls.Add(this.FlagSet8Box1);
        this.FlagSet8Group.Controls.Add(this.FlagSet8Box2);
        this.FlagSet8Group.Controls.Add(this.FlagSet8Box3);
        this.FlagSet8Group.Controls.Add(this.FlagSet8Box4);
        this.FlagSet8Group.Controls.Add(this.FlagSet8Box5);
        this.FlagSet8Group.Controls.Add(this.FlagSet8Box6);
        this.FlagSet8Group.Controls.Add(this.FlagSet8Box7);
        this.FlagSet8Group.Controls.Add(this.FlagSet8Box8);
        this.FlagSet8Group.Location = new Point(388, 406);
        this.FlagSet8Group.Name = "FlagSet8Group";
        this.FlagSet8Group.Size = new Size(182, 82);
        this.FlagSet8Group.TabIndex = 117;
        this.FlagSet8Group.TabStop = false;

        this.FlagSet8AllBox.Location = new Point(6, 16);
        this.FlagSet8AllBox.Name = StringTable.ayc(18653);
        this.FlagSet8AllBox.Size = new Size(170, 20);
        this.FlagSet8AllBox.TabIndex = 0;
        this.FlagSet8AllBox.Text = "All";
        this.FlagSet8AllBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckBoxChanged);

        this.FlagSet8Box1.Location = new Point(6, 38);
        this.FlagSet8Box1.Name = "FlagSet8Box1";
        this.FlagSet8Box1.Size = new Size(40, 20);
        this.FlagSet8Box1.TabIndex = 1;

        this.FlagSet8Box2.Location = new Point(49, 38);
        this.FlagSet8Box2.Name = "FlagSet8Box2";
        this.FlagSet8Box2.Size = new Size(40, 20);
        this.FlagSet8Box2.TabIndex = 2;

        this.FlagSet8Box3.Location = new Point(92, 38);
        this.FlagSet8Box3.Name = "FlagSet8Box3";
        this.FlagSet8Box3.Size = new Size(40, 20);
        this.FlagSet8Box3.TabIndex = 3;

        this.FlagSet8Box4.Location = new Point(135, 38);
        this.FlagSet8Box4.Name = "FlagSet8Box4";
        this.FlagSet8Box4.Size = new Size(40, 20);
        this.FlagSet8Box4.TabIndex = 4;

        this.FlagSet8Box5.Location = new Point(6, 58);
        this.FlagSet8Box5.Name = "FlagSet8Box5";
        this.FlagSet8Box5.Size = new Size(40, 20);
        this.FlagSet8Box5.TabIndex = 5;

        this.FlagSet8Box6.Location = new Point(49, 58);
        this.FlagSet8Box6.Name = "FlagSet8Box6";
        this.FlagSet8Box6.Size = new Size(40, 20);
        this.FlagSet8Box6.TabIndex = 6;

        this.FlagSet8Box7.Location = new Point(92, 58);
        this.FlagSet8Box7.Name = "FlagSet8Box7";
        this.FlagSet8Box7.Size = new Size(40, 20);
        this.FlagSet8Box7.TabIndex = 7;

        this.FlagSet8Box8.Location = new Point(135, 58);
        this.FlagSet8Box8.Name = "FlagSet8Box8";
        this.FlagSet8Box8.Size = new Size(40, 20);
        this.FlagSet8Box8.TabIndex = 8;

        this.FlagSet9Group.Controls.Add(this.FlagSet9AllBox);
        this.FlagSet9Group.Controls.Add(this.FlagSet9Box1);
        this.FlagSet9Group.Controls.Add(this.FlagSet9Box2);
        this.FlagSet9Group.Controls.Add(this.FlagSet9Box3);
        this.FlagSet9Group.Controls.Add(this.FlagSet9Box4);
        this.FlagSet9Group.Controls.Add(this.FlagSet9Box5);
        this.FlagSet9Group.Controls.Add(this.FlagSet9Box6);
        this.FlagSet9Group.Controls.Add(this.FlagSet9Box7);
        this.FlagSet9Group.Controls.Add(this.FlagSet9Box8);
        this.FlagSet9Group.Location = new Point(576, 406);
        this.FlagSet9Group.Name = "FlagSet9Group";
        this.FlagSet9Group.Size = new Size(182, 82);
        this.FlagSet9Group.TabIndex = 118;
        this.FlagSet9Group.TabStop = false;

        this.FlagSet9AllBox.Location = new Point(6, 16);
        this.FlagSet9AllBox.Name = StringTable.ayc(18639);
        this.FlagSet9AllBox.Size = new Size(170, 20);
        this.FlagSet9AllBox.TabIndex = 0;
        this.FlagSet9AllBox.Text = "All";
        this.FlagSet9AllBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckBoxChanged);

        this.FlagSet9Box1.Location = new Point(6, 38);
        this.FlagSet9Box1.Name = "FlagSet9Box1";
        this.FlagSet9Box1.Size = new Size(40, 20);
        this.FlagSet9Box1.TabIndex = 1;

        this.FlagSet9Box2.Location = new Point(49, 38);
        this.FlagSet9Box2.Name = "FlagSet9Box2";
        this.FlagSet9Box2.Size = new Size(40, 20);
        this.FlagSet9Box2.TabIndex = 2;

        this.FlagSet9Box3.Location = new Point(92, 38);
        this.FlagSet9Box3.Name = "FlagSet9Box3";
        this.FlagSet9Box3.Size = new Size(40, 20);
        this.FlagSet9Box3.TabIndex = 3;

        this.FlagSet9Box4.Location = new Point(135, 38);
        this.FlagSet9Box4.Name = "FlagSet9Box4";
        this.FlagSet9Box4.Size = new Size(40, 20);
        this.FlagSet9Box4.TabIndex = 4;

        this.FlagSet9Box5.Location = new Point(6, 58);
        this.FlagSet9Box5.Name = "FlagSet9Box5";
        this.FlagSet9Box5.Size = new Size(40, 20);
        this.FlagSet9Box5.TabIndex = 5;

        this.FlagSet9Box6.Location = new Point(49, 58);
        this.FlagSet9Box6.Name = "FlagSet9Box6";
        this.FlagSet9Box6.Size = new Size(40, 20);
        this.FlagSet9Box6.TabIndex = 6;

        this.FlagSet9Box7.Location = new Point(92, 58);
        this.FlagSet9Box7.Name = "FlagSet9Box7";
        this.FlagSet9Box7.Size = new Size(40, 20);
        this.FlagSet9Box7.TabIndex = 7;

        this.FlagSet9Box8.Location = new Point(135, 58);
        this.FlagSet9Box8.Name = "FlagSet9Box8";
        this.FlagSet9Box8.Size = new Size(40, 20);
        this.FlagSet9Box8.TabIndex = 8;

        this.FlagSet10Group.Controls.Add(this.FlagSet10AllBox);
        this.FlagSet10Group.Controls.Add(this.FlagSet10Box1);
        this.FlagSet10Group.Controls.Add(this.FlagSet10Box2);
        this.FlagSet10Group.Controls.Add(this.FlagSet10Box3);
        this.FlagSet10Group.Controls.Add(this.FlagSet10Box4);
        this.FlagSet10Group.Controls.Add(this.FlagSet10Box5);
        this.FlagSet10Group.Controls.Add(this.FlagSet10Box6);
        this.FlagSet10Group.Controls.Add(this.FlagSet10Box7);
        this.FlagSet10Group.Controls.Add(this.FlagSet10Box8);
        this.FlagSet10Group.Location = new Point(764, 406);
        this.FlagSet10Group.Name = "FlagSet10Group";
        this.FlagSet10Group.Size = new Size(182, 82);
        this.FlagSet10Group.TabIndex = 119;
        this.FlagSet10Group.TabStop = false;

        this.FlagSet10AllBox.Location = new Point(6, 16);
        this.FlagSet10AllBox.Name = StringTable.ayc(18673);
        this.FlagSet10AllBox.Size = new Size(170, 20);
        this.FlagSet10AllBox.TabIndex = 0;
        this.FlagSet10AllBox.Text = "All";
        this.FlagSet10AllBox.CheckedChanged += new System.EventHandler(this.OnFlagCheckBoxChanged);

        this.FlagSet10Box1.Location = new Point(6, 38);
        this.FlagSet10Box1.Name = "FlagSet10Box1";
        this.FlagSet10Box1.Size = new Size(40, 20);
        this.FlagSet10Box1.TabIndex = 1;

        this.FlagSet10Box2.Location = new Point(49, 38);
        this.FlagSet10Box2.Name = "FlagSet10Box2";
        this.FlagSet10Box2.Size = new Size(40, 20);
        this.FlagSet10Box2.TabIndex = 2;

        this.FlagSet10Box3.Location = new Point(92, 38);
        this.FlagSet10Box3.Name = "FlagSet10Box3";
        this.FlagSet10Box3.Size = new Size(40, 20);
        this.FlagSet10Box3.TabIndex = 3;

        this.FlagSet10Box4.Location = new Point(135, 38);
        this.FlagSet10Box4.Name = "FlagSet10Box4";
        this.FlagSet10Box4.Size = new Size(40, 20);
        this.FlagSet10Box4.TabIndex = 4;

        this.FlagSet10Box5.Location = new Point(6, 58);
        this.FlagSet10Box5.Name = "FlagSet10Box5";
        this.FlagSet10Box5.Size = new Size(40, 20);
        this.FlagSet10Box5.TabIndex = 5;

        this.FlagSet10Box6.Location = new Point(49, 58);
        this.FlagSet10Box6.Name = "FlagSet10Box6";
        this.FlagSet10Box6.Size = new Size(40, 20);
        this.FlagSet10Box6.TabIndex = 6;

        this.FlagSet10Box7.Location = new Point(92, 58);
        this.FlagSet10Box7.Name = "FlagSet10Box7";
        this.FlagSet10Box7.Size = new Size(40, 20);
        this.FlagSet10Box7.TabIndex = 7;

        this.FlagSet10Box8.Location = new Point(135, 58);
        this.FlagSet10Box8.Name = "FlagSet10Box8";
        this.FlagSet10Box8.Size = new Size(40, 20);
        this.FlagSet10Box8.TabIndex = 8;

        this.okButton.Location = new Point(713, 498);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(75, 23);
        this.okButton.TabIndex = 120;
        this.okButton.Text = "OK";
        this.okButton.Click += new System.EventHandler(this.okButton_Click);

        this.applyButton.Location = new Point(794, 498);
        this.applyButton.Name = "applyButton";
        this.applyButton.Size = new Size(75, 23);
        this.applyButton.TabIndex = 121;
        this.applyButton.Text = "Apply";
        this.applyButton.Click += new System.EventHandler(this.applyButton_Click);

        this.cancelButton.Location = new Point(875, 498);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new Size(75, 23);
        this.cancelButton.TabIndex = 122;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);

        this.ClientSize = new Size(962, 533);
        this.Controls.Add(this.BaseSelector);
        this.Controls.Add(this.BasePrimaryCombo);
        this.Controls.Add(this.BaseSecondaryComboA);
        this.Controls.Add(this.BaseSecondaryComboB);
        this.Controls.Add(this.BaseDetailTextBox);
        this.Controls.Add(this.BaseTargetTextBox);
        this.Controls.Add(this.BaseIndexCombo);
        this.Controls.Add(this.BaseMaskButton);
        this.Controls.Add(this.BaseMaskTextBox);
        this.Controls.Add(this.BasePrefixLabel);
        this.Controls.Add(this.BaseSuffixLabel);
        this.Controls.Add(this.Part1Selector);
        this.Controls.Add(this.Part1PrimaryCombo);
        this.Controls.Add(this.Part1SecondaryComboA);
        this.Controls.Add(this.Part1SecondaryComboB);
        this.Controls.Add(this.Part1DetailTextBox);
        this.Controls.Add(this.Part1TargetTextBox);
        this.Controls.Add(this.Part1IndexCombo);
        this.Controls.Add(this.Part1MaskButton);
        this.Controls.Add(this.Part1MaskTextBox);
        this.Controls.Add(this.Part1PrefixLabel);
        this.Controls.Add(this.Part1SuffixLabel);
        this.Controls.Add(this.Part2Selector);
        this.Controls.Add(this.Part2PrimaryCombo);
        this.Controls.Add(this.Part2SecondaryComboA);
        this.Controls.Add(this.Part2SecondaryComboB);
        this.Controls.Add(this.Part2DetailTextBox);
        this.Controls.Add(this.Part2TargetTextBox);
        this.Controls.Add(this.Part2IndexCombo);
        this.Controls.Add(this.Part2MaskButton);
        this.Controls.Add(this.Part2MaskTextBox);
        this.Controls.Add(this.Part2PrefixLabel);
        this.Controls.Add(this.Part2SuffixLabel);
        this.Controls.Add(this.Part3Selector);
        this.Controls.Add(this.Part3PrimaryCombo);
        this.Controls.Add(this.Part3SecondaryComboA);
        this.Controls.Add(this.Part3SecondaryComboB);
        this.Controls.Add(this.Part3DetailTextBox);
        this.Controls.Add(this.Part3TargetTextBox);
        this.Controls.Add(this.Part3IndexCombo);
        this.Controls.Add(this.Part3MaskButton);
        this.Controls.Add(this.Part3MaskTextBox);
        this.Controls.Add(this.Part3PrefixLabel);
        this.Controls.Add(this.Part3SuffixLabel);
        this.Controls.Add(this.Part4Selector);
        this.Controls.Add(this.Part4PrimaryCombo);
        this.Controls.Add(this.Part4SecondaryComboA);
        this.Controls.Add(this.Part4SecondaryComboB);
        this.Controls.Add(this.Part4DetailTextBox);
        this.Controls.Add(this.Part4TargetTextBox);
        this.Controls.Add(this.Part4IndexCombo);
        this.Controls.Add(this.Part4MaskButton);
        this.Controls.Add(this.Part4MaskTextBox);
        this.Controls.Add(this.Part4PrefixLabel);
        this.Controls.Add(this.Part4SuffixLabel);
        this.Controls.Add(this.Part5Selector);
        this.Controls.Add(this.Part5PrimaryCombo);
        this.Controls.Add(this.Part5SecondaryComboA);
        this.Controls.Add(this.Part5SecondaryComboB);
        this.Controls.Add(this.Part5DetailTextBox);
        this.Controls.Add(this.Part5TargetTextBox);
        this.Controls.Add(this.Part5IndexCombo);
        this.Controls.Add(this.Part5MaskButton);
        this.Controls.Add(this.Part5MaskTextBox);
        this.Controls.Add(this.Part5PrefixLabel);
        this.Controls.Add(this.Part5SuffixLabel);
        this.Controls.Add(this.Part6Selector);
        this.Controls.Add(this.Part6PrimaryCombo);
        this.Controls.Add(this.Part6SecondaryComboA);
        this.Controls.Add(this.Part6SecondaryComboB);
        this.Controls.Add(this.Part6DetailTextBox);
        this.Controls.Add(this.Part6TargetTextBox);
        this.Controls.Add(this.Part6IndexCombo);
        this.Controls.Add(this.Part6MaskButton);
        this.Controls.Add(this.Part6MaskTextBox);
        this.Controls.Add(this.Part6PrefixLabel);
        this.Controls.Add(this.Part6SuffixLabel);
        this.Controls.Add(this.Part7Selector);
        this.Controls.Add(this.Part7PrimaryCombo);
        this.Controls.Add(this.Part7SecondaryComboA);
        this.Controls.Add(this.Part7SecondaryComboB);
        this.Controls.Add(this.Part7DetailTextBox);
        this.Controls.Add(this.Part7TargetTextBox);
        this.Controls.Add(this.Part7IndexCombo);
        this.Controls.Add(this.Part7MaskButton);
        this.Controls.Add(this.Part7MaskTextBox);
        this.Controls.Add(this.Part7PrefixLabel);
        this.Controls.Add(this.Part7SuffixLabel);
        this.Controls.Add(this.Part8Selector);
        this.Controls.Add(this.Part8PrimaryCombo);
        this.Controls.Add(this.Part8SecondaryComboA);
        this.Controls.Add(this.Part8SecondaryComboB);
        this.Controls.Add(this.Part8DetailTextBox);
        this.Controls.Add(this.Part8TargetTextBox);
        this.Controls.Add(this.Part8IndexCombo);
        this.Controls.Add(this.Part8MaskButton);
        this.Controls.Add(this.Part8MaskTextBox);
        this.Controls.Add(this.Part8PrefixLabel);
        this.Controls.Add(this.Part8SuffixLabel);
        this.Controls.Add(this.Part9Selector);
        this.Controls.Add(this.Part9PrimaryCombo);
        this.Controls.Add(this.Part9SecondaryComboA);
        this.Controls.Add(this.Part9SecondaryComboB);
        this.Controls.Add(this.Part9DetailTextBox);
        this.Controls.Add(this.Part9TargetTextBox);
        this.Controls.Add(this.Part9IndexCombo);
        this.Controls.Add(this.Part9MaskButton);
        this.Controls.Add(this.Part9MaskTextBox);
        this.Controls.Add(this.Part9PrefixLabel);
        this.Controls.Add(this.Part9SuffixLabel);
        this.Controls.Add(this.FlagSet1Group);
        this.Controls.Add(this.FlagSet2Group);
        this.Controls.Add(this.FlagSet3Group);
        this.Controls.Add(this.FlagSet4Group);
        this.Controls.Add(this.FlagSet5Group);
        this.Controls.Add(this.FlagSet6Group);
        this.Controls.Add(this.FlagSet7Group);
        this.Controls.Add(this.FlagSet8Group);
        this.Controls.Add(this.FlagSet9Group);
        this.Controls.Add(this.FlagSet10Group);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.applyButton);
        this.Controls.Add(this.cancelButton);
        this.Name = "BrimeVia";
        this.Text = "BrimeVia";
        this.Load += new System.EventHandler(this.OnTypeSelectionChanged);
        this.AttributesLoaded += new System.EventHandler(this.OnMaskInputChanged);
        this.FlagSet1Group.ResumeLayout(false);
        this.FlagSet2Group.ResumeLayout(false);
        this.FlagSet3Group.ResumeLayout(false);
        this.FlagSet4Group.ResumeLayout(false);
        this.FlagSet5Group.ResumeLayout(false);
        this.FlagSet6Group.ResumeLayout(false);
        this.FlagSet7Group.ResumeLayout(false);
        this.FlagSet8Group.ResumeLayout(false);
        this.FlagSet9Group.ResumeLayout(false);
        this.FlagSet10Group.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private Tekla.Structures.Dialog.UIControls.StructuresExtender structuresExtender;
    private System.Windows.Forms.TextBox BaseDetailTextBox;
    private System.Windows.Forms.TextBox BaseTargetTextBox;
    private System.Windows.Forms.Button BaseMaskButton;
    private System.Windows.Forms.TextBox Part1DetailTextBox;
    private System.Windows.Forms.TextBox Part1TargetTextBox;
    private System.Windows.Forms.Button Part1MaskButton;
    private System.Windows.Forms.TextBox Part2DetailTextBox;
    private System.Windows.Forms.TextBox Part2TargetTextBox;
    private System.Windows.Forms.Button Part2MaskButton;
    private System.Windows.Forms.TextBox Part3DetailTextBox;
    private System.Windows.Forms.TextBox Part3TargetTextBox;
    private System.Windows.Forms.Button Part3MaskButton;
    private System.Windows.Forms.TextBox Part4DetailTextBox;
    private System.Windows.Forms.TextBox Part4TargetTextBox;
    private System.Windows.Forms.Button Part4MaskButton;
    private System.Windows.Forms.TextBox Part5DetailTextBox;
    private System.Windows.Forms.TextBox Part5TargetTextBox;
    private System.Windows.Forms.Button Part5MaskButton;
    private System.Windows.Forms.TextBox Part6DetailTextBox;
    private System.Windows.Forms.TextBox Part6TargetTextBox;
    private System.Windows.Forms.Button Part6MaskButton;
    private System.Windows.Forms.TextBox Part7DetailTextBox;
    private System.Windows.Forms.TextBox Part7TargetTextBox;
    private System.Windows.Forms.Button Part7MaskButton;
    private System.Windows.Forms.TextBox Part8DetailTextBox;
    private System.Windows.Forms.TextBox Part8TargetTextBox;
    private System.Windows.Forms.Button Part8MaskButton;
    private System.Windows.Forms.TextBox Part9DetailTextBox;
    private System.Windows.Forms.TextBox Part9TargetTextBox;
    private System.Windows.Forms.Button Part9MaskButton;
    private System.Windows.Forms.GroupBox FlagSet1Group;
    private System.Windows.Forms.CheckBox FlagSet1AllBox;
    private System.Windows.Forms.CheckBox FlagSet1Box1;
    private System.Windows.Forms.CheckBox FlagSet1Box2;
    private System.Windows.Forms.CheckBox FlagSet1Box3;
    private System.Windows.Forms.CheckBox FlagSet1Box4;
    private System.Windows.Forms.CheckBox FlagSet1Box5;
    private System.Windows.Forms.CheckBox FlagSet1Box6;
    private System.Windows.Forms.CheckBox FlagSet1Box7;
    private System.Windows.Forms.CheckBox FlagSet1Box8;
    private System.Windows.Forms.GroupBox FlagSet2Group;
    private System.Windows.Forms.CheckBox FlagSet2AllBox;
    private System.Windows.Forms.CheckBox FlagSet2Box1;
    private System.Windows.Forms.CheckBox FlagSet2Box2;
    private System.Windows.Forms.CheckBox FlagSet2Box3;
    private System.Windows.Forms.CheckBox FlagSet2Box4;
    private System.Windows.Forms.CheckBox FlagSet2Box5;
    private System.Windows.Forms.CheckBox FlagSet2Box6;
    private System.Windows.Forms.CheckBox FlagSet2Box7;
    private System.Windows.Forms.CheckBox FlagSet2Box8;
    private System.Windows.Forms.GroupBox FlagSet3Group;
    private System.Windows.Forms.CheckBox FlagSet3AllBox;
    private System.Windows.Forms.CheckBox FlagSet3Box1;
    private System.Windows.Forms.CheckBox FlagSet3Box2;
    private System.Windows.Forms.CheckBox FlagSet3Box3;
    private System.Windows.Forms.CheckBox FlagSet3Box4;
    private System.Windows.Forms.CheckBox FlagSet3Box5;
    private System.Windows.Forms.CheckBox FlagSet3Box6;
    private System.Windows.Forms.CheckBox FlagSet3Box7;
    private System.Windows.Forms.CheckBox FlagSet3Box8;
    private System.Windows.Forms.GroupBox FlagSet4Group;
    private System.Windows.Forms.CheckBox FlagSet4AllBox;
    private System.Windows.Forms.CheckBox FlagSet4Box1;
    private System.Windows.Forms.CheckBox FlagSet4Box2;
    private System.Windows.Forms.CheckBox FlagSet4Box3;
    private System.Windows.Forms.CheckBox FlagSet4Box4;
    private System.Windows.Forms.CheckBox FlagSet4Box5;
    private System.Windows.Forms.CheckBox FlagSet4Box6;
    private System.Windows.Forms.CheckBox FlagSet4Box7;
    private System.Windows.Forms.CheckBox FlagSet4Box8;
    private System.Windows.Forms.GroupBox FlagSet5Group;
    private System.Windows.Forms.CheckBox FlagSet5AllBox;
    private System.Windows.Forms.CheckBox FlagSet5Box1;
    private System.Windows.Forms.CheckBox FlagSet5Box2;
    private System.Windows.Forms.CheckBox FlagSet5Box3;
    private System.Windows.Forms.CheckBox FlagSet5Box4;
    private System.Windows.Forms.CheckBox FlagSet5Box5;
    private System.Windows.Forms.CheckBox FlagSet5Box6;
    private System.Windows.Forms.CheckBox FlagSet5Box7;
    private System.Windows.Forms.CheckBox FlagSet5Box8;
    private System.Windows.Forms.GroupBox FlagSet6Group;
    private System.Windows.Forms.CheckBox FlagSet6AllBox;
    private System.Windows.Forms.CheckBox FlagSet6Box1;
    private System.Windows.Forms.CheckBox FlagSet6Box2;
    private System.Windows.Forms.CheckBox FlagSet6Box3;
    private System.Windows.Forms.CheckBox FlagSet6Box4;
    private System.Windows.Forms.CheckBox FlagSet6Box5;
    private System.Windows.Forms.CheckBox FlagSet6Box6;
    private System.Windows.Forms.CheckBox FlagSet6Box7;
    private System.Windows.Forms.CheckBox FlagSet6Box8;
    private System.Windows.Forms.GroupBox FlagSet7Group;
    private System.Windows.Forms.CheckBox FlagSet7AllBox;
    private System.Windows.Forms.CheckBox FlagSet7Box1;
    private System.Windows.Forms.CheckBox FlagSet7Box2;
    private System.Windows.Forms.CheckBox FlagSet7Box3;
    private System.Windows.Forms.CheckBox FlagSet7Box4;
    private System.Windows.Forms.CheckBox FlagSet7Box5;
    private System.Windows.Forms.CheckBox FlagSet7Box6;
    private System.Windows.Forms.CheckBox FlagSet7Box7;
    private System.Windows.Forms.CheckBox FlagSet7Box8;
    private System.Windows.Forms.GroupBox FlagSet8Group;
    private System.Windows.Forms.CheckBox FlagSet8AllBox;
    private System.Windows.Forms.CheckBox FlagSet8Box1;
    private System.Windows.Forms.CheckBox FlagSet8Box2;
    private System.Windows.Forms.CheckBox FlagSet8Box3;
    private System.Windows.Forms.CheckBox FlagSet8Box4;
    private System.Windows.Forms.CheckBox FlagSet8Box5;
    private System.Windows.Forms.CheckBox FlagSet8Box6;
    private System.Windows.Forms.CheckBox FlagSet8Box7;
    private System.Windows.Forms.CheckBox FlagSet8Box8;
    private System.Windows.Forms.GroupBox FlagSet9Group;
    private System.Windows.Forms.CheckBox FlagSet9AllBox;
    private System.Windows.Forms.CheckBox FlagSet9Box1;
    private System.Windows.Forms.CheckBox FlagSet9Box2;
    private System.Windows.Forms.CheckBox FlagSet9Box3;
    private System.Windows.Forms.CheckBox FlagSet9Box4;
    private System.Windows.Forms.CheckBox FlagSet9Box5;
    private System.Windows.Forms.CheckBox FlagSet9Box6;
    private System.Windows.Forms.CheckBox FlagSet9Box7;
    private System.Windows.Forms.CheckBox FlagSet9Box8;
    private System.Windows.Forms.GroupBox FlagSet10Group;
    private System.Windows.Forms.CheckBox FlagSet10AllBox;
    private System.Windows.Forms.CheckBox FlagSet10Box1;
    private System.Windows.Forms.CheckBox FlagSet10Box2;
    private System.Windows.Forms.CheckBox FlagSet10Box3;
    private System.Windows.Forms.CheckBox FlagSet10Box4;
    private System.Windows.Forms.CheckBox FlagSet10Box5;
    private System.Windows.Forms.CheckBox FlagSet10Box6;
    private System.Windows.Forms.CheckBox FlagSet10Box7;
    private System.Windows.Forms.CheckBox FlagSet10Box8;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button applyButton;
    private System.Windows.Forms.Button cancelButton;
}
