/*
 * Wizard page where the user chooses between web registration and a manual code exchange, and the
 * choice decides where Next goes. The base class is given the panel as PanelWorker. When the
 * server is reported down, the web option is locked off and the manual option is forced on, so the
 * routing choice then always leads to the manual path.
 */
using System;
using System.Windows.Forms;

namespace DRADEREX
{
    /// <summary>
    /// Registration method: web registration (only with a live server) or manual code exchange.
    /// </summary>
    public class SecurityWizardStep1 : SecurityWizardStepTemplate
    {
        private Panel panel1;
        private Label label1;
        private RadioButton rbWEB;
        private RadioButton rbEXCHANGE;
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
            this.rbWEB = new System.Windows.Forms.RadioButton();
            this.rbEXCHANGE = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.rbWEB);
            this.panel1.Controls.Add(this.rbEXCHANGE);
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
            this.label1.Size = new System.Drawing.Size(200, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Choose how you want to license this software:";
            // 
            // rbWEB
            // 
            this.rbWEB.AutoSize = true;
            this.rbWEB.Checked = true;
            this.rbWEB.Location = new System.Drawing.Point(12, 35);
            this.rbWEB.Name = "rbWEB";
            this.rbWEB.Size = new System.Drawing.Size(120, 17);
            this.rbWEB.TabIndex = 1;
            this.rbWEB.TabStop = true;
            this.rbWEB.Text = "Register on the web";
            this.rbWEB.UseVisualStyleBackColor = true;
            // 
            // rbEXCHANGE
            // 
            this.rbEXCHANGE.AutoSize = true;
            this.rbEXCHANGE.Location = new System.Drawing.Point(12, 58);
            this.rbEXCHANGE.Name = "rbEXCHANGE";
            this.rbEXCHANGE.Size = new System.Drawing.Size(140, 17);
            this.rbEXCHANGE.TabIndex = 2;
            this.rbEXCHANGE.Text = "Exchange codes manually";
            this.rbEXCHANGE.UseVisualStyleBackColor = true;
            // 
            // SecurityWizardStep1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 307);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SecurityWizardStep1";
            this.Text = "Step1";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public SecurityWizardStep1()
            : base()
        {
            InitializeComponent();
            PanelWorker = panel1;
            this.StepNumber = 1;
            this.StepNextIndex = 2;
            this.StepPrevIndex = 0;
        }

        public override void StepActivate()
        {
            base.StepActivate();
            if (btnPrev != null) btnPrev.Enabled = true;
            if (btnNext != null) btnNext.Enabled = true;
            if (btnClose != null) btnClose.Text = "&Cancel";
            if (lblTitle != null) lblTitle.Text = "Registration Method!";
        }

        public override void SetServerOK(bool newvalue)
        {
            base.SetServerOK(newvalue);
            rbWEB.Enabled = newvalue;
            // With the web option disabled, a still-checked web button would send Next down the
            // web path at index 2, so the exchange option is checked instead.
            if (!newvalue) rbEXCHANGE.Checked = true;
        }

        public override int GetStepNextIndex()
        {
            // Web registration continues at index 2, while the manual exchange jumps to index 7
            // and skips the web pages.
            if (rbWEB.Checked) return 2;
            return 7;
        }

        public override int GetStepPrevIndex()
        {
            return 0;
        }
    }
}
