/*
 * Runs the second wizard step, where the user either registers a new account or logs in to an
 * existing one. On success it stores the returned identity, login details and codes in
 * GALVARA.SYS.mSEX. StepNext drives the flow: CheckDataIntegrity validates the form, then
 * WEB_RegisterOrLogin calls WLMS.User_Register or WLMS.User_Login depending on which radio button
 * is checked. The forgot-password path sends a logged request through WLMS.XExecuter and reloads
 * the hidden browser wbM, and wbM_Navigated re-enables the button afterwards. GetStepNextIndex
 * chooses the following step from whichever of VCODE, PCODE and DCODE is still empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace DRADEREX
{
	/// <summary>
	/// Summary description for SecurityWizardStep2.
	/// </summary>
	public class SecurityWizardStep2 : DRADEREX.SecurityWizardStepTemplate
	{
        /// <summary>
        /// Handed to the base class as PanelWorker in the constructor.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Together with rbNEW, this selects the mode; each CheckedChanged handler clears the other
        /// button and reshapes the form.
        /// </summary>
        private System.Windows.Forms.RadioButton rbEXIST;
        private System.Windows.Forms.RadioButton rbNEW;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblPasswordC;
        /// <summary>
        /// The confirmation box is compared with txtUPASS only in new-user mode, and it is hidden
        /// in existing-user mode.
        /// </summary>
        private System.Windows.Forms.TextBox txtUPASSC;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtUPASS;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox txtUUSER;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.TextBox txtUCOMP;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtIEMAIL;
        private System.Windows.Forms.Label lblEmail2;
        private System.Windows.Forms.TextBox txtIPHONE;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.TextBox txtIADDR1;
        private System.Windows.Forms.TextBox txtIPERSON;
        private System.Windows.Forms.Label lblAddress2;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtIADDR2;
        private System.Windows.Forms.TextBox txtICOUNTRY;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label lblInfo;
        /// <summary>
        /// Visible only in existing-user mode; a click disables it, and it is enabled again only
        /// when wbM raises Navigated while ResendRequested is set.
        /// </summary>
        private System.Windows.Forms.Button btnForgot;
        /// <summary>
        /// Hidden browser; RequestEmailSending calls Refresh on it, and its Navigated event is the
        /// only place that re-enables btnForgot.
        /// </summary>
        private System.Windows.Forms.WebBrowser wbM;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose call, not from
			// finalization; the base class then releases its own resources.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region WEB_Designer
        /// <summary>
        /// Builds the layout: groupBox1 holds the login fields, groupBox2 holds the contact fields,
        /// and rbNEW starts checked, so the form opens in new-user mode. Each label and its text
        /// box share the same Enter and MouseEnter handlers, so hovering over or focusing either
        /// one shows the same hint in lblInfo.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.wbM = new System.Windows.Forms.WebBrowser();
            this.lblInfo = new System.Windows.Forms.Label();
            this.rbEXIST = new System.Windows.Forms.RadioButton();
            this.rbNEW = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnForgot = new System.Windows.Forms.Button();
            this.lblPasswordC = new System.Windows.Forms.Label();
            this.txtUPASSC = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtUPASS = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUUSER = new System.Windows.Forms.TextBox();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtUCOMP = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtIEMAIL = new System.Windows.Forms.TextBox();
            this.lblEmail2 = new System.Windows.Forms.Label();
            this.txtIPHONE = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.txtIADDR1 = new System.Windows.Forms.TextBox();
            this.txtIPERSON = new System.Windows.Forms.TextBox();
            this.lblAddress2 = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtIADDR2 = new System.Windows.Forms.TextBox();
            this.txtICOUNTRY = new System.Windows.Forms.TextBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.wbM);
            this.panel1.Controls.Add(this.lblInfo);
            this.panel1.Controls.Add(this.rbEXIST);
            this.panel1.Controls.Add(this.rbNEW);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(561, 343);
            this.panel1.TabIndex = 0;
            // 
            // wbM
            // 
            this.wbM.AllowWebBrowserDrop = false;
            this.wbM.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wbM.IsWebBrowserContextMenuEnabled = false;
            this.wbM.Location = new System.Drawing.Point(12, 307);
            this.wbM.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbM.Name = "wbM";
            this.wbM.Size = new System.Drawing.Size(245, 22);
            this.wbM.TabIndex = 13;
            this.wbM.Url = new System.Uri("http://www.licensing.example/BMS/LMSA/default.aspx", System.UriKind.Absolute);
            this.wbM.Visible = false;
            this.wbM.WebBrowserShortcutsEnabled = false;
            this.wbM.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.wbM_Navigated);
            // 
            // lblInfo
            // 
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(12, 264);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(269, 54);
            this.lblInfo.TabIndex = 8;
            this.lblInfo.Text = "Email address must be a valid address that you have access to because we will be" +
                " sending verification information to it.";
            // 
            // rbEXIST
            // 
            this.rbEXIST.AutoSize = true;
            this.rbEXIST.Location = new System.Drawing.Point(89, 12);
            this.rbEXIST.Name = "rbEXIST";
            this.rbEXIST.Size = new System.Drawing.Size(87, 17);
            this.rbEXIST.TabIndex = 6;
            this.rbEXIST.Text = "Existing User";
            this.rbEXIST.UseVisualStyleBackColor = true;
            this.rbEXIST.CheckedChanged += new System.EventHandler(this.rbEXIST_CheckedChanged);
            // 
            // rbNEW
            // 
            this.rbNEW.AutoSize = true;
            this.rbNEW.Checked = true;
            this.rbNEW.Location = new System.Drawing.Point(12, 12);
            this.rbNEW.Name = "rbNEW";
            this.rbNEW.Size = new System.Drawing.Size(71, 17);
            this.rbNEW.TabIndex = 5;
            this.rbNEW.TabStop = true;
            this.rbNEW.Text = "New User";
            this.rbNEW.UseVisualStyleBackColor = true;
            this.rbNEW.CheckedChanged += new System.EventHandler(this.rbNEW_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnForgot);
            this.groupBox1.Controls.Add(this.lblPasswordC);
            this.groupBox1.Controls.Add(this.txtUPASSC);
            this.groupBox1.Controls.Add(this.lblPassword);
            this.groupBox1.Controls.Add(this.txtUPASS);
            this.groupBox1.Controls.Add(this.lblUser);
            this.groupBox1.Controls.Add(this.txtUUSER);
            this.groupBox1.Controls.Add(this.lblCompany);
            this.groupBox1.Controls.Add(this.txtUCOMP);
            this.groupBox1.Location = new System.Drawing.Point(12, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(265, 226);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Login details";
            // 
            // btnForgot
            // 
            this.btnForgot.ForeColor = System.Drawing.Color.Blue;
            this.btnForgot.Location = new System.Drawing.Point(122, 189);
            this.btnForgot.Name = "btnForgot";
            this.btnForgot.Size = new System.Drawing.Size(120, 23);
            this.btnForgot.TabIndex = 11;
            this.btnForgot.Text = "Forgot Password";
            this.btnForgot.UseVisualStyleBackColor = true;
            this.btnForgot.Visible = false;
            this.btnForgot.Click += new System.EventHandler(this.btnForgot_Click);
            this.btnForgot.MouseEnter += new System.EventHandler(this.btnForgot_MouseEnter);
            // 
            // lblPasswordC
            // 
            this.lblPasswordC.AutoSize = true;
            this.lblPasswordC.Location = new System.Drawing.Point(19, 149);
            this.lblPasswordC.Name = "lblPasswordC";
            this.lblPasswordC.Size = new System.Drawing.Size(98, 13);
            this.lblPasswordC.TabIndex = 6;
            this.lblPasswordC.Text = "Confirm-Password:";
            this.lblPasswordC.Enter += new System.EventHandler(this.lblPasswordC_Enter);
            this.lblPasswordC.MouseEnter += new System.EventHandler(this.lblPasswordC_MouseEnter);
            // 
            // txtUPASSC
            // 
            this.txtUPASSC.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtUPASSC.Location = new System.Drawing.Point(22, 165);
            this.txtUPASSC.Name = "txtUPASSC";
            this.txtUPASSC.PasswordChar = '*';
            this.txtUPASSC.Size = new System.Drawing.Size(220, 21);
            this.txtUPASSC.TabIndex = 7;
            this.txtUPASSC.Enter += new System.EventHandler(this.lblPasswordC_Enter);
            this.txtUPASSC.MouseEnter += new System.EventHandler(this.lblPasswordC_MouseEnter);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(19, 109);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(57, 13);
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "Password:";
            this.lblPassword.Enter += new System.EventHandler(this.lblPassword_Enter);
            this.lblPassword.MouseEnter += new System.EventHandler(this.lblPassword_MouseEnter);
            // 
            // txtUPASS
            // 
            this.txtUPASS.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtUPASS.Location = new System.Drawing.Point(22, 125);
            this.txtUPASS.Name = "txtUPASS";
            this.txtUPASS.PasswordChar = '*';
            this.txtUPASS.Size = new System.Drawing.Size(220, 21);
            this.txtUPASS.TabIndex = 5;
            this.txtUPASS.Enter += new System.EventHandler(this.lblPassword_Enter);
            this.txtUPASS.MouseEnter += new System.EventHandler(this.lblPassword_MouseEnter);
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(19, 69);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(77, 13);
            this.lblUser.TabIndex = 2;
            this.lblUser.Text = "Email Address:";
            this.lblUser.Enter += new System.EventHandler(this.txtUUSER_Enter);
            this.lblUser.MouseEnter += new System.EventHandler(this.txtUUSER_MouseEnter);
            // 
            // txtUUSER
            // 
            this.txtUUSER.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtUUSER.Location = new System.Drawing.Point(22, 85);
            this.txtUUSER.Name = "txtUUSER";
            this.txtUUSER.Size = new System.Drawing.Size(220, 21);
            this.txtUUSER.TabIndex = 3;
            this.txtUUSER.Enter += new System.EventHandler(this.txtUUSER_Enter);
            this.txtUUSER.MouseEnter += new System.EventHandler(this.txtUUSER_MouseEnter);
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(19, 29);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(86, 13);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "Company Name:";
            this.lblCompany.Enter += new System.EventHandler(this.txtUCOMP_Enter);
            this.lblCompany.MouseEnter += new System.EventHandler(this.txtUCOMP_MouseEnter);
            // 
            // txtUCOMP
            // 
            this.txtUCOMP.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (192)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtUCOMP.Location = new System.Drawing.Point(22, 45);
            this.txtUCOMP.Name = "txtUCOMP";
            this.txtUCOMP.Size = new System.Drawing.Size(220, 21);
            this.txtUCOMP.TabIndex = 1;
            this.txtUCOMP.Enter += new System.EventHandler(this.txtUCOMP_Enter);
            this.txtUCOMP.MouseEnter += new System.EventHandler(this.txtUCOMP_MouseEnter);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.txtIEMAIL);
            this.groupBox2.Controls.Add(this.lblEmail2);
            this.groupBox2.Controls.Add(this.txtIPHONE);
            this.groupBox2.Controls.Add(this.lblPhone);
            this.groupBox2.Controls.Add(this.lblAddress1);
            this.groupBox2.Controls.Add(this.txtIADDR1);
            this.groupBox2.Controls.Add(this.txtIPERSON);
            this.groupBox2.Controls.Add(this.lblAddress2);
            this.groupBox2.Controls.Add(this.lblUserName);
            this.groupBox2.Controls.Add(this.txtIADDR2);
            this.groupBox2.Controls.Add(this.txtICOUNTRY);
            this.groupBox2.Controls.Add(this.lblCountry);
            this.groupBox2.Location = new System.Drawing.Point(287, 35);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(259, 285);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Contact Details";
            // 
            // txtIEMAIL
            // 
            this.txtIEMAIL.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtIEMAIL.Location = new System.Drawing.Point(21, 245);
            this.txtIEMAIL.Name = "txtIEMAIL";
            this.txtIEMAIL.Size = new System.Drawing.Size(220, 21);
            this.txtIEMAIL.TabIndex = 11;
            this.txtIEMAIL.Enter += new System.EventHandler(this.lblEmail2_Enter);
            this.txtIEMAIL.MouseEnter += new System.EventHandler(this.lblEmail2_MouseEnter);
            // 
            // lblEmail2
            // 
            this.lblEmail2.AutoSize = true;
            this.lblEmail2.Location = new System.Drawing.Point(18, 229);
            this.lblEmail2.Name = "lblEmail2";
            this.lblEmail2.Size = new System.Drawing.Size(77, 13);
            this.lblEmail2.TabIndex = 10;
            this.lblEmail2.Text = "Email Address:";
            this.lblEmail2.Enter += new System.EventHandler(this.lblEmail2_Enter);
            this.lblEmail2.MouseEnter += new System.EventHandler(this.lblEmail2_MouseEnter);
            // 
            // txtIPHONE
            // 
            this.txtIPHONE.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtIPHONE.Location = new System.Drawing.Point(21, 205);
            this.txtIPHONE.Name = "txtIPHONE";
            this.txtIPHONE.Size = new System.Drawing.Size(220, 21);
            this.txtIPHONE.TabIndex = 9;
            this.txtIPHONE.Enter += new System.EventHandler(this.lblPhone_Enter);
            this.txtIPHONE.MouseEnter += new System.EventHandler(this.lblPhone_MouseEnter);
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(18, 189);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(41, 13);
            this.lblPhone.TabIndex = 8;
            this.lblPhone.Text = "Phone:";
            this.lblPhone.Enter += new System.EventHandler(this.lblPhone_Enter);
            this.lblPhone.MouseEnter += new System.EventHandler(this.lblPhone_MouseEnter);
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Location = new System.Drawing.Point(18, 69);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(81, 13);
            this.lblAddress1.TabIndex = 2;
            this.lblAddress1.Text = "Address Line 1:";
            this.lblAddress1.Enter += new System.EventHandler(this.lblAddress1_Enter);
            this.lblAddress1.MouseEnter += new System.EventHandler(this.lblAddress1_MouseEnter);
            // 
            // txtIADDR1
            // 
            this.txtIADDR1.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtIADDR1.Location = new System.Drawing.Point(21, 85);
            this.txtIADDR1.Name = "txtIADDR1";
            this.txtIADDR1.Size = new System.Drawing.Size(220, 21);
            this.txtIADDR1.TabIndex = 3;
            this.txtIADDR1.Enter += new System.EventHandler(this.lblAddress1_Enter);
            this.txtIADDR1.MouseEnter += new System.EventHandler(this.lblAddress1_MouseEnter);
            // 
            // txtIPERSON
            // 
            this.txtIPERSON.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtIPERSON.Location = new System.Drawing.Point(21, 45);
            this.txtIPERSON.Name = "txtIPERSON";
            this.txtIPERSON.Size = new System.Drawing.Size(220, 21);
            this.txtIPERSON.TabIndex = 1;
            this.txtIPERSON.Enter += new System.EventHandler(this.lblUserName_Enter);
            this.txtIPERSON.MouseEnter += new System.EventHandler(this.lblUserName_MouseEnter);
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.Location = new System.Drawing.Point(18, 109);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(81, 13);
            this.lblAddress2.TabIndex = 4;
            this.lblAddress2.Text = "Address Line 2:";
            this.lblAddress2.Enter += new System.EventHandler(this.lblAddress2_Enter);
            this.lblAddress2.MouseEnter += new System.EventHandler(this.lblAddress2_MouseEnter);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(18, 29);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(57, 13);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "Full Name:";
            this.lblUserName.Enter += new System.EventHandler(this.lblUserName_Enter);
            this.lblUserName.MouseEnter += new System.EventHandler(this.lblUserName_MouseEnter);
            // 
            // txtIADDR2
            // 
            this.txtIADDR2.Location = new System.Drawing.Point(21, 125);
            this.txtIADDR2.Name = "txtIADDR2";
            this.txtIADDR2.Size = new System.Drawing.Size(220, 21);
            this.txtIADDR2.TabIndex = 5;
            this.txtIADDR2.Enter += new System.EventHandler(this.lblAddress2_Enter);
            this.txtIADDR2.MouseEnter += new System.EventHandler(this.lblAddress2_MouseEnter);
            // 
            // txtICOUNTRY
            // 
            this.txtICOUNTRY.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (255)))), ((int) (((byte) (192)))));
            this.txtICOUNTRY.Location = new System.Drawing.Point(21, 165);
            this.txtICOUNTRY.Name = "txtICOUNTRY";
            this.txtICOUNTRY.Size = new System.Drawing.Size(220, 21);
            this.txtICOUNTRY.TabIndex = 7;
            this.txtICOUNTRY.Enter += new System.EventHandler(this.txtICOUNTRY_Enter);
            this.txtICOUNTRY.MouseEnter += new System.EventHandler(this.txtICOUNTRY_MouseEnter);
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(18, 149);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(50, 13);
            this.lblCountry.TabIndex = 6;
            this.lblCountry.Text = "Country:";
            this.lblCountry.Enter += new System.EventHandler(this.txtICOUNTRY_Enter);
            this.lblCountry.MouseEnter += new System.EventHandler(this.txtICOUNTRY_MouseEnter);
            // 
            // SecurityWizardStep2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 343);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SecurityWizardStep2";
            this.Text = "Step1";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);



        }
        #endregion
        /// <summary>
        /// Stays null in the shown code; Dispose checks for this before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components=null;
        /// <summary>
        /// Set after a successful registration; once true, StepNext in new-user mode does nothing,
        /// so the account is not registered twice.
        /// </summary>
        bool Registration_Done = false;
        /// <summary>
        /// Set after a successful login; in existing-user mode, StepNext uses it to choose between
        /// calling the server and advancing.
        /// </summary>
        bool Login_Done = false;
        /// <summary>
        /// Counts failed forgot-password requests; the sixth failure disables btnForgot.
        /// </summary>
        int HackAttempts = 0;
        /// <summary>
        /// Counts failed register or login calls made from StepNext. Input that fails
        /// CheckDataIntegrity is not counted. The sixth failure disables btnNext.
        /// </summary>
        int CheatAttempts = 0;
        /// <summary>
        /// Set before wbM is refreshed; wbM_Navigated clears it and re-enables btnForgot, so only a
        /// navigation that follows a request changes the button.
        /// </summary>
        bool ResendRequested = false;
        
        /// <summary>
        /// Wires the designer panel and the step numbering into the base template.
        /// </summary>
        public SecurityWizardStep2()
		{
			InitializeComponent();
            PanelWorker = panel1;
            StepNumber = 2;
            StepNextIndex = 3;
            StepPrevIndex = 1;
		}

        /// <summary>
        /// The base activation runs first; each navigation control is then checked for null before
        /// it is set.
        /// </summary>
        public override void StepActivate()
        {
            base.StepActivate();
            if (btnPrev != null) btnPrev.Enabled = true;
            if (btnNext != null) btnNext.Enabled = true;
            if (btnClose != null) btnClose.Text = "&Cancel";
            if (lblTitle != null) lblTitle.Text = "Register or Login!";
        }
        private void rbNEW_CheckedChanged(object sender, EventArgs e)
        {
            // Both handlers fire when the selection moves; only the button becoming checked acts,
            // and the other sees Checked false and does nothing.
            if (rbNEW.Checked)
            {
                rbEXIST.Checked = false;
                // New-user mode enables the contact group and the confirmation field that
                // CheckDataIntegrity and WEB_RegisterOrLogin rely on.
                groupBox2.Enabled = true;
                txtUPASSC.Visible = true;
                lblPasswordC.Visible = true;
                btnForgot.Visible = false;
                lblInfo.Text = "Email address must be a valid address that you have access to because we will be sending verification information to it.";
            }
        }
        private void rbEXIST_CheckedChanged(object sender, EventArgs e)
        {
            if (rbEXIST.Checked)
            {
                rbNEW.Checked = false;
                // Existing-user mode disables contact entry; the login response fills these boxes
                // instead.
                groupBox2.Enabled = false;
                txtUPASSC.Visible = false;
                lblPasswordC.Visible = false;
                btnForgot.Visible = true;
                lblInfo.Text = "If you cannot remember your details, use 'Forgot Password' or create a new account.";
            }
        }
        /// <summary>
        /// Counts the rule groups that fail and returns false if any fail, without showing a
        /// message. For example, a new user whose password is "abc" in both boxes fails the length
        /// rule (3 is below 6), so MyCount becomes 1 and the result is false.
        /// </summary>
        bool CheckDataIntegrity()
        {
            bool Result = true;
            int MyCount = 0;
            if (rbNEW.Checked)
            {
                if (txtUPASS.Text != txtUPASSC.Text || txtUPASS.Text.Length < 6 || txtUPASS.Text.Length > 16)
                {
                    MyCount++;
                }
                if (txtIADDR1.Text == "" || txtICOUNTRY.Text == "" || txtIEMAIL.Text == "" || txtIPERSON.Text == "" || txtIPHONE.Text == "")
                {
                    MyCount++;
                }
                if (txtIEMAIL.Text.Contains(".") == false || txtIEMAIL.Text.Contains("@") == false)
                {
                    MyCount++;
                }
            }
            // Applies in both modes: company, user and password are always required.
            if (txtUCOMP.Text == "" || txtUUSER.Text == "" || txtUPASS.Text == "")
            {
                MyCount++;
            }
            if (MyCount > 0) Result = false;
            return Result;
        }

        private void btnForgot_Click(object sender, EventArgs e)
        {
            int MyCount = 0;
            // Only company and user are needed for this request; the password may be empty.
            if ( txtUCOMP.Text == "" || txtUUSER.Text == "")
            {
                MyCount ++;
            }
            if (MyCount == 0)
            {
                // The button stays disabled until wbM raises Navigated with ResendRequested still
                // set, which follows from RequestEmailSending on success.
                ResendRequested = true;
                btnForgot.Enabled = false;
                if (WEB_ForgotPassword())
                {
                    MessageBox.Show("Account details will be emailed to email address provided.");
                    RequestEmailSending();
                }
                else
                    MessageBox.Show("No account data was found!");
            }
            else
                MessageBox.Show("Company Name and User Name OR email address in 'User Name' box should be entered!");
        }
        /// <summary>
        /// Builds a log INSERT statement and sends it with the user and company to WLMS.XExecuter,
        /// treating a returned ID of 1 as success. A failed TestConnection, any other ID or any
        /// exception leaves the result false and counts as a failed attempt.
        /// </summary>
        bool WEB_ForgotPassword()
        {
            bool Result = false;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string SQLX = "INSERT INTO License_Request_Log (Command_Code, Command_Data1, Command_Data2, Command_Data3)" +
                                "VALUES('FORGOT PASSWORD', '{@UID@}','{@UNAME@}','{@BNAME@}')";
                // Each value has its single quotes doubled to fit inside a SQL string literal, so
                // O'Brien becomes O''Brien.
                SQLX = SQLX.Replace("{@UID@}", GALVARA.SYS.mSEX.WLMS_UID.ToString().Replace("'", "''"));
                SQLX = SQLX.Replace("{@UNAME@}", txtUUSER.Text.Replace("'", "''"));
                SQLX = SQLX.Replace("{@BNAME@}", txtUCOMP.Text.Replace("'", "''"));
                //Capture Request

                string NOW = SQLX;

                if (TestConnection())
                {

                bmssrv.HSP_File DR = WLMS.XExecuter(GALVARA.SYS.mSEX.Application_Login, GALVARA.SYS.mSEX.Application_Pass, GALVARA.SYS.mSEX.Application_Id, 
                        GALVARA.SYS.mAPP.Application_Instance_Name, txtUUSER.Text,""  , txtUCOMP.Text, NOW,"XXCOOL");
                {
                    if (DR.ID == 1)
                    {
                        Result = true;
                    }
                }
                }

                if (Result == false)
                {
                    HackAttempts++;
                    // With the check "> 5", five failures still leave the button usable, and the
                    // sixth disables it.
                    if (HackAttempts > 5) btnForgot.Enabled = false;
                }
            }
            catch { }
            // Runs after the catch as well, so the wait cursor is reset even when the call throws.
            Cursor.Current = Cursors.Default;
                return Result;
        }

        /// <summary>
        /// Registers when in new-user mode and no registration has happened yet; otherwise it logs
        /// in. Success copies identity data into GALVARA.SYS.mSEX. Every failure path writes to the
        /// error log and returns false, and exceptions are swallowed.
        /// </summary>
        bool WEB_RegisterOrLogin()
        {
            bool Result = false;
            string XMLCMD = ""; string XMLDATA = "";
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (rbNEW.Checked && Registration_Done == false)
                {
                    // A mismatch is only logged here and does not stop the branch;
                    // CheckDataIntegrity rejects it before StepNext reaches this method.
                    if (txtUPASS.Text != txtUPASSC.Text)
                    {
                        Cursor.Current = Cursors.Default;
                        GALVARA.SYS.mLOG.WriteErrLog("Password and Confirmed Password should match!");
                    }
                    if (txtIADDR1.Text == "" || txtICOUNTRY.Text == "" || txtIEMAIL.Text == "" || txtIPERSON.Text == "" || txtIPHONE.Text == "")
                    {
                        Cursor.Current = Cursors.Default;
                        GALVARA.SYS.mLOG.WriteErrLog("One of the mandatory fields hasn't been filled in!");
                    }
                    else
                    {
                        // Semicolon-separated KEY=value pairs, using the same keys that the login
                        // branch reads back. For example: "ADDR1=1 Main
                        // St;ADDR2=;ADDR4=...;COMMS3=...;COMMS1=...;COMMS4=...;".
                        XMLDATA = "ADDR1=" + txtIADDR1.Text + ";ADDR2=" + txtIADDR2.Text + ";" +
                                   "ADDR4=" + txtICOUNTRY.Text + ";" +
                                   "COMMS3=" + txtIPERSON.Text + ";" +
                                   "COMMS1=" + txtIPHONE.Text + ";" +
                                   "COMMS4=" + txtIEMAIL.Text + ";";
                        XMLCMD = XMLDATA;

                        if (TestConnection())
                        {

                            DRADEREX.bmssrv.CResponse cResult = WLMS.User_Register(txtUUSER.Text, txtUPASS.Text, txtUCOMP.Text, XMLCMD, "N");
                            // A Response_Code of 0 is the only success value; any other code is
                            // logged together with the ERROR setting from the message.
                            if (cResult.Response_Code == 0)
                            {
                                Result = true;
                                // UCODE is WLMS_UID in upper case with its hyphens removed, so
                                // "ab-12-cd" becomes "AB12CD".
                                GALVARA.SYS.mSEX.WLMS_UID = GALVARA.ExtractSetting("User_Id", cResult.Response_Msg);
                                string US = GALVARA.SYS.mSEX.WLMS_UID.ToString();
                                US = US.ToUpper();
                                US = US.Replace("-", "");
                                GALVARA.SYS.mSEX.UCODE = US;
                                Registration_Done = true;
                                ResendRequested = true;
                                RequestEmailSending();
                                // Clearing VCODE makes NextIndexByCodes return 3 after a fresh
                                // registration.
                                GALVARA.SYS.mSEX.VCODE = ""; GALVARA.SYS.mSEX.DCODE = ""; GALVARA.SYS.mSEX.PCODE = "";
                                GALVARA.SYS.mSEX.WebUser = txtUUSER.Text; GALVARA.SYS.mSEX.WebPass = txtUPASS.Text;
                                GALVARA.SYS.mSEX.WebDomain = txtUCOMP.Text; GALVARA.SYS.mSEX.WebRole = 0;
                            }
                            else
                            {
                                Cursor.Current = Cursors.Default;
                                GALVARA.SYS.mLOG.WriteErrLog(cResult.Response_Code.ToString() + " " + GALVARA.ExtractSetting("ERROR", cResult.Response_Msg));
                            }
                        }
                    }
                }
                else
                {
                    // Reached in existing-user mode, or in new-user mode after registration,
                    // although StepNext does not call this method in the latter case.
                    if (TestConnection())
                    {
                        DRADEREX.bmssrv.CResponse cResult = WLMS.User_Login(txtUUSER.Text, txtUPASS.Text, txtUCOMP.Text,"N");
                        if (cResult.Response_Code == 0)
                        {
                            Result = true;
                            GALVARA.SYS.mSEX.WLMS_UID = GALVARA.ExtractSetting("User_Id", cResult.Response_Msg);
                            // Fills the contact boxes from the same keys that registration sends,
                            // so the disabled group shows the stored details.
                            txtIADDR1.Text = GALVARA.ExtractSetting("ADDR1", cResult.Response_Msg);
                            txtIADDR2.Text = GALVARA.ExtractSetting("ADDR2", cResult.Response_Msg);
                            txtICOUNTRY.Text = GALVARA.ExtractSetting("ADDR4", cResult.Response_Msg);
                            txtIPHONE.Text = GALVARA.ExtractSetting("COMMS1", cResult.Response_Msg);
                            txtIPERSON.Text = GALVARA.ExtractSetting("COMMS3", cResult.Response_Msg);
                            txtIEMAIL.Text = GALVARA.ExtractSetting("COMMS4", cResult.Response_Msg);
                            Login_Done = true;
                            GALVARA.SYS.mSEX.PCODE = GALVARA.ExtractSetting("Promo_Code", cResult.Response_Msg);
                            string US = GALVARA.SYS.mSEX.WLMS_UID.ToString();
                            US = US.ToUpper();
                            US = US.Replace("-", "");
                            GALVARA.SYS.mSEX.UCODE = US;
                            GALVARA.SYS.mSEX.WebUser = txtUUSER.Text; GALVARA.SYS.mSEX.WebPass = txtUPASS.Text;
                            GALVARA.SYS.mSEX.WebDomain = txtUCOMP.Text;
                            // If Role_Id is missing or not numeric, the conversion throws, the
                            // exception is ignored and WebRole keeps its previous value.
                            try { GALVARA.SYS.mSEX.WebRole = Convert.ToInt32(GALVARA.ExtractSetting("Role_Id", cResult.Response_Msg)); }
                            catch { }
                            // Sets VCODE from the EV value, which decides whether step 3 is
                            // needed.
                            TakeEmailVerified(cResult);
                        }
                        else
                        {
                            Cursor.Current = Cursors.Default;
                            GALVARA.SYS.mLOG.WriteErrLog(cResult.Response_Code.ToString() + " " + GALVARA.ExtractSetting("ERROR", cResult.Response_Msg));
                        }
                    }
                }
            }
            catch { }
            Cursor.Current = Cursors.Default;
            return Result;
        }
        /// <summary>
        /// Keeps in VCODE whether the login answer says the email address is verified (EV other
        /// than 0 and 9).
        /// </summary>
        internal static void TakeEmailVerified(DRADEREX.bmssrv.CResponse cResult)
        {
            if ( GALVARA.ExtractSetting("EV", cResult.Response_Msg) != "0" 
                 && GALVARA.ExtractSetting("EV", cResult.Response_Msg) != "9" )
            {
                // NextIndexByCodes only tests VCODE for emptiness, so this non-empty marker is
                // what skips step 3.
                GALVARA.SYS.mSEX.VCODE = "OK"; 
            }
            else
            {
                GALVARA.SYS.mSEX.VCODE = "";
            }
        }
        /// <summary>
        /// Reloads wbM's current page; any exception is ignored, and completion is seen only
        /// through wbM_Navigated.
        /// </summary>
        void RequestEmailSending()
        {
            try
            {
                wbM.Refresh();
            }
            catch{}
        }
        public override int GetStepNextIndex()
        {
            // The target depends on the session codes in GALVARA.SYS.mSEX, not on this step's
            // fields.
            return NextIndexByCodes();
        }
        /// <summary>
        /// The first step still owed: 3 while the email is unverified, 4 without a promotion
        /// code, 5 without a DCODE, else 6.
        /// </summary>
        internal static int NextIndexByCodes()
        {
            // Checks run from the latest step to the earliest, and each later match overwrites the
            // earlier one, so the earliest missing step wins. For example, VCODE "OK", PCODE ""
            // and DCODE "" give 5, then 4, and 4 is returned.
            int MyResult = 6;
            if (GALVARA.SYS.mSEX.DCODE == "")
            {
                MyResult = 5;
            }
            if (GALVARA.SYS.mSEX.PCODE == "")
            {
                MyResult = 4;
            }
            if (GALVARA.SYS.mSEX.VCODE == "")
            {
                MyResult = 3;
            }
            return MyResult ;
        }
        /// <summary>
        /// In existing-user mode, the first successful call only logs in and fills the form; a
        /// further call advances. In new-user mode, a successful registration advances at once, and
        /// later calls do nothing.
        /// </summary>
        public override void StepNext()
        {
            if (rbNEW.Checked == false)
            {
                if (Login_Done == false)
                {
                    if (CheckDataIntegrity())
                    {
                        if (WEB_RegisterOrLogin())
                        {
                        }
                        else
                        {
                            // Failures are counted only after the input has passed
                            // CheckDataIntegrity.
                            CheatAttempts++;
                            if (CheatAttempts > 5) 
                            {
                                if (btnNext != null) btnNext.Enabled = false;
                            }
                        }
                    }
                }
                else
                {
                    // Reached only after Login_Done is set, giving the user a chance to review the
                    // loaded contact details.
                    base.StepNext();
                }
            }
            else
            {
                // Once registration has succeeded, this branch does nothing, so this step cannot
                // advance again in new-user mode.
                if (Registration_Done == false)
                {
                    if (CheckDataIntegrity())
                    {
                        if (WEB_RegisterOrLogin())
                        {
                            base.StepNext();
                        }
                        else
                        {
                            CheatAttempts++;
                            if (CheatAttempts > 5)
                            {
                                if (btnNext != null) btnNext.Enabled = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each hint handler only replaces lblInfo; switching mode with a radio button overwrites
        /// the hint with that mode's message.
        /// </summary>
        private void txtUCOMP_Enter(object sender, EventArgs e)
        {
            lblInfo.Text = "Company Name";
        }
        private void txtUCOMP_MouseEnter(object sender, EventArgs e)
        {
            lblInfo.Text = "Company Name";
        }
        private void txtUUSER_Enter(object sender, EventArgs e)
        {
            lblInfo.Text = "Email address that will be used as login name.";
        }
        private void txtUUSER_MouseEnter(object sender, EventArgs e)
        {
            lblInfo.Text = "Email address that will be used as login name.";
        }
        private void lblPassword_Enter(object sender, EventArgs e)
        {
            lblInfo.Text = "Password (6 to 16 alphanumeric characters).";
        }
        private void lblPassword_MouseEnter(object sender, EventArgs e)
        {
            lblInfo.Text = "Password (6 to 16 alphanumeric characters).";
        }
        private void lblPasswordC_Enter(object sender, EventArgs e)
        {
            lblInfo.Text = "Password (6 to 16 alphanumeric characters). Matching password above. ";
        }
        private void lblPasswordC_MouseEnter(object sender, EventArgs e)
        {
            lblInfo.Text = "Password (6 to 16 alphanumeric characters). Matching password above. ";
        }
        /// <summary>
        /// This is the only hint tied to btnForgot, which has no Enter handler.
        /// </summary>
        private void btnForgot_MouseEnter(object sender, EventArgs e)
        {
            lblInfo.Text = "Enter your business name and email address and your password will be emailed to you.";
        }
        private void lblUserName_Enter(object sender, EventArgs e)
        {
            lblInfo.Text = "Full Name of contact person";
        }
        private void lblUserName_MouseEnter(object sender, EventArgs e)
        {
            lblInfo.Text = "Full Name of contact person";
        }
        private void lblAddress1_Enter(object sender, EventArgs e)
        {
            lblInfo.Text = "Address, Suburb";
        }
        private void lblAddress1_MouseEnter(object sender, EventArgs e)
        {
            lblInfo.Text = "Address, Suburb";
        }
        private void lblAddress2_Enter(object sender, EventArgs e)
        {
            lblInfo.Text = "State, PostCode";
        }
        private void lblAddress2_MouseEnter(object sender, EventArgs e)
        {
            lblInfo.Text = "State, PostCode";
        }
        private void txtICOUNTRY_Enter(object sender, EventArgs e)
        {
            lblInfo.Text = "Country";
        }
        private void txtICOUNTRY_MouseEnter(object sender, EventArgs e)
        {
            lblInfo.Text = "Country";
        }
        private void lblPhone_Enter(object sender, EventArgs e)
        {
            lblInfo.Text = "Phone Number";
        }
        private void lblPhone_MouseEnter(object sender, EventArgs e)
        {
            lblInfo.Text = "Phone Number";
        }
        /// <summary>
        /// Shared by lblEmail2 and txtIEMAIL; this contact email is separate from the login email
        /// in txtUUSER.
        /// </summary>
        private void lblEmail2_Enter(object sender, EventArgs e)
        {
            lblInfo.Text = "Email address (can be the same as is used for user login).";
        }
        private void lblEmail2_MouseEnter(object sender, EventArgs e)
        {
            lblInfo.Text = "Email address (can be the same as is used for user login).";
        }

        /// <summary>
        /// A navigation with no pending request, such as the first load of wbM's Url, leaves
        /// btnForgot as it is.
        /// </summary>
        private void wbM_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            if (ResendRequested)
            {
            ResendRequested=false;
            btnForgot.Enabled=true;
            }
        }

	}
}
