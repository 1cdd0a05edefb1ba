/*
 * Wizard page that shows a code taken from GALVARA.SYS.mSEX.ILC and collects a second code typed
 * by the user, which is written back to mSEX.Authentication_Code when the user moves on. Both text
 * boxes are refilled from mSEX on each activation. A button opens the default mail handler with a
 * prefilled request that includes the shown code.
 */
using System;
using System.Windows.Forms;

namespace DRADEREX
{
    public class SecurityWizardStep7 : SecurityWizardStepTemplate
    {
        private Panel panel1;
        private TextBox txtPLC;
        private Label label3;
        private Label label2;
        private TextBox txtILC;
        private Label label5;
        private Button btnSupport;
        private Label label1;
        /// <summary>
        /// components is never assigned and stays null, so only the base class is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecurityWizardStep7));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSupport = new System.Windows.Forms.Button();
            this.txtPLC = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtILC = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnSupport);
            this.panel1.Controls.Add(this.txtPLC);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtILC);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(507, 307);
            this.panel1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(9, 219);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(483, 46);
            this.label1.TabIndex = 13;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // btnSupport
            // 
            this.btnSupport.ForeColor = System.Drawing.Color.Blue;
            this.btnSupport.Location = new System.Drawing.Point(12, 115);
            this.btnSupport.Name = "btnSupport";
            this.btnSupport.Size = new System.Drawing.Size(177, 23);
            this.btnSupport.TabIndex = 12;
            this.btnSupport.Text = "licenses@vendor.example";
            this.btnSupport.UseVisualStyleBackColor = true;
            this.btnSupport.Click += new System.EventHandler(this.btnSupport_Click);
            // 
            // txtPLC
            // 
            this.txtPLC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPLC.Location = new System.Drawing.Point(12, 180);
            this.txtPLC.Name = "txtPLC";
            this.txtPLC.Size = new System.Drawing.Size(483, 21);
            this.txtPLC.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 164);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Enter ALC Code:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 99);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(486, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Copy ASN code, email it to software provider (link below) to receive Application L" +
                "icense Code (ALC).";
            // 
            // txtILC
            // 
            this.txtILC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtILC.Location = new System.Drawing.Point(12, 25);
            this.txtILC.Multiline = true;
            this.txtILC.Name = "txtILC";
            this.txtILC.Size = new System.Drawing.Size(483, 71);
            this.txtILC.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(220, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "This is your Application Serial Number (ASN):";
            // 
            // SecurityWizardStep7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 307);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SecurityWizardStep7";
            this.Text = "Step1";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #region PROPERTIES
        /// <summary>
        /// Reads and writes the lower text box, the one labelled as the code to enter.
        /// </summary>
        public string PLC 
        { 
            get{return txtPLC.Text;} 
            set
            {
                txtPLC.Text = value;
            }
        }
        public string ILC
        {
            get { return txtILC.Text; }
            set
            {
                txtILC.Text = value;
            }
        }
        #endregion
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// PanelWorker is set after InitializeComponent because panel1 is null before that call.
        /// GetStepPrevIndex computes the back target from StepCameFromStepIndex.
        /// </summary>
        public SecurityWizardStep7()
            : base()
        {
            InitializeComponent();
            PanelWorker = panel1;
            this.StepNumber = 7;
            this.StepNextIndex = 8;
            this.StepPrevIndex = -1;
        }

        #region EVENTS
        public override void StepActivate()
        {
            base.StepActivate();
            if (btnPrev != null)
            {
                // Back is enabled only when this page was reached from step 1, which matches
                // GetStepPrevIndex.
                if (this.StepCameFromStepIndex == 1) btnPrev.Enabled = true; else btnPrev.Enabled = false;
            }
            if (btnNext != null) btnNext.Enabled = true;
            if (btnClose != null) btnClose.Text = "&Cancel";
            if (lblTitle != null) lblTitle.Text = "Code Exchange Method!";
            // Anything typed earlier is overwritten here with the stored values.
            ILC = GALVARA.SYS.mSEX.ILC;
            PLC = GALVARA.SYS.mSEX.Authentication_Code;
        }
        #endregion

        /// <summary>
        /// Returns 1 when the page was entered from step 1 and 0 otherwise.
        /// </summary>
        public override int GetStepPrevIndex()
        {
            int i = 0;
            if (this.StepCameFromStepIndex == 1)
            {
                i = 1;
            }
            return i;
        }

        public override void StepNext()
        {
            // The code is stored before base.StepNext, so it is already in mSEX when the wizard
            // moves on.
            GALVARA.SYS.mSEX.Authentication_Code = PLC;
            base.StepNext();
        }

        private void btnSupport_Click(object sender, EventArgs e)
        {
            // Each %0A is a percent-encoded line feed, so the mailto body shows as separate lines.
            string VBC = "%0A";
            VBC = VBC + "%0A" + "Application: " + GALVARA.SYS.mAPP.Application_Name + " " + GALVARA.SYS.mAPP.Product_Name;
            VBC = VBC + "%0A" + "Version: " + GALVARA.SYS.mAPP.Version_Name;
            VBC = VBC + "%0A" + "Request: ";
            VBC = VBC + "%0A" + "I am <user full name> and I would like to use this software for <personal><business> purposes.";
            VBC = VBC + "%0A" + "My Address: <provide address> ";
            VBC = VBC + "%0A" + "Contact Details: <provide phone> and <email address> ";
            VBC = VBC + "%0A" + "Any other notes: ";
            VBC = VBC + "%0A" + "Note: [Replace fields in <> with your information.]";


            System.Diagnostics.Process.Start("mailto:licenses@vendor.example?subject=License Request&body=License Request%0AASN:" + txtILC.Text + VBC);
        }

    }
}
