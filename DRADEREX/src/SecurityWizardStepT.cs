/*
 * Opening page of the wizard: the user can read the licence agreement in a modal dialog and must
 * tick the accept box before Next is enabled. Next then goes to the registration method page when
 * ServerOK is set, or straight to index 7 when it is not.
 */
using System;
using System.Windows.Forms;

namespace DRADEREX
{
    /// <summary>
    /// Licence terms: Next is enabled once the terms are accepted.
    /// </summary>
    public class SecurityWizardStepT : SecurityWizardStepTemplate
    {
        private Panel panel1;
        private Label label1;
        private Button btnLicense;
        private CheckBox chkAccept;
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLicense = new System.Windows.Forms.Button();
            this.chkAccept = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnLicense);
            this.panel1.Controls.Add(this.chkAccept);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(507, 307);
            this.panel1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(483, 46);
            this.label1.TabIndex = 0;
            this.label1.Text = "Please read the License Agreement before you continue. You must accept its terms to license this software.";
            // 
            // btnLicense
            // 
            this.btnLicense.ForeColor = System.Drawing.Color.Blue;
            this.btnLicense.Location = new System.Drawing.Point(12, 58);
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Size = new System.Drawing.Size(177, 23);
            this.btnLicense.TabIndex = 1;
            this.btnLicense.Text = "License Agreement";
            this.btnLicense.UseVisualStyleBackColor = true;
            this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
            // 
            // chkAccept
            // 
            this.chkAccept.AutoSize = true;
            this.chkAccept.Location = new System.Drawing.Point(12, 96);
            this.chkAccept.Name = "chkAccept";
            this.chkAccept.Size = new System.Drawing.Size(250, 17);
            this.chkAccept.TabIndex = 2;
            this.chkAccept.Text = "I accept the terms of the License Agreement";
            this.chkAccept.UseVisualStyleBackColor = true;
            this.chkAccept.CheckedChanged += new System.EventHandler(this.chkAccept_CheckedChanged);
            // 
            // SecurityWizardStepT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 307);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SecurityWizardStepT";
            this.Text = "StepT";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public SecurityWizardStepT()
            : base()
        {
            InitializeComponent();
            PanelWorker = panel1;
            this.StepNumber = 0;
            this.StepNextIndex = 1;
            // -1 means no page comes before this one, matching the disabled Prev button and
            // GetStepPrevIndex.
            this.StepPrevIndex = -1;
        }

        public override void StepActivate()
        {
            base.StepActivate();
            if (btnPrev != null) btnPrev.Enabled = false;
            // Follows the current tick on each activation, so returning here keeps Next consistent
            // with the box.
            if (btnNext != null) btnNext.Enabled = chkAccept.Checked;
            if (btnClose != null) btnClose.Text = "&Cancel";
            if (lblTitle != null) lblTitle.Text = "License Agreement!";
        }

        public override int GetStepNextIndex()
        {
            if (ServerOK) return 1;
            // Without a server, the method page at 1 is skipped and the manual path at 7 is taken
            // directly.
            return 7;
        }

        public override int GetStepPrevIndex()
        {
            return -1;
        }

        private void btnLicense_Click(object sender, EventArgs e)
        {
            using (LicenseAgreementForm frm = new LicenseAgreementForm())
            {
                // The using block disposes the dialog once it is closed.
                frm.ShowDialog();
            }
        }

        private void chkAccept_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking or unticking the box enables or disables Next at once, while the page is
            // shown.
            if (btnNext != null) btnNext.Enabled = chkAccept.Checked;
        }
    }
}
