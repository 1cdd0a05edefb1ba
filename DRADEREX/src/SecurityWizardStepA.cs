/*
 * Licence length page: the user picks a length from a fixed drop-down list. Next registers the
 * installation with a config built by ST50CHOISE.MakeConfigFile from the chosen item, the web role
 * and ILC. The page moves to the result page only when the shared SecurityWizardStep6.TakeLicence
 * call succeeds.
 */
using System;
using System.Windows.Forms;
using DRADEREX.bmssrv;

namespace DRADEREX
{
    /// <summary>
    /// Licence length choice and registration of the installation with it.
    /// </summary>
    public class SecurityWizardStepA : SecurityWizardStepTemplate
    {
        private Panel panel1;
        private Label label1;
        private ComboBox cmbLIC;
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
            this.cmbLIC = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbLIC);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(507, 307);
            this.panel1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "License Length:";
            // 
            // cmbLIC
            // 
            this.cmbLIC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLIC.FormattingEnabled = true;
            this.cmbLIC.Items.AddRange(new object[] {
                "Unlimited;CFG=1;",
                "1 year;CFG=25;",
                "1month;CFG=9;"});
            this.cmbLIC.Location = new System.Drawing.Point(12, 25);
            this.cmbLIC.Name = "cmbLIC";
            this.cmbLIC.Size = new System.Drawing.Size(269, 21);
            this.cmbLIC.TabIndex = 1;
            // 
            // SecurityWizardStepA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 307);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SecurityWizardStepA";
            this.Text = "StepA";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public SecurityWizardStepA()
            : base()
        {
            InitializeComponent();
            PanelWorker = panel1;
            // Like Step6, Prev goes to 5 and Next goes to 8, so this page stands in the flow as
            // the registering alternative to Step6's login.
            this.StepNumber = 9;
            this.StepNextIndex = 8;
            this.StepPrevIndex = 5;
            // Preselecting the first item means cmbLIC.Text is never empty; the DropDownList style
            // allows no typed text.
            cmbLIC.SelectedIndex = 0;
        }

        public override void StepActivate()
        {
            base.StepActivate();
            if (btnPrev != null) btnPrev.Enabled = true;
            if (btnNext != null) btnNext.Enabled = true;
            if (btnClose != null) btnClose.Text = "&Cancel";
            if (lblTitle != null) lblTitle.Text = "License Length!";
        }

        bool RegisterLicense()
        {
            // The whole item text, label and CFG part together, is passed to MakeConfigFile as it
            // stands.
            return SecurityWizardStep6.TakeLicence(this, () => WLMS.Installation_Register(GALVARA.SYS.mSEX.WebUser, GALVARA.SYS.mSEX.WebPass, GALVARA.SYS.mSEX.WebDomain,
                ST50CHOISE.MakeConfigFile(cmbLIC.Text, GALVARA.SYS.mSEX.WebRole, GALVARA.SYS.mSEX.ILC), "N"));
        }

        public override void StepNext()
        {
            if (RegisterLicense()) base.StepNext();
        }
    }
}
