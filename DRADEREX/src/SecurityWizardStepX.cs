/*
 * Result page that ends the wizard: it has no next or previous index, disables Prev and Next, and
 * turns Close into Finish. On activation it shows one of three outcomes, checked in order: a valid
 * licence code, a demo choice, or an invalid licence.
 */
using System;
using System.Windows.Forms;

namespace DRADEREX
{
    /// <summary>
    /// Final step: shows the licence outcome; only Finish is left.
    /// </summary>
    public class SecurityWizardStepX : SecurityWizardStepTemplate
    {
        private Panel panel1;
        private Label lblResult;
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
            this.lblResult = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblResult);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(507, 307);
            this.panel1.TabIndex = 4;
            // 
            // lblResult
            // 
            this.lblResult.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResult.Location = new System.Drawing.Point(12, 9);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(483, 46);
            this.lblResult.TabIndex = 0;
            // 
            // SecurityWizardStepX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 307);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SecurityWizardStepX";
            this.Text = "StepX";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public SecurityWizardStepX()
            : base()
        {
            InitializeComponent();
            PanelWorker = panel1;
            this.StepNumber = 8;
            this.StepNextIndex = -1;
            this.StepPrevIndex = -1;
            // Step6 and StepA both move to index 8, so this is where each licensing path ends.
            this.FinalStep = true;
        }

        public override void StepActivate()
        {
            base.StepActivate();
            if (btnPrev != null) btnPrev.Enabled = false;
            if (btnNext != null) btnNext.Enabled = false;
            if (btnClose != null) btnClose.Text = "&Finish";
            if (lblTitle != null) lblTitle.Text = "Finished!";
            // Checked first, so a code that passes Authorised wins even when Demo_Code also holds
            // a demo marker.
            if (GALVARA.SYS.mSEX.Authorised(GALVARA.SYS.mSEX.Authentication_Code))
            {
                lblResult.Text = "License has been applied successfully!";
            }
            else if (GALVARA.SYS.Demo_Code.Contains("[S]") || GALVARA.SYS.Demo_Code.Contains("[E]"))
            {
                lblResult.Text = "Demo mode has been chosen.";
            }
            else
            {
                lblResult.Text = "License is not valid!";
            }
        }

        public override int GetStepPrevIndex()
        {
            return -1;
        }
    }
}
