/*
 * Promotion code page: the code stored in the shared mSEX state is shown on each activation, and
 * the edited text is written back when Next is pressed, before moving on to index 5.
 */
using System;
using System.Windows.Forms;

namespace DRADEREX
{
    /// <summary>
    /// Promotion code entry.
    /// </summary>
    public class SecurityWizardStep4 : SecurityWizardStepTemplate
    {
        private Panel panel1;
        private Label label1;
        private TextBox txtPCODE;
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
            this.txtPCODE = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtPCODE);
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
            this.label1.Size = new System.Drawing.Size(220, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Enter Promotion Code (if you have one):";
            // 
            // txtPCODE
            // 
            this.txtPCODE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPCODE.Location = new System.Drawing.Point(12, 25);
            this.txtPCODE.Name = "txtPCODE";
            this.txtPCODE.Size = new System.Drawing.Size(483, 21);
            this.txtPCODE.TabIndex = 1;
            // 
            // SecurityWizardStep4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 307);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SecurityWizardStep4";
            this.Text = "Step4";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public SecurityWizardStep4()
            : base()
        {
            InitializeComponent();
            PanelWorker = panel1;
            this.StepNumber = 4;
            this.StepNextIndex = 5;
            this.StepPrevIndex = 3;
        }

        public override void StepActivate()
        {
            base.StepActivate();
            if (btnPrev != null) btnPrev.Enabled = true;
            if (btnNext != null) btnNext.Enabled = true;
            if (btnClose != null) btnClose.Text = "&Cancel";
            if (lblTitle != null) lblTitle.Text = "Promotion Code!";
            // Reloaded on every activation, so coming back with Prev shows the value saved before
            // rather than stale box text.
            txtPCODE.Text = GALVARA.SYS.mSEX.PCODE;
        }

        public override void StepNext()
        {
            // Stored before base.StepNext so the value is in place when the next page runs; an
            // empty box stores an empty code, as the label marks the code as optional.
            GALVARA.SYS.mSEX.PCODE = txtPCODE.Text;
            base.StepNext();
        }
    }
}
