/*
 * Email verification page: on Next it logs the stored web user in again, and it advances only when
 * that login succeeds and GALVARA.SYS.mSEX.VCODE is non-empty. A successful login answer is handed
 * to SecurityWizardStep2.TakeEmailVerified. The next page is chosen by
 * SecurityWizardStep2.NextIndexByCodes rather than by the fixed StepNextIndex, so this page routes
 * onward the same way Step2 does.
 */
using System;
using System.Windows.Forms;

namespace DRADEREX
{
    /// <summary>
    /// Email verification: Next logs in again and moves on once the address is verified.
    /// </summary>
    public class SecurityWizardStep3 : SecurityWizardStepTemplate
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
            this.label1.Text = "A verification message has been sent to your email address. Follow the link in it, then press Next.";
            // 
            // SecurityWizardStep3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 307);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SecurityWizardStep3";
            this.Text = "Step3";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public SecurityWizardStep3()
            : base()
        {
            InitializeComponent();
            PanelWorker = panel1;
            this.StepNumber = 3;
            this.StepNextIndex = 4;
            this.StepPrevIndex = 2;
        }

        public override void StepActivate()
        {
            base.StepActivate();
            if (btnPrev != null) btnPrev.Enabled = true;
            if (btnNext != null) btnNext.Enabled = true;
            if (btnClose != null) btnClose.Text = "&Cancel";
            if (lblTitle != null) lblTitle.Text = "Email Verification!";
        }

        /// <summary>
        /// Gives true only when TestConnection passes and the answer code is 0. An unreachable
        /// server gives false with nothing logged, while a refused login or an exception is written
        /// to the error log with the ERROR setting from the answer.
        /// </summary>
        bool WEB_Login()
        {
            bool Result = false;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (TestConnection())
                {
                    DRADEREX.bmssrv.CResponse cResult = WLMS.User_Login(GALVARA.SYS.mSEX.WebUser, GALVARA.SYS.mSEX.WebPass, GALVARA.SYS.mSEX.WebDomain, "N");
                    if (cResult.Response_Code == 0)
                    {
                        Result = true;
                        // Only a successful answer reaches Step2, so a refusal leaves whatever
                        // Step2 holds unchanged.
                        SecurityWizardStep2.TakeEmailVerified(cResult);
                    }
                    else
                    {
                        Cursor.Current = Cursors.Default;
                        GALVARA.SYS.mLOG.WriteErrLog(cResult.Response_Code.ToString() + " " + GALVARA.ExtractSetting("ERROR", cResult.Response_Msg));
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                GALVARA.SYS.mLOG.WriteErrLog(ex.Message);
            }
            // Resets the cursor on every path, including success, because the earlier resets only
            // run on the failure branches.
            Cursor.Current = Cursors.Default;
            return Result;
        }

        public override int GetStepNextIndex()
        {
            // Delegates to Step2, so any change to Step2's routing also changes where this page
            // goes.
            return SecurityWizardStep2.NextIndexByCodes();
        }

        public override void StepNext()
        {
            if (WEB_Login())
            {
                // A successful login is not enough: while VCODE is still empty, the page stays
                // where it is and logs a message, so the user can verify and press Next again.
                if (GALVARA.SYS.mSEX.VCODE != "")
                {
                    base.StepNext();
                }
                else
                {
                    GALVARA.SYS.mLOG.WriteErrLog("Email address has not been verified yet!");
                }
            }
        }
    }
}
