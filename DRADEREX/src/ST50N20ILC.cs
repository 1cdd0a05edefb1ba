/*
 * A modal dialog for exchanging licence codes by hand. The caller puts the installation code into
 * ILC before showing the dialog. The user copies it from the read-only box and types the reply
 * into the second box, and after ShowDialog the caller reads PLC.
 */
using System;
using System.Windows.Forms;

namespace DRADEREX
{
    /// <summary>
    /// Offline code exchange: shows this machine's installation code and takes the licence code
    /// typed in by the user. PLC is the typed text after Ok and "" otherwise.
    /// </summary>
    public class ST50N20ILC : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtILC;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPLC;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        public ST50N20ILC()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.txtILC = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPLC = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(166, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "This is your application ILC Code:";
            // 
            // txtILC
            // 
            this.txtILC.Location = new System.Drawing.Point(12, 25);
            this.txtILC.Multiline = true;
            this.txtILC.Name = "txtILC";
            this.txtILC.ReadOnly = true;
            this.txtILC.Size = new System.Drawing.Size(483, 71);
            this.txtILC.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(453, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Copy ILC code and send it to your software provider to receive Program License Code (PLC).";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Enter PLC Code:";
            // 
            // txtPLC
            // 
            this.txtPLC.Location = new System.Drawing.Point(12, 141);
            this.txtPLC.Name = "txtPLC";
            this.txtPLC.Size = new System.Drawing.Size(483, 21);
            this.txtPLC.TabIndex = 4;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(345, 175);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(72, 22);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(423, 175);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 22);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ST50N20ILC
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(507, 209);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtPLC);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtILC);
            this.Controls.Add(this.label5);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ST50N20ILC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Software Licensing";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public string ILC
        {
            get { return txtILC.Text; }
            // Setting this before the dialog is shown is what fills the read-only box; the user
            // cannot edit it.
            set { txtILC.Text = value; }
        }

        public string PLC
        {
            get
            {
                // Only an OK close returns the text, exactly as typed and possibly empty; Cancel,
                // Escape or the title-bar close all give "". ShowDialog hides rather than disposes
                // the form, so the box can still be read afterwards.
                if (this.DialogResult == DialogResult.OK) return txtPLC.Text;
                return "";
            }
        }
    }
}
