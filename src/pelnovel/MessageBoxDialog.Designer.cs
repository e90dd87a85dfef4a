using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pelnovel {
    public class MessageBoxDialog : Form {
        private string messageText;
        private CSLocalization localize;

        private string[] okBtnIds = new string[] { "FULL_INTEGRATE_01", "BTN_OK" };
        private string[] fieldText = new string[] { "LBL_DONT_SHOW_NO_MORE", "LBL_DONTSHOWMSG" };

        // Constructor
        public MessageBoxDialog() {
            InitializeComponent();
            InitializeProperties();
            localize = new CSLocalization("");
            btnOK.Text = localize.GetText(okBtnIds[0], okBtnIds[1]);
            chbShow.Text = localize.GetText(fieldText[0], fieldText[1]);
            TopMost = true;
        }

        private void OKButtonClick(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
            Close();
        }

        public string EmailText {
            get {
                return lblEmail.Text;
            }
            set {
                lblEmail.Text = value;
            }
        }

        public string MessageText {
            get {
                return lblText.Text;
            }
            set {
                lblText.Text = value;
            }
        }

        public string TypeOfWarning {
            get {
                return lblTypeOfWarning.Text;
            }
            set {
                lblTypeOfWarning.Text = value;
            }
        }

        public bool CheckShow {
            get {
                return chbShow.Checked;
            }
        }

        public void InitializeProperties() {
            messageText = string.Empty;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btnOK = new System.Windows.Forms.Button();
            this.lblText = new System.Windows.Forms.Label();
            this.chbShow = new System.Windows.Forms.CheckBox();
            this.lblTypeOfWarning = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 113);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.TabIndex = 0;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OKButtonClick);
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(12, 25);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(0, 13);
            this.lblText.TabIndex = 4;
            // 
            // chbShow
            // 
            this.chbShow.AutoSize = true;
            this.chbShow.Location = new System.Drawing.Point(12, 90);
            this.chbShow.Name = "chbShow";
            this.chbShow.Size = new System.Drawing.Size(15, 14);
            this.chbShow.TabIndex = 5;
            this.chbShow.UseVisualStyleBackColor = true;
            // 
            // lblTypeOfWarning
            // 
            this.lblTypeOfWarning.AutoSize = true;
            this.lblTypeOfWarning.Location = new System.Drawing.Point(108, 120);
            this.lblTypeOfWarning.Name = "lblTypeOfWarning";
            this.lblTypeOfWarning.Size = new System.Drawing.Size(82, 13);
            this.lblTypeOfWarning.TabIndex = 6;
            this.lblTypeOfWarning.Text = "Type of warning:";
            this.lblTypeOfWarning.Visible = false;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(12, 48);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(0, 13);
            this.lblEmail.TabIndex = 7;
            // 
            // MessageBoxDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 145);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblTypeOfWarning);
            this.Controls.Add(this.chbShow);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "MessageBoxDialog";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private Button btnOK;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.CheckBox chbShow;
        private System.Windows.Forms.Label lblTypeOfWarning;
        private System.Windows.Forms.Label lblEmail;
    }
}
