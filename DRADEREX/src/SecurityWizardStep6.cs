/*
 * Licence page for the web path: Next logs the installation in with the stored web credentials and
 * SecurityWizardStep5.Config_File, and it moves on only if that call succeeds. TakeLicence holds
 * the request handling shared with SecurityWizardStepA, so both pages store the instance id and
 * licence code in the shared mSEX state in the same way. That stored Authentication_Code is what
 * the result page checks.
 */
using System;
using System.Windows.Forms;
using DRADEREX.bmssrv;

namespace DRADEREX
{
    /// <summary>
    /// Applies the licence with the options config built by Step5.
    /// </summary>
    public class SecurityWizardStep6 : SecurityWizardStepTemplate
    {
        private Panel panel1;
        private Label label1;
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
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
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
            this.label1.Text = "Press Next to apply the license to this installation.";
            // 
            // SecurityWizardStep6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 307);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SecurityWizardStep6";
            this.Text = "Step6";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public SecurityWizardStep6()
            : base()
        {
            InitializeComponent();
            PanelWorker = panel1;
            this.StepNumber = 6;
            // Index 8 is the StepNumber of SecurityWizardStepX, the result page, so index 7 is
            // passed over.
            this.StepNextIndex = 8;
            this.StepPrevIndex = 5;
        }

        public override void StepActivate()
        {
            base.StepActivate();
            if (btnPrev != null) btnPrev.Enabled = true;
            if (btnNext != null) btnNext.Enabled = true;
            if (btnClose != null) btnClose.Text = "&Cancel";
            if (lblTitle != null) lblTitle.Text = "Apply License!";
        }

        bool ApplyLicense()
        {
            // The call is wrapped in a lambda so TakeLicence can test the connection before it
            // runs; Config_File is therefore read at the moment of the call, not when the page is
            // built.
            return TakeLicence(this, () => WLMS.Installation_Login(GALVARA.SYS.mSEX.WebUser, GALVARA.SYS.mSEX.WebPass, GALVARA.SYS.mSEX.WebDomain, SecurityWizardStep5.Config_File, "N"));
        }

        /// <summary>
        /// Runs one licence call of a step. On success the instance id and licence code of the
        /// answer are kept; a refusal or a failed call is logged and gives false.
        /// </summary>
        internal static bool TakeLicence(SecurityWizardStepTemplate step, Func<CResponse> call)
        {
            bool bResult = false;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // When the connection test fails, the call is never made, and false is returned
                // with no log entry.
                if (step.TestConnection())
                {
                    CResponse mRS = call();
                    if (mRS.Response_Code == 0)
                    {
                        bResult = true;
                        // Both values are read by key from the answer text; Authentication_Code is
                        // what SecurityWizardStepX later passes to Authorised.
                        GALVARA.SYS.mSEX.WLMS_IID = GALVARA.ExtractSetting("Instance_Id", mRS.Response_Msg);
                        GALVARA.SYS.mSEX.Authentication_Code = GALVARA.ExtractSetting("PLC", mRS.Response_Msg);
                    }
                    else
                    {
                        GALVARA.SYS.mLOG.WriteErrLog(mRS.Response_Code.ToString() + " " + GALVARA.ExtractSetting("ERROR", mRS.Response_Msg));
                    }
                }
            }
            catch (Exception ex)
            {
                GALVARA.SYS.mLOG.WriteErrLog(ex.Message);
            }
            // The cursor is reset after success, refusal and a caught exception alike.
            Cursor.Current = Cursors.Default;
            return bResult;
        }

        public override void StepNext()
        {
            // On failure the page stays put, so the user can press Next again to retry.
            if (ApplyLicense()) base.StepNext();
        }
    }
}
