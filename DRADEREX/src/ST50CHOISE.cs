/*
 * A licensing dialog that gets a program license code (PLC) either online through the LMS web
 * service or by swapping codes by hand on the Code Exchange tab. Unless the settings hold "[O]",
 * the constructor probes the license server with StartSRC, which creates srv and logs the
 * application in. Create/Login then registers or logs in a web user and stores its id in
 * GALVARA.SYS.mSEX. Ok then logs in or registers the installation with the string from
 * MakeConfigFile, and the returned PLC goes to txtPLC and Authentication_Code. AutoCheck and
 * AutoAudit repeat that installation login without the user and depend on srv, Pass and WLMS_UID
 * already being set.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Data.SqlClient;
using DRADEREX.bmssrv;
using System.Net;


namespace DRADEREX
{
	/// <summary>
	/// Summary description for ST50CHOISE.
	/// </summary>
	public class ST50CHOISE : System.Windows.Forms.Form
	{
		#region Windows Forms Items

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblUNLOCK;
		private System.Windows.Forms.TextBox txtPLC;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.TextBox txtILC;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtIPERSON;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txtICOUNTRY;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txtIADDR2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtIADDR1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtUCOMP;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox txtIPHONE;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblPASSC;
		private System.Windows.Forms.TextBox txtUPASSC;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtUPASS;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox txtUUSER;
		private System.Windows.Forms.RadioButton rbEXIST;
		private System.Windows.Forms.RadioButton rbNEW;
		private System.Windows.Forms.Button btnGETDETAILS;
		private System.Windows.Forms.TextBox txtIEMAIL;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cmbLIC;
		private System.Windows.Forms.Label lblAUTHORITY;
		private System.Windows.Forms.ComboBox cmbLT;
		private System.Windows.Forms.Label label4;

		#endregion

		#region Fields
		/// <summary>
		/// Overwritten with the application login in StartSRC before App_Login is called; this
		/// value is only used if that never runs.
		/// </summary>
		private string AAAL = "admin";
		private string AAAP = "admin";
		private string AAACFG = "";
		/// <summary>
		/// Access level read from the "LAX" entry of a successful user login; it is passed to
		/// MakeConfigFile, and a value above 1 reveals the licence combo.
		/// </summary>
		private int LUX = 0;
		private int LAX = 0;
		/// <summary>
		/// Null until StartSRC reaches the server; every online path checks it first and bails out
		/// or warns when it is null.
		/// </summary>
		private DRADEREX.bmssrv.LMS srv = null; 
		private bool BackIn = false;
		/// <summary>
		/// Contact details string built for a new-user registration, using the same keys that a
		/// login reads back into the text boxes.
		/// </summary>
		private string CFG = "";
		/// <summary>
		/// Password reused by AutoCheck, AutoAudit and TriggerBuyNow; Load prefills both password
		/// boxes from it and a successful Ok sets it.
		/// </summary>
		public String Pass = "";
		private bool ServerOK = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		#region Init
		public ST50CHOISE()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Starts true so that, when the "[O]" check skips the probe, the groups and button
			// keep their designer state.
			bool Background = true;

			try
			{

			// Settings containing "[O]" skip the network probe, so srv stays null and Create/Login
			// only shows the unavailable warning.
			if (!GALVARA.SYS.mSEX.Settings.Contains("[O]"))
			{
				Background = StartSRC();
				// When the server cannot be reached, the online inputs are disabled and the
				// Create/Login button is hidden.
				groupBox1.Enabled = Background;
				groupBox2.Enabled = Background;
				btnGETDETAILS.Visible = Background;
				if (!Background)
				{
					tabPage2.Show();
				}
			}

			}
			catch
			{
				// Any exception during the probe leaves srv null so that later online calls take
				// their null path.
				srv = null;
			}



		}

		/// <summary>
		/// Both radio handlers fire on a toggle, but only the newly checked one acts: new user
		/// enables details and password confirmation and labels the button Create.
		/// </summary>
		private void rbNEW_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbNEW.Checked)
			{
				groupBox2.Enabled = true;
				lblPASSC.Visible = true;
				txtUPASSC.Visible = true;
				btnGETDETAILS.Text = "Create";
			}
		}

		private void rbEXIST_CheckedChanged(object sender, System.EventArgs e)
		{
			if (rbEXIST.Checked)
			{
				groupBox2.Enabled = false;
				lblPASSC.Visible = false;
				txtUPASSC.Visible = false;
				btnGETDETAILS.Text = "Login";
			}
		}

		#endregion

		#region Windows Forms Events

		/// <summary>
		/// Every details text box's TextChanged handler calls this; its body is empty, so edits
		/// have no side effect.
		/// </summary>
		private void ChangeInDetails()
		{

		}
		
		private void txtIADDR1_TextChanged(object sender, System.EventArgs e)
		{
			ChangeInDetails();
		}

		private void txtIADDR2_TextChanged(object sender, System.EventArgs e)
		{
			ChangeInDetails();
		}

		private void txtICOUNTRY_TextChanged(object sender, System.EventArgs e)
		{
			ChangeInDetails();
		}

		private void txtIPERSON_TextChanged(object sender, System.EventArgs e)
		{
			ChangeInDetails();
		}

		private void txtIPHONE_TextChanged(object sender, System.EventArgs e)
		{
			ChangeInDetails();
		}

		private void txtIWEB_TextChanged(object sender, System.EventArgs e)
		{
			ChangeInDetails();
		}

		private void btnGETDETAILS_Click(object sender, System.EventArgs e)
		{
			bool RegResult = false;
			string tr_CFG = "";

			// Without a service proxy, the user is pointed to manual registration on the second
			// tab.
			if (srv == null)
			{
				MessageBox.Show("Could not establish connection to registration website! \n" +
					"e-Registration is not available! \n" + 
					"Manual registration is available on <Code Exchange> Tab!",
					"Warning",
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning
					);

				return;
			}

			// Exceptions from the web service are swallowed here, leaving the form as it was with
			// Ok still disabled.
			try
			{
				CResponse CR = null;

				if (rbNEW.Checked)
				{
					// Validation failures are only written to the error log and show no message
					// box; RegResult stays false, so nothing is locked.
					if (txtUPASS.Text != txtUPASSC.Text)
					{
						GALVARA.SYS.mLOG.WriteErrLog("Password and Confirmed Password should match!");
						RegResult = false;
					}
					else if ((txtIADDR1.Text == "") ||
						(txtICOUNTRY.Text == "") ||
						(txtIEMAIL.Text == "" ) ||
						(txtIPERSON.Text == "") ||
						(txtIPHONE.Text == "") )
					{
						GALVARA.SYS.mLOG.WriteErrLog("One of the mandatory fields hasn't been filled in!");
						RegResult = false;
					} 
					else
					{
						// Example: address "1 Main", country "UK" gives "ADDR1=1
						// Main;ADDR2=;ADDR4=UK;COMMS3=...;COMMS1=...;COMMS4=...;", the same keys
						// read back at login.
						CFG = "ADDR1="+txtIADDR1.Text+
							";ADDR2="+txtIADDR2.Text+
							";ADDR4="+txtICOUNTRY.Text+
							";COMMS3="+txtIPERSON.Text+
							";COMMS1="+txtIPHONE.Text+
							";COMMS4="+txtIEMAIL.Text+";";

						tr_CFG = CFG;
						CR = srv.User_Register(txtUUSER.Text, txtUPASS.Text, txtUCOMP.Text, tr_CFG, "N");
						if (CR.Response_Code == 0)
						{
							RegResult = true;
							// The returned User_Id becomes WLMS_UID, which MakeConfigFile sends as
							// UID and AutoCheck uses as the login name.
							GALVARA.SYS.mSEX.WLMS_UID = GALVARA.ExtractSetting("User_Id", CR.Response_Msg);
						}
						else
						{
							GALVARA.SYS.mLOG.WriteErrLog(CR.Response_Code.ToString() + " " + GALVARA.ExtractSetting("ERROR", CR.Response_Msg));
						}
					}

				}
				else 
				{
					CR = srv.User_Login(txtUUSER.Text, txtUPASS.Text, txtUCOMP.Text, "N");
					if (CR.Response_Code == 0)
					{
						RegResult = true;
						GALVARA.SYS.mSEX.WLMS_UID = GALVARA.ExtractSetting("User_Id", CR.Response_Msg);
						txtIADDR1.Text = GALVARA.ExtractSetting("ADDR1", CR.Response_Msg);
						txtIADDR2.Text = GALVARA.ExtractSetting("ADDR2", CR.Response_Msg);
						txtICOUNTRY.Text = GALVARA.ExtractSetting("ADDR4", CR.Response_Msg);
						txtIPHONE.Text = GALVARA.ExtractSetting("COMMS1", CR.Response_Msg);
						txtIPERSON.Text = GALVARA.ExtractSetting("COMMS3", CR.Response_Msg);
						txtIEMAIL.Text = GALVARA.ExtractSetting("COMMS4", CR.Response_Msg);
						try
						{
							// If LAX is missing or not numeric, the conversion throws and LUX
							// keeps its earlier value, 0 at first.
							LUX = Convert.ToInt32(GALVARA.ExtractSetting("LAX", CR.Response_Msg));
						}
						catch
						{
						}
						// Revealing cmbLIC makes Config_File send the selected licence entry
						// instead of null.
						if (LUX > 1)
						{
							cmbLIC.Visible = true;
						}
					}
					else
					{
						GALVARA.SYS.mLOG.WriteErrLog(CR.Response_Code.ToString() + " " + GALVARA.ExtractSetting("ERROR", CR.Response_Msg));
					}

				}

				// After a successful user step, the inputs are frozen and Ok is enabled, so Ok
				// runs with WLMS_UID set.
				if (RegResult)
				{
					btnGETDETAILS.Enabled = false;
					rbEXIST.Enabled = false;
					rbNEW.Enabled = false;
					groupBox1.Enabled = false;
					groupBox2.Enabled = false;
					btnOk.Enabled = true;
				}

			}
			catch
			{
			}

		}
		
		#endregion

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			bool CResult = false;

			try 
			{
				if (srv != null)
				{
					CResponse CR = null;

					// An existing user first tries to log in the installation; code -2002 is not
					// logged and falls through to registration below.
					if (rbEXIST.Checked)
					{
						CR = srv.Installation_Login(txtUUSER.Text,txtUPASS.Text, txtUCOMP.Text, Config_File, "N");
						{
							if (CR.Response_Code == 0)
							{
								CResult = true;
                                GALVARA.SYS.mSEX.WLMS_IID = GALVARA.ExtractSetting("Instance_Id", CR.Response_Msg);
                                txtPLC.Text = GALVARA.ExtractSetting("PLC", CR.Response_Msg);
							}
							else
							{
								if ((CR.Response_Code != -2002))
								{
									GALVARA.SYS.mLOG.WriteErrLog(CR.Response_Code.ToString() + " " + GALVARA.ExtractSetting("ERROR", CR.Response_Msg));
								}
							}
						}
					}
					// Runs for new users and for any failed installation login.
					if (!CResult)
					{
						CR = srv.Installation_Register(txtUUSER.Text, txtUPASS.Text, txtUCOMP.Text, Config_File, "N");
						if (CR.Response_Code == 0)
						{
							CResult = true;
							GALVARA.SYS.mSEX.WLMS_IID = GALVARA.ExtractSetting("Instance_Id", CR.Response_Msg);
							txtPLC.Text = GALVARA.ExtractSetting("PLC", CR.Response_Msg);
						}
						else
						{
							GALVARA.SYS.mLOG.WriteErrLog(CR.Response_Code.ToString() + " " + GALVARA.ExtractSetting("ERROR", CR.Response_Msg));
						}
					}


					// On success the entered password is kept in Pass for the automatic checks
					// later.
					if (CResult)
					{
						CResult = false;
						btnOk.Enabled = true;
						cmbLIC.Visible = false;
						Pass = txtUPASS.Text;
					}
				}

			}
			catch
			{

			}

			// Runs even when srv is null or the calls failed, so a PLC typed by hand on the Code
			// Exchange tab is stored too.
			GALVARA.SYS.mSEX.Authentication_Code = txtPLC.Text;

		}

		/// <summary>
		/// Sends the licence entry only when the combo is shown, so a hidden combo yields the null
		/// defaults in MakeConfigFile.
		/// </summary>
		private string Config_File
		{
			get
			{
				return MakeConfigFile(cmbLIC.Visible ? cmbLIC.Text : null, LUX, txtILC.Text);
			}
		}

		/// <summary>
		/// The configuration sent with a licence registration: license is a licence length entry
		/// such as "1 year;CFG=25;" (null when none is offered), LUX the user's access level and ilc
		/// the installation code.
		/// </summary>
		internal static string MakeConfigFile(string license, int LUX, string ilc)
		{
			string strCFG = "";
            
			// Each {@..@} placeholder is swapped by string Replace; a placeholder not replaced in
			// the branches below is filled with "9" at the end.
			strCFG = "M2G={@M2G@};CFG={@CFG@};LUX={@LUX@};LAX={@LAX@};APP={@APP@};UID={@UID@};ILC={@ILC@};INS={@INS@};";
			strCFG = strCFG.Replace("{@M2G@}","12");

            // With no licence entry, both CFG and LUX are sent as "9".
            if (license == null)
            {
				strCFG = strCFG.Replace("{@CFG@}", "9");
				strCFG = strCFG.Replace("{@LUX@}", "9");
            }
            else
            {
				// For "1 year;CFG=25;" ExtractSetting is expected to yield "25", which becomes the
				// CFG value and picks the case below.
				strCFG = strCFG.Replace("{@CFG@}", GALVARA.ExtractSetting("CFG", license));

				// Example: CFG "25" with LUX 5 sends LUX=19; CFG "1" with LUX 9 sends LUX=12;
				// "1month;CFG=9;" or any other LUX falls to "9".
				switch (GALVARA.ExtractSetting("CFG", license))
				{
					case "1":	//Unlimited
						{
							if (LUX == 9)
							{
								strCFG = strCFG.Replace("{@LUX@}", "12");
							}
							break;
						}
					case "25":	//1 year
						{
							if ((LUX == 9) || (LUX == 5))
							{
								strCFG = strCFG.Replace("{@LUX@}", "19");
							}
							break;
						}
				}    

				// Catches every case the switch left unreplaced; after a match there is no
				// placeholder left, so this does nothing.
				strCFG = strCFG.Replace("{@LUX@}", "9");
			}
			strCFG = strCFG.Replace("{@LAX@}", GALVARA.SYS.mSEX.Application_License_Access_Level.ToString());
			strCFG = strCFG.Replace("{@APP@}", GALVARA.SYS.mAPP.Application_Name);
			strCFG = strCFG.Replace("{@UID@}", GALVARA.SYS.mSEX.WLMS_UID);
			strCFG = strCFG.Replace("{@ILC@}", ilc);
			// Once an installation login or registration has returned an Instance_Id, it replaces
			// the instance name in INS.
			if (GALVARA.SYS.mSEX.WLMS_IID != "")
			{
				strCFG = strCFG.Replace("{@INS@}",GALVARA.SYS.mSEX.WLMS_IID);
			}
			else 
			{
				strCFG = strCFG.Replace("{@INS@}", GALVARA.SYS.mAPP.Application_Instance_Name);
			}

			return strCFG;
		}

		/// <summary>
		/// Null when the server was unreachable, so callers must check before use.
		/// </summary>
		public DRADEREX.bmssrv.LMS WLMS
		{
			get
			{
				return srv;
			}

		}

		/// <summary>
		/// Load overwrites txtILC when the form first loads, so a value set before showing is
		/// replaced.
		/// </summary>
		public string ILC
		{
			set
			{
				txtILC.Text= value;
			}
		}

		public string PLC
		{
			get
			{
				return txtPLC.Text;
			}
		}

		#region e-Registration
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
		
		}

		private void ST50CHOISE_Load(object sender, System.EventArgs e)
		{
			S50N20SecurityDec SecR20 = null;	
			S50N20iSecurityEnc SecI20 = null;
			S50N20Security S = new S50N20Security();
			// Decodes the stored authentication code to recover its configuration, which is then
			// re-encoded into a fresh ILC.
			SecR20 = S.S50N20Decode(GALVARA.SYS.mSEX.Authentication_Code, GALVARA.SYS.mSEX.Application_Id);
			SecI20 = S.S50N20iEncode("","","",GALVARA.SYS.Application_Id, SecR20.Configuration,0,"");

			txtILC.Text = SecI20.ILC;
			txtPLC.Text = GALVARA.SYS.mSEX.Authentication_Code;

			txtUCOMP.Text = SystemInformation.UserDomainName;
			// Filling both password boxes with Pass lets the match check in Create pass without
			// retyping.
			txtUPASS.Text = Pass;
			txtUPASSC.Text = Pass;
			txtUUSER.Text = SystemInformation.ComputerName + "\\" + SystemInformation.UserName;
		}

		private void lblAUTHORITY_DoubleClick(object sender, System.EventArgs e)
		{

		}

		private void label13_DoubleClick(object sender, System.EventArgs e)
		{
		
		}

		private void txtPLC_TextChanged(object sender, System.EventArgs e)
		{
			// Any non-empty code other than "DEMO" enables Ok; clearing the box does not disable
			// it again.
			if ((txtPLC.Text != "")	&& (txtPLC.Text != "DEMO"))
				{
					btnOk.Enabled = true;
				}

		}

		#endregion e-Registration
		 	   		
		#region functions
		/// <summary>
		/// Silent installation login with the stored user id and password, returning the PLC or ""
		/// on failure; unlike btnOk it has no try, so exceptions reach the caller.
		/// </summary>
		public string AutoCheck()
		{            
			string strRETURN = "";
			if (srv ==null)
			{
				return "";
			}

			CResponse CR = srv.Installation_Login(GALVARA.SYS.mSEX.WLMS_UID, Pass, txtUCOMP.Text, Config_File, "N");
			{
				if (CR.Response_Code == 0)
				{
					GALVARA.SYS.mSEX.WLMS_IID = GALVARA.ExtractSetting("Instance_Id", CR.Response_Msg);
					strRETURN = GALVARA.ExtractSetting("PLC", CR.Response_Msg);
				}
				else
				{
					if (CR.Response_Code != (-2002))
					{
						GALVARA.SYS.mLOG.WriteErrLog(CR.Response_Code.ToString() + " " + GALVARA.ExtractSetting("ERROR", CR.Response_Msg));
					}
				}
			}
			return strRETURN;
		}

		/// <summary>
		/// Same request and result handling as AutoCheck.
		/// </summary>
		public String AutoAudit()
		{            
			string strRETURN = "";
			if (srv ==null)
			{
				return "";
			}

			CResponse CR = srv.Installation_Login(GALVARA.SYS.mSEX.WLMS_UID, Pass, txtUCOMP.Text, Config_File, "N");
			{
				if (CR.Response_Code == 0)
				{
					GALVARA.SYS.mSEX.WLMS_IID = GALVARA.ExtractSetting("Instance_Id", CR.Response_Msg);
					strRETURN = GALVARA.ExtractSetting("PLC", CR.Response_Msg);
				}
				else
				{
					if (CR.Response_Code != (-2002))
					{
						GALVARA.SYS.mLOG.WriteErrLog(CR.Response_Code.ToString() + " " + GALVARA.ExtractSetting("ERROR", CR.Response_Msg));
					}
				}
			}

			return strRETURN;

		}

		public void TriggerBuyNow()
		{
			string strRETURN = "";
			if (srv ==null)
			{
				return;
			}
			// Single quotes in the id are doubled before it is placed in the SQL literal sent to
			// XExecuter.
			string sR_code = "INSERT INTO License_Request_Log (Instance_Id) VALUES ('" + GALVARA.SYS.mSEX.WLMS_UID.ToString().Replace("'", "''") + "')";
			bmssrv.HSP_File HR = srv.XExecuter(GALVARA.SYS.mSEX.Application_Login, GALVARA.SYS.mSEX.Application_Pass, GALVARA.SYS.Application_Id, 
				GALVARA.SYS.mSEX.Application_Instance_Name, GALVARA.SYS.mSEX.WLMS_UID, Pass, txtUCOMP.Text, sR_code, "X");

			if (HR.ID > 0)
			{
			}
			else
			{
			}

		}
		#endregion

		#region Proxy Support
		/// <summary>
		/// Returns true only for an HTTP 200 response; GetResponse throws on error statuses and on
		/// network failures, and the catch turns both into false.
		/// </summary>
		private bool FetchURL(string url, IWebProxy iwp20)
		{
			bool isLive = true;

			try
			{
				System.Net.WebRequest wr = WebRequest.Create(url);
				wr.Proxy = iwp20;
				HttpWebResponse hw = (HttpWebResponse)wr.GetResponse();
				if (hw.StatusCode != HttpStatusCode.OK) isLive = false;

			}
			catch
			{
				isLive = false;
			}

			return isLive;
		}

		private bool StartSRC()
		{
			bool isLive = false;
			string U = "";
			string P = "";
			string D = "";

			System.Net.CredentialCache credCache =  new System.Net.CredentialCache(); 
			// The default proxy object is reused for the second attempt, which only adds
			// credentials to it, and is then handed to srv.
			System.Net.IWebProxy iwp20 = WebRequest.DefaultWebProxy;

			if (FetchURL("http://www.selrefen.net/BMS/LMS/", iwp20))
			{
				isLive = true;
				GALVARA.SYS.mSEX.ProxyUsed = false;
				// These mSEX flags are set only when the default proxy reached the server on the
				// first try.
				GALVARA.SYS.mSEX.ProxySaved = true;
			}
			else
			{
				GALVARA.SYS.mLOG.WriteErrLog("Failed to connect to SelreFen License Server! Default Web Proxy Settings didn't help!");

			}

			if (!isLive)
			{
				// The proxy setting string supplies user, password and domain under the keys U, P
				// and D.
				U = GALVARA.ExtractSetting("U", GALVARA.SYS.mSEX.Proxy);
				P = GALVARA.ExtractSetting("P", GALVARA.SYS.mSEX.Proxy);
				D = GALVARA.ExtractSetting("D", GALVARA.SYS.mSEX.Proxy);

				iwp20.Credentials = new System.Net.NetworkCredential(U,P,D);	

				if (FetchURL("http://www.selrefen.net/BMS/LMS/", iwp20))
				{
					isLive = true;
				}
				else
				{
					GALVARA.SYS.mLOG.WriteErrLog("Failed to connect to SelreFen License Server! Custom Web Proxy Settings didn't help!");
				}
			}

			if (isLive)
			{
				//Webservice can be established

				srv = new LMS();
				srv.Proxy = iwp20;

				AAAL = GALVARA.SYS.mSEX.Application_Login;
				AAAP = GALVARA.SYS.mSEX.Application_Pass;
				AAACFG = "APPID=" + GALVARA.SYS.Application_Id.ToString() + ";";

				// A cookie container keeps the App_Login session cookie for the later user and
				// installation calls.
				this.srv.CookieContainer = new System.Net.CookieContainer();

				CResponse CR = srv.App_Login(AAAL, AAAP, AAACFG);
				// Response code -141 is accepted as success along with 0.
				if ((CR.Response_Code == 0) || (CR.Response_Code == -141))
				{
					ServerOK = true;
				}
				else
				{
					//service not available!
					GALVARA.SYS.mLOG.WriteErrLog("Error: SelreFen License Server: " + CR.Response_Code.ToString() + " " + CR.Response_Msg);
					// srv has already been assigned, so it stays set even though false is
					// returned.
					isLive = false;
				}
			}

			return isLive;

		}
		#endregion

		private void tabControl1_TabIndexChanged(object sender, System.EventArgs e)
		{
			// Both tab handlers disable Create/Login on the Code Exchange tab; returning to the
			// first tab enables it again, even after a successful registration had disabled it.
			if (tabControl1.SelectedIndex == 1)
			{
				btnGETDETAILS.Enabled = false;
			}
			else
			{
				btnGETDETAILS.Enabled = true;
			}
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (tabControl1.SelectedIndex == 1)
			{
				btnGETDETAILS.Enabled = false;
			}
			else
			{
				btnGETDETAILS.Enabled = true;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ST50CHOISE));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.cmbLT = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbLIC = new System.Windows.Forms.ComboBox();
			this.rbEXIST = new System.Windows.Forms.RadioButton();
			this.rbNEW = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtIEMAIL = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtIPHONE = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.txtIADDR1 = new System.Windows.Forms.TextBox();
			this.txtIPERSON = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.txtIADDR2 = new System.Windows.Forms.TextBox();
			this.txtICOUNTRY = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblPASSC = new System.Windows.Forms.Label();
			this.txtUPASSC = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txtUPASS = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtUUSER = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtUCOMP = new System.Windows.Forms.TextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lblUNLOCK = new System.Windows.Forms.Label();
			this.txtPLC = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtILC = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.btnGETDETAILS = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblAUTHORITY = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
				| System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(1, 21);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(579, 349);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.TabIndexChanged += new System.EventHandler(this.tabControl1_TabIndexChanged);
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.cmbLT);
			this.tabPage1.Controls.Add(this.label4);
			this.tabPage1.Controls.Add(this.cmbLIC);
			this.tabPage1.Controls.Add(this.rbEXIST);
			this.tabPage1.Controls.Add(this.rbNEW);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(571, 323);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Internet";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// cmbLT
			// 
			this.cmbLT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLT.FormattingEnabled = true;
			this.cmbLT.Items.AddRange(new object[] {
				"12 month",
				"DEMO (1 month)",
				"Unlimited"});
			this.cmbLT.Location = new System.Drawing.Point(7, 287);
			this.cmbLT.Name = "cmbLT";
			this.cmbLT.Size = new System.Drawing.Size(269, 21);
			this.cmbLT.Sorted = true;
			this.cmbLT.TabIndex = 6;
			this.cmbLT.Visible = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(7, 271);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(73, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "License Type:";
			this.label4.Visible = false;
			// 
			// cmbLIC
			// 
			this.cmbLIC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLIC.FormattingEnabled = true;
			this.cmbLIC.Items.AddRange(new object[] {
				"Unlimited;CFG=1;",
				"1 year;CFG=25;",
				"1month;CFG=9;"});
			this.cmbLIC.Location = new System.Drawing.Point(7, 247);
			this.cmbLIC.Name = "cmbLIC";
			this.cmbLIC.Size = new System.Drawing.Size(269, 21);
			this.cmbLIC.TabIndex = 4;
			this.cmbLIC.Visible = false;
			// 
			// rbEXIST
			// 
			this.rbEXIST.AutoSize = true;
			this.rbEXIST.Location = new System.Drawing.Point(84, 6);
			this.rbEXIST.Name = "rbEXIST";
			this.rbEXIST.Size = new System.Drawing.Size(87, 17);
			this.rbEXIST.TabIndex = 1;
			this.rbEXIST.Text = "Existing User";
			this.rbEXIST.UseVisualStyleBackColor = true;
			this.rbEXIST.CheckedChanged += new System.EventHandler(this.rbEXIST_CheckedChanged);
			// 
			// rbNEW
			// 
			this.rbNEW.AutoSize = true;
			this.rbNEW.Checked = true;
			this.rbNEW.Location = new System.Drawing.Point(7, 6);
			this.rbNEW.Name = "rbNEW";
			this.rbNEW.Size = new System.Drawing.Size(71, 17);
			this.rbNEW.TabIndex = 0;
			this.rbNEW.TabStop = true;
			this.rbNEW.Text = "New User";
			this.rbNEW.UseVisualStyleBackColor = true;
			this.rbNEW.CheckedChanged += new System.EventHandler(this.rbNEW_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtIEMAIL);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.txtIPHONE);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.txtIADDR1);
			this.groupBox2.Controls.Add(this.txtIPERSON);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.txtIADDR2);
			this.groupBox2.Controls.Add(this.txtICOUNTRY);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Location = new System.Drawing.Point(282, 29);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(281, 283);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Details";
			// 
			// txtIEMAIL
			// 
			this.txtIEMAIL.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtIEMAIL.Location = new System.Drawing.Point(21, 245);
			this.txtIEMAIL.Name = "txtIEMAIL";
			this.txtIEMAIL.Size = new System.Drawing.Size(220, 21);
			this.txtIEMAIL.TabIndex = 11;
			this.txtIEMAIL.TextChanged += new System.EventHandler(this.txtIWEB_TextChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(18, 229);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(35, 13);
			this.label13.TabIndex = 10;
			this.label13.Text = "Email:";
			this.label13.DoubleClick += new System.EventHandler(this.label13_DoubleClick);
			// 
			// txtIPHONE
			// 
			this.txtIPHONE.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtIPHONE.Location = new System.Drawing.Point(21, 205);
			this.txtIPHONE.Name = "txtIPHONE";
			this.txtIPHONE.Size = new System.Drawing.Size(220, 21);
			this.txtIPHONE.TabIndex = 9;
			this.txtIPHONE.TextChanged += new System.EventHandler(this.txtIPHONE_TextChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(18, 189);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(41, 13);
			this.label14.TabIndex = 8;
			this.label14.Text = "Phone:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(18, 69);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(81, 13);
			this.label7.TabIndex = 2;
			this.label7.Text = "Address Line 1:";
			// 
			// txtIADDR1
			// 
			this.txtIADDR1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtIADDR1.Location = new System.Drawing.Point(21, 85);
			this.txtIADDR1.Name = "txtIADDR1";
			this.txtIADDR1.Size = new System.Drawing.Size(220, 21);
			this.txtIADDR1.TabIndex = 3;
			this.txtIADDR1.TextChanged += new System.EventHandler(this.txtIADDR1_TextChanged);
			// 
			// txtIPERSON
			// 
			this.txtIPERSON.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtIPERSON.Location = new System.Drawing.Point(21, 45);
			this.txtIPERSON.Name = "txtIPERSON";
			this.txtIPERSON.Size = new System.Drawing.Size(220, 21);
			this.txtIPERSON.TabIndex = 1;
			this.txtIPERSON.TextChanged += new System.EventHandler(this.txtIPERSON_TextChanged);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(18, 109);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(81, 13);
			this.label8.TabIndex = 4;
			this.label8.Text = "Address Line 2:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(18, 29);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(57, 13);
			this.label10.TabIndex = 0;
			this.label10.Text = "Full Name:";
			// 
			// txtIADDR2
			// 
			this.txtIADDR2.Location = new System.Drawing.Point(21, 125);
			this.txtIADDR2.Name = "txtIADDR2";
			this.txtIADDR2.Size = new System.Drawing.Size(220, 21);
			this.txtIADDR2.TabIndex = 5;
			this.txtIADDR2.TextChanged += new System.EventHandler(this.txtIADDR2_TextChanged);
			// 
			// txtICOUNTRY
			// 
			this.txtICOUNTRY.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.txtICOUNTRY.Location = new System.Drawing.Point(21, 165);
			this.txtICOUNTRY.Name = "txtICOUNTRY";
			this.txtICOUNTRY.Size = new System.Drawing.Size(220, 21);
			this.txtICOUNTRY.TabIndex = 7;
			this.txtICOUNTRY.TextChanged += new System.EventHandler(this.txtICOUNTRY_TextChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(18, 149);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(50, 13);
			this.label9.TabIndex = 6;
			this.label9.Text = "Country:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblPASSC);
			this.groupBox1.Controls.Add(this.txtUPASSC);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.txtUPASS);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.txtUUSER);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.txtUCOMP);
			this.groupBox1.Location = new System.Drawing.Point(7, 29);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(269, 212);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Choose Your security details";
			// 
			// lblPASSC
			// 
			this.lblPASSC.AutoSize = true;
			this.lblPASSC.Location = new System.Drawing.Point(19, 149);
			this.lblPASSC.Name = "lblPASSC";
			this.lblPASSC.Size = new System.Drawing.Size(98, 13);
			this.lblPASSC.TabIndex = 6;
			this.lblPASSC.Text = "Confirm-Password:";
			// 
			// txtUPASSC
			// 
			this.txtUPASSC.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.txtUPASSC.Location = new System.Drawing.Point(22, 165);
			this.txtUPASSC.Name = "txtUPASSC";
			this.txtUPASSC.PasswordChar = '*';
			this.txtUPASSC.Size = new System.Drawing.Size(220, 21);
			this.txtUPASSC.TabIndex = 7;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(19, 109);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(57, 13);
			this.label12.TabIndex = 4;
			this.label12.Text = "Password:";
			// 
			// txtUPASS
			// 
			this.txtUPASS.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.txtUPASS.Location = new System.Drawing.Point(22, 125);
			this.txtUPASS.Name = "txtUPASS";
			this.txtUPASS.PasswordChar = '*';
			this.txtUPASS.Size = new System.Drawing.Size(220, 21);
			this.txtUPASS.TabIndex = 5;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(19, 69);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(63, 13);
			this.label11.TabIndex = 2;
			this.label11.Text = "User Name:";
			// 
			// txtUUSER
			// 
			this.txtUUSER.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.txtUUSER.Location = new System.Drawing.Point(22, 85);
			this.txtUUSER.Name = "txtUUSER";
			this.txtUUSER.Size = new System.Drawing.Size(220, 21);
			this.txtUUSER.TabIndex = 3;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(19, 29);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(86, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Company Name:";
			// 
			// txtUCOMP
			// 
			this.txtUCOMP.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
			this.txtUCOMP.Location = new System.Drawing.Point(22, 45);
			this.txtUCOMP.Name = "txtUCOMP";
			this.txtUCOMP.Size = new System.Drawing.Size(220, 21);
			this.txtUCOMP.TabIndex = 1;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.lblUNLOCK);
			this.tabPage2.Controls.Add(this.txtPLC);
			this.tabPage2.Controls.Add(this.label3);
			this.tabPage2.Controls.Add(this.label2);
			this.tabPage2.Controls.Add(this.txtILC);
			this.tabPage2.Controls.Add(this.label5);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(571, 323);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Code Exchange";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// lblUNLOCK
			// 
			this.lblUNLOCK.Location = new System.Drawing.Point(466, 108);
			this.lblUNLOCK.Name = "lblUNLOCK";
			this.lblUNLOCK.Size = new System.Drawing.Size(10, 10);
			this.lblUNLOCK.TabIndex = 3;
			this.lblUNLOCK.Text = " ";
			// 
			// txtPLC
			// 
			this.txtPLC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left 
				| System.Windows.Forms.AnchorStyles.Right;
			this.txtPLC.Location = new System.Drawing.Point(7, 151);
			this.txtPLC.Name = "txtPLC";
			this.txtPLC.Size = new System.Drawing.Size(553, 21);
			this.txtPLC.TabIndex = 5;
			this.txtPLC.TextChanged += new System.EventHandler(this.txtPLC_TextChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(7, 135);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(86, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Enter PLC Code:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 105);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(453, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Copy ILC code and send it to your software provider to receive Program License Code (PLC).";
			// 
			// txtILC
			// 
			this.txtILC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left 
				| System.Windows.Forms.AnchorStyles.Right;
			this.txtILC.Location = new System.Drawing.Point(7, 31);
			this.txtILC.Multiline = true;
			this.txtILC.Name = "txtILC";
			this.txtILC.Size = new System.Drawing.Size(553, 71);
			this.txtILC.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(7, 15);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(166, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "This is your application ILC Code:";
			// 
			// btnGETDETAILS
			// 
			this.btnGETDETAILS.Location = new System.Drawing.Point(341, 376);
			this.btnGETDETAILS.Name = "btnGETDETAILS";
			this.btnGETDETAILS.Size = new System.Drawing.Size(72, 22);
			this.btnGETDETAILS.TabIndex = 0;
			this.btnGETDETAILS.Text = "Create";
			this.btnGETDETAILS.UseVisualStyleBackColor = true;
			this.btnGETDETAILS.Click += new System.EventHandler(this.btnGETDETAILS_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(2, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(193, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Choose your preffered way to register";
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(494, 376);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 22);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Enabled = false;
			this.btnOk.Location = new System.Drawing.Point(419, 376);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 22);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "&Ok";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lblAUTHORITY
			// 
			this.lblAUTHORITY.AutoSize = true;
			this.lblAUTHORITY.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAUTHORITY.Location = new System.Drawing.Point(3, 390);
			this.lblAUTHORITY.Name = "lblAUTHORITY";
			this.lblAUTHORITY.Size = new System.Drawing.Size(51, 10);
			this.lblAUTHORITY.TabIndex = 1;
			this.lblAUTHORITY.Text = "Web Security";
			this.lblAUTHORITY.DoubleClick += new System.EventHandler(this.lblAUTHORITY_DoubleClick);
			// 
			// ST50CHOISE
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(578, 409);
			this.Controls.Add(this.lblAUTHORITY);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnGETDETAILS);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnOk);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ST50CHOISE";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Software Licensing";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.ST50CHOISE_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
