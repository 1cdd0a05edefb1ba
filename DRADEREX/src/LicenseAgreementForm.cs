/*
 * Shows a license agreement in an embedded browser, fetching the HTML from a remote license
 * service when it can and falling back to a built-in copy when it can't. On load, InitWeb probes
 * the service URL with the default proxy and then with stored credentials, and if either probe
 * answers it creates the service client in srv and logs in. GetDocumentData then logs in again
 * through TestConnection, runs a query for the agreement text and caches the result in
 * LicenseAgreement. Every failure along this path leaves srv null or the fetch unsuccessful, so
 * the built-in text is shown instead of an error.
 */
using System;
using System.Drawing;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace DRADEREX 
{
	/// <summary>
	/// Modal-style form whose only visible content is the browser control; the network work all
	/// happens during Load.
	/// </summary>
	public class LicenseAgreementForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.WebBrowser wbM;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Panel panel2;

		/// <summary>
		/// Connection state and login values used by StartSRC and TestConnection; srv stays null
		/// whenever the service could not be reached or the login was rejected.
		/// </summary>
		private int CheatAttempts									= 0;
		/// <summary>
		/// Service client; null means "no service", which GetDocumentData treats as a reason to use
		/// the built-in text. Set by StartSRC or from outside through WLMS.
		/// </summary>
		private DRADEREX.bmssrv.LMS srv									= null;
		public string Pass											= "";
		private bool ServerOK										= false;

		String			AAAL										= "admin";
		String			AAAP										= "admin";
		String			AAACFG										= "";
		private bool	Step_Final									= false;
		private int		Step_Index									= 0;

		private int		LUX											= 0;
		private int		LAX											= 0;
		private bool	BackIn										= false;
		private string	CFG											= "";

		/// <summary>
		/// Cache of the agreement HTML. While it is non-empty, GetDocumentData skips the query
		/// entirely and returns true without assigning it to the browser, so a caller that presets
		/// it must take care of displaying it.
		/// </summary>
		public	string	LicenseAgreement							= "";
		public LicenseAgreementForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns true only when the text was already cached or came back from the service. It
		/// returns false when the built-in copy was loaded instead, even though the browser then
		/// shows a complete agreement.
		/// </summary>
		private bool GetDocumentData()
		{
			bool ret = true;
			Cursor.Current = Cursors.WaitCursor;
			// ret starts false here and is only set back to true on the one successful branch, so
			// every other outcome reaches the fallback block.
			if (LicenseAgreement == "")
			{
				ret = false;
				// Fills the placeholders by plain text replacement; the user id is quoted and the
				// application id is not. For example, UID 7 and id 3 produce "SELECT
				// dbo.LicenseAgreement( '7', 3 ) as LicenseAgreement".
				string SQL = "SELECT dbo.LicenseAgreement( '{@UID@}', {@AID@} ) as LicenseAgreement";
				SQL = SQL.Replace("{@UID@}", GALVARA.SYS.mSEX.WLMS_UID.ToString());
				SQL = SQL.Replace("{@AID@}", GALVARA.SYS.mSEX.Application_Id.ToString());
				string Command = SQL;
				DRADEREX.bmssrv.HSP_File EX;
				try
				{
					// TestConnection logs in afresh with a new cookie container, so the query
					// always runs in a newly authenticated session, even if StartSRC logged in
					// moments earlier.
					if (TestConnection())
					{
						EX = srv.XExecuter(	GALVARA.SYS.mSEX.Application_Login, 
										GALVARA.SYS.mSEX.Application_Pass, 
										GALVARA.SYS.mSEX.Application_Id, 
										GALVARA.SYS.mAPP.Application_Instance_Name, 
										"", "", "", Command, "SXCOOL");
						// The cursor is reset as soon as the remote call returns, before the
						// result is inspected, so it is not left busy on the error branches.
						Cursor.Current = Cursors.Default;
						// An ID of 0 signals success, but the text is taken only if the first
						// group has at least one node. An empty result with ID 0 leaves ret false
						// and drops into the fallback.
						if (EX.ID == 0)
						{
							if (EX.Groups.Length > 0)
							{
								if (EX.Groups[0].Nodes.Length > 0)
								{
									// Only the first node's value of the first group is used; any
									// further groups or nodes are ignored.
									LicenseAgreement = EX.Groups[0].Nodes[0].Value;
									this.wbM.DocumentText = LicenseAgreement;
									ret = true;
								}
							}
						}
						else
						{
							ret = false;
						}
					}
				}
				catch
				{
					// A login or query that throws, e.g. when the network drops, also falls
					// through to the built-in text.
					ret = false;
				}
				// This is reached on every failure path: no service, failed login, an exception, a
				// non-zero ID or an empty result.
				if (!ret)
				{
					// Fixed HTML used whenever the service gives no text. It is assigned to the
					// cache, so a later call will also skip the query.
					LicenseAgreement = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">" + 
										"<html xmlns=\"http://www.w3.org/1999/xhtml\">" + 
										"<head>" + 
										"<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" />" +
										"<title>License Agreement</title>" + 
										"<style type=\"text/css\">p.MsoBodyText" +
										"{margin-top:4.0pt;" +
										"margin-right:0cm;" +
										"margin-bottom:0cm;" +
										"margin-left:0cm;" +
										"margin-bottom:.0001pt;" +
										"text-autospace:none;" +
										"font-size:10.0pt;" +
										"font-family:\"Times New Roman\",\"serif\";" +
										"}p.MsoNormal" +
										" {margin-bottom:.0001pt;" +
										"text-autospace:none;" +
										" font-size:10.0pt;" +
										" font-family:\"Times New Roman\",\"serif\";" +
										"margin-left: 0cm;" +
										"\tmargin-right: 0cm;" +
										"margin-top: 0cm;" + 
										"}p.MsoList" +
										" {margin-top:0cm;" +
										"margin-right:0cm;" +
										"margin-bottom:0cm;" +
										"margin-left:18.0pt;" +
										"margin-bottom:.0001pt;" +
										"text-indent:-18.0pt;" +
										"tab-stops:18.0pt;" +
										"text-autospace:none;" +
										"font-size:10.0pt;" +
										"font-family:\"Times New Roman\",\"serif\";}" +
										".style1 {font-size: 8pt;}</style>" + 
										"</head>" + 
										"<body>" +
										"<p align=\"center\" class=\"MsoBodyText\" style=\"text-align:center;mso-outline-level:\"1\">" +
										"<b>" +
										"SELREFEN END USER LICENSE AGREEMENT AND LIMITED WARRANTY" +
										"<o:p></o:p></span></u></b></p>" +
										"<p class=\"MsoNormal\">" + 
										"<b><u><span lang=\"EN-US\" style=\"font-size:8.0pt\"><o:p><span style=\"text-decoration:none\">&nbsp;</span></o:p></span></u></b></p>" +
										"<p class=\"MsoNormal\">" +
										"<b><u><span lang=\"EN-US\" style=\"font-size:8.0pt\"><o:p><span style=\"text-decoration:none\">&nbsp;</span></o:p></span>" +
										"</u></b></p>" +
										"<p class=\"MsoNormal\"><span lang=\"EN-US\" style=\"font-size:8.0pt\">The software accompanying this license agreement (the Software) is the property of " +
										"</span><span style=\"font-size:8.0pt\">SelreFen</span><span lang=\"EN-US\" style=\"font-size:8.0pt\">, and is protected by </span><span style=\"font-size:8.0pt\">Australian</span>" +
										"<span lang=\"EN-US\" style=\"font-size:8.0pt\"> and International Copyright laws and International treaty provisions.<span style=\"mso-spacerun:yes\">&nbsp; </span>No ownership rights are granted by this Agreement or possession of the Software.<span style=\"mso-spacerun:yes\">&nbsp;</span>Therefore, you must treat the Licensed Software like any other copyrighted material (e.g., a book or musical recording), except that you may make a single copy for backup or archival purposes.<span style=\"mso-spacerun:yes\">&nbsp;</span>Your rights and obligations in its use are described as follows:<o:p></o:p></span></p>" +
										"<p class=\"MsoNormal\"><span lang=\"EN-US\" style=\"font-size:8.0pt\"><o:p>&nbsp;</o:p></span></p>" + 
										"<p class=\"MsoList\" style=\"mso-list:l0 level1 lfo1;tab-stops:36.0pt\"><![if !supportLists]><span lang=\"EN-US\" style=\"font-size:8.0pt\"><span style=\"mso-list:Ignore\">1.<span style=\"font:7.0pt &quot;Times New Roman&quot;\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</span></span></span><![endif]><span lang=\"EN-US\" style=\"font-size:8.0pt\">You may use and display this software on a single computer.<o:p></o:p></span></p>" + 
										"<p class=\"MsoList\" style=\"mso-list:l0 level1 lfo1;tab-stops:36.0pt\"><![if !supportLists]><span lang=\"EN-US\" style=\"font-size:8.0pt\"><span style=\"mso-list:Ignore\">2.<span style=\"font:7.0pt &quot;Times New Roman&quot;\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</span></span></span><![endif]><span lang=\"EN-US\" style=\"font-size:8.0pt\">You may make one copy of the software for archival purposes or you may copy the software onto your hard disk and hold the original for archival purposes.<o:p></o:p></span></p>" +
										"<p class=\"MsoList\" style=\"mso-list:l0 level1 lfo1;tab-stops:36.0pt\"><![if !supportLists]><span lang=\"EN-US\" style=\"font-size:8.0pt\"><span style=\"mso-list:Ignore\">3.<span style=\"font:7.0pt &quot;Times New Roman&quot;\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</span></span></span><![endif]><span lang=\"EN-US\" style=\"font-size:8.0pt\">You may not modify or attempt to reverse engineer the software, or make any attempt to change or even examine the source code of the software.<o:p></o:p></span></p>" +
										"<p class=\"MsoList\" style=\"mso-list:l0 level1 lfo1;tab-stops:36.0pt\"><![if !supportLists]><span lang=\"EN-US\" style=\"font-size:8.0pt\"><span style=\"mso-list:Ignore\">4.<span style=\"font:7.0pt &quot;Times New Roman&quot;\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</span></span></span><![endif]><span lang=\"EN-US\" style=\"font-size:8.0pt\">You may transfer the software to another computer using the utilities provided (if applicable).<span style=\"mso-spacerun:yes\">&nbsp;</span>However, the software must be used on only a single computer at one time.<o:p></o:p></span></p>" +
										"<p class=\"MsoList\" style=\"mso-list:l0 level1 lfo1;tab-stops:36.0pt\"><![if !supportLists]><span lang=\"EN-US\" style=\"font-size:8.0pt\"><span style=\"mso-list:Ignore\">5.<span style=\"font:7.0pt &quot;Times New Roman&quot;\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</span></span></span><![endif]><span lang=\"EN-US\" style=\"font-size:8.0pt\">You may not give or distribute copies of the software or written materials associated with the software to others.<o:p></o:p></span></p>" + 
										"<p class=\"MsoList\" style=\"mso-list:l0 level1 lfo1;tab-stops:36.0pt\"><![if !supportLists]><span lang=\"EN-US\" style=\"font-size:8.0pt\"><span style=\"mso-list:Ignore\">6.<span style=\"font:7.0pt &quot;Times New Roman&quot;\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</span></span></span><![endif]><span lang=\"EN-US\" style=\"font-size:8.0pt\">You may not sub-license, sell, or lease the software to any person or business.<o:p></o:p></span></p>" + 
										"<p class=\"MsoNormal\"><span lang=\"EN-US\" style=\"font-size:8.0pt\"><o:p>&nbsp;</o:p></span></p>" + 
										"<p class=\"MsoNormal\" style=\"mso-outline-level:1\"><b><u>" + 
										"<span lang=\"EN-US\" style=\"font-size:8.0pt\">Return Policy<o:p></o:p></span></u></b></p>" +
										"<p class=\"MsoNormal\"><span lang=\"EN-US\" style=\"font-size:8.0pt\">The original licensee of the software can return it within thirty (</span><span style=\"font-size:8.0pt\">3</span><span lang=\"EN-US\" style=\"font-size:8.0pt\">0) days of purchase.<span style=\"mso-spacerun:yes\">&nbsp;</span>Please </span><span style=\"font-size:8.0pt\">contact</span><span lang=\"EN-US\" style=\"font-size:8.0pt\"> us </span><span style=\"font-size:8.0pt\">at <a href=\"mailto:returns@selrefen.example\">returns@selrefen.example</a> </span></p>" + 
										"<p class=\"MsoNormal\"><span lang=\"EN-US\" style=\"font-size:8.0pt\"><o:p>&nbsp;</o:p></span></p>" + 
										"<p class=\"MsoNormal\" style=\"mso-outline-level:1\"><b><u>" + 
										"<span lang=\"EN-US\" style=\"font-size:8.0pt\">Limited Warranty</span></u></b><span lang=\"EN-US\" style=\"font-size:8.0pt\"><o:p></o:p></span></p>" + 
										"<p class=\"MsoNormal\"><span class=\"style1\">SelreFen</span><span lang=\"EN-US\" style=\"font-size:8.0pt\"> does not warrant that the Software will be error free, that it will satisfy your planned applications or that all defects in the Software can be corrected. If <span class=\"style1\">SelreFen</span> provides information or assistance regarding the use of the Software or otherwise, <span class=\"style1\">SelreFen<span lang=\"en-au\"> </span></span>is not assuming the role of engineering consultant.<span style=\"mso-spacerun:yes\">&nbsp;<span class=\"style1\">SelreFen</span></span> disclaims responsibility for any errors or omissions arising in connection with engineering in which its Software or such information or assistance is used.<o:p></o:p></span></p>" + 
										"<p class=\"MsoNormal\"><span lang=\"EN-US\" style=\"font-size:8.0pt\"><o:p>&nbsp;</o:p></span></p>" + 
										"<p class=\"MsoNormal\"><span lang=\"EN-US\" style=\"font-size:8.0pt\">The foregoing is the sole and exclusive warranty offered by <span class=\"style1\">SelreFen</span>.<o:p></o:p></span></p>" +
										"<p class=\"MsoNormal\"><span class=\"style1\">SelreFen</span><span lang=\"EN-US\" style=\"font-size:8.0pt\"> disclaims all other warranties, express or implied, including but not limited to the implied warranties of merchantability and fitness for a particular purpose, with regard to the licensed software and all accompanying materials.<o:p></o:p></span></p>" + 
										"<p class=\"MsoNormal\"><span lang=\"EN-US\" style=\"font-size:8.0pt\"><o:p>&nbsp;</o:p></span></p>" + 
										"<p class=\"MsoNormal\"><span lang=\"EN-US\" style=\"font-size:8.0pt\">In no event shall <span class=\"style1\">SelreFen</span> be liable for incidental or consequential damages, including lost profit, lost savings, lost opportunities, or other incidental or consequential damages arising out of the use or inability to use the licensed software, even if <span class=\"style1\">SelreFen</span> has been advised of the possibility of such damages.<o:p></o:p></span></p>" +
										"<p class=\"MsoNormal\"><span lang=\"EN-US\" style=\"font-size:8.0pt\"><o:p>&nbsp;</o:p></span></p>" +
										"<p class=\"MsoNormal\"><span class=\"style1\">SelreFen</span><span lang=\"EN-US\" style=\"font-size:8.0pt\"> entire liability shall be, at <span class=\"style1\">SelreFen</span> option, either (a) return of the price paid for the Software (or component), or (b) repair or replacement of the Software (or component) that does not meet <span class=\"style1\">SelreFen</span> Limited Warranty and which is returned to <span class=\"style1\">SelreFen</span> within the warranty period.<span style=\"mso-spacerun:yes\">&nbsp;</span>This shall be the sole and exclusive obligation of <span class=\"style1\">SelreFen</span> and your sole and exclusive remedy with respect to any such failure.<span style=\"mso-spacerun:yes\">&nbsp;</span>The Limited Warranty is void if failure of the Software (or component) has resulted from accident, abuse or misapplication.<o:p></o:p></span></p>" +
										"<p class=\"MsoNormal\"><span lang=\"EN-US\" style=\"font-size:8.0pt\"><o:p>&nbsp;</o:p></span></p>" + 
										"<p class=\"MsoNormal\"><b><u><span lang=\"EN-US\" style=\"font-size:8.0pt\">Support</span></u></b><span lang=\"EN-US\" style=\"font-size:8.0pt\"><o:p></o:p></span></p>" +
										"<p class=\"MsoNormal\"><span class=\"style1\">SelreFen</span><span lang=\"EN-US\" style=\"font-size:8.0pt\"> provides <i><u>unlimited e-mail</u>" + 
										"</i> support for all Software whether a demo or registered license. <span class=\"style1\">SelreFen</span> will provide a total of <i><u>two hours</u></i> free phone support for all registered Software after paying the applicable license fees. <span class=\"style1\">SelreFen</span> will provide <i><u>unlimited phone</u></i> support so long as you have paid <span class=\"style1\">SelreFen</span> any applicable maintenance or support fees and subject to the terms of those agreements. All corrections and maintenance releases will be made available through <span class=\"style1\">SelreFen</span> Internet site.<span style=\"mso-spacerun:yes\">&nbsp;</span>All major product releases of the Software are subject to upgrade fees. At no time will on-site support be provided without advance payment to <span class=\"style1\">SelreFen</span> for a minimum of two days on-site engineering support services, plus all expenses.<span style=\"mso-spacerun:yes\">&nbsp; </span><o:p></o:p></span></p>" +
										"<p class=\"MsoNormal\"><span lang=\"EN-US\" style=\"font-size:8.0pt\"><o:p>&nbsp;</o:p></span></p>" +
										"<p class=\"MsoNormal\" style=\"mso-outline-level:1\"><b><u><span lang=\"EN-US\" style=\"font-size:8.0pt\">Trademarks</span></u></b><span lang=\"EN-US\" style=\"font-size:8.0pt\"><o:p></o:p></span></p>" +
										"<p class=\"MsoNormal\" style=\"mso-outline-level:1\"><span class=\"style1\">SelreFen</span><span lang=\"EN-US\" style=\"font-size:8.0pt\"><sup>®</sup> are registered trademarks, </span><span style=\"font-size:8.0pt\">NEXUS</span><span lang=\"EN-US\" style=\"font-size:8.0pt\">™ is a trademark of <span class=\"style1\">SelreFen</span>.<o:p></o:p></span></p>" +
										"<p class=\"MsoNormal\"><span lang=\"EN-US\"><o:p>&nbsp;</o:p></span></p></body></html>";

					this.LicenseAgreement = LicenseAgreement;
					this.wbM.DocumentText = LicenseAgreement;
				}
			}
			// Also restores the cursor for the cached path and for the fallback path, which never
			// pass through the earlier reset.
			Cursor.Current = Cursors.Default;
			return ret;		
		}

		/// <summary>
		/// Performs a full login rather than a cheap ping. It returns false without any network
		/// traffic when srv is null. Response codes 0 and -141 both count as success; any other
		/// code is written to the error log.
		/// </summary>
		private bool TestConnection()
		{
			bool ret = false;
			if (this.srv == null)
			{
				ret = false;
			}
			else
			{
				// The cookie container is replaced before the login, which discards any session
				// cookies from an earlier login on the same client.
				srv.CookieContainer = new System.Net.CookieContainer();			
				DRADEREX.bmssrv.CResponse CRSP = srv.App_Login(	GALVARA.SYS.mSEX.Application_Login, 
															GALVARA.SYS.mSEX.Application_Pass,
															"APPID=" + GALVARA.SYS.Application_Id.ToString() + ";");
				if (CRSP.Response_Code == 0 || CRSP.Response_Code == -141)
				{
					ret = true;
				}		
				else
				{
					GALVARA.SYS.mLOG.WriteErrLog("Error: SelreFen License Server: " + CRSP.Response_Code.ToString() + " " + CRSP.Response_Msg, "Error while connecting to SelreFen License Server!");
					ret = false;
				}
			}
			return ret;
		}

		/// <summary>
		/// Order matters: InitWeb must create srv before GetDocumentData can query it. If InitWeb
		/// leaves srv null, the second call goes straight to the built-in text.
		/// </summary>
		private void LicenseAgreementForm_Load(object sender, System.EventArgs e)
		{
			InitWeb();
			GetDocumentData();
		}

		private void wbM_Navigating(object sender, WebBrowserNavigatingEventArgs e)
		{
		}

		/// <summary>
		/// Skips the service setup when the settings string contains "[O]"; srv is then whatever
		/// WLMS supplied, possibly null. Any exception from StartSRC clears srv, so the form still
		/// opens with the fallback text.
		/// </summary>
		private void InitWeb()
		{
			bool Cracked = false;
			try
			{
				if (!(GALVARA.SYS.mSEX.Settings.Contains("[O]")))
				{
					Cracked = StartSRC();	
				}
			}
			catch
			{
				this.srv = null;
			}
		}

		/// <summary>
		/// Reports whether the URL answers with HTTP 200 through the given proxy. Error statuses
		/// make GetResponse throw a WebException, which the catch turns into false, as are DNS,
		/// proxy and timeout failures.
		/// </summary>
		private bool FetchURL(string url, System.Net.IWebProxy iwp20)
		{
			bool ret = true;
			try
			{
				WebRequest request = WebRequest.Create(url);
				request.Proxy = iwp20;
				HttpWebResponse response = (HttpWebResponse) request.GetResponse();
				if (response.StatusCode == HttpStatusCode.OK)
				{
				}
				else
					ret = false;
			}
			catch
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Tries two proxy configurations in turn. It creates and logs in the service client only
		/// when one of them reaches the service URL. It returns true only when both the probe and
		/// the login succeed.
		/// </summary>
		private bool StartSRC()
		{
			Cursor.Current = Cursors.WaitCursor;
			bool ret = false;
			string User = "";
			string Password = "";
			string Domain = "";

			// The About window stays visible while the blocking network calls run and is hidden
			// again on every path, an exception from the probe or the login included.
			FRMS.About.Show();
			FRMS.About.Refresh();
			try
			{

				// find the right webproxy settings
				System.Net.CredentialCache creds = new System.Net.CredentialCache();
				System.Net.IWebProxy iwp = System.Net.WebRequest.DefaultWebProxy;

				// First attempt uses the system default proxy with whatever credentials it already
				// has. Success records that no custom proxy was needed.
				if (FetchURL("http://www.selrefen.example/BMS/LMS/", iwp))
				{
					ret = true;
					GALVARA.SYS.mSEX.ProxyUsed = false;
					GALVARA.SYS.mSEX.ProxySaved = true;
				}
				else
				{
					Cursor.Current = Cursors.Default;
					GALVARA.SYS.mLOG.WriteErrLog("Failed to connect to SelreFen License Server! Using Default Web Proxy Settings!");
				}
				if (!ret)
				{
					// test the custom proxy address supplied
					User = GALVARA.ExtractSetting("U", GALVARA.SYS.mSEX.Proxy);
					Password = GALVARA.ExtractSetting("P", GALVARA.SYS.mSEX.Proxy);
					Domain = GALVARA.ExtractSetting("D", GALVARA.SYS.mSEX.Proxy);
					iwp.Credentials = new NetworkCredential(User, Password, Domain);
					if (FetchURL("http://www.selrefen.example/BMS/LMS/", iwp))
					{
						ret = true;
					}
					else
					{
						Cursor.Current = Cursors.Default;
						GALVARA.SYS.mLOG.WriteErrLog("Failed to connect to SelreFen License Server! Using Custom Web Proxy Settings! ");
					}
				}
				if (ret)
				{
					// The client keeps the proxy object that passed the probe, so its later
					// requests go the same route. This replaces any client set earlier through
					// WLMS.
					this.srv = new DRADEREX.bmssrv.LMS();
					srv.Proxy = iwp;
					// Copies the login values into fields before logging in; these are the same
					// values TestConnection reads directly later.
					AAAL = GALVARA.SYS.mSEX.Application_Login;
					AAAP = GALVARA.SYS.mSEX.Application_Pass;
					AAACFG = "APPID=" + GALVARA.SYS.Application_Id.ToString() + ";";
					srv.CookieContainer = new System.Net.CookieContainer();			
					DRADEREX.bmssrv.CResponse CRSP = srv.App_Login(	AAAL, 
																AAAP,
																AAACFG);
					if (CRSP.Response_Code == 0 || CRSP.Response_Code == -141)
					{
						ServerOK = true;
					}
					else
					{
						// A rejected login clears srv, so GetDocumentData will not try the query
						// and will show the built-in text.
						srv = null;
						Cursor.Current = Cursors.Default;
						GALVARA.SYS.mLOG.WriteErrLog("Error: SelreFen License Server: " + CRSP.Response_Code.ToString() + " " + CRSP.Response_Msg);
						ret = false;
					}		
				}
			}
			finally
			{
				FRMS.About.Hide();
			}
			return ret;
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Standard disposal of designer-created components such as the timer, followed by the base
		/// form cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}	

		/// <summary>
		/// Builds the layout: panel1 fills the form and panel2 sits 3 pixels inside it with a 3D
		/// border and anchors on all sides. The browser fills panel2. Drop, context menu and
		/// browser shortcuts are turned off on the browser. The Load handler that starts the whole
		/// fetch is also wired here.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseAgreementForm));
			this.panel1 = new System.Windows.Forms.Panel();
			this.wbM = new System.Windows.Forms.WebBrowser();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(507, 437);
			this.panel1.TabIndex = 4;
			// 
			// wbM
			// 
			this.wbM.AllowWebBrowserDrop = false;
			this.wbM.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wbM.IsWebBrowserContextMenuEnabled = false;
			this.wbM.Location = new System.Drawing.Point(0, 0);
			this.wbM.MinimumSize = new System.Drawing.Size(20, 20);
			this.wbM.Name = "wbM";
			this.wbM.Size = new System.Drawing.Size(497, 427);
			this.wbM.TabIndex = 8;
			this.wbM.WebBrowserShortcutsEnabled = false;
			this.wbM.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbM_Navigating);
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.wbM);
			this.panel2.Location = new System.Drawing.Point(3, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(501, 431);
			this.panel2.TabIndex = 9;
			// 
			// LicenseAgreementForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(507, 437);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "LicenseAgreementForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "License Agreement";
			this.Load += new System.EventHandler(this.LicenseAgreementForm_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Lets a caller supply or read the service client. A supplied client is kept only when
		/// InitWeb skips StartSRC or StartSRC's probes both fail, since a successful probe replaces
		/// it.
		/// </summary>
		public DRADEREX.bmssrv.LMS WLMS {
			get {return this.srv;}
			set { this.srv = value; }
		}

		/// <summary>
		/// Returns a configuration template in which only the M2G placeholder is filled, with "12".
		/// The other placeholders stay in the string as literal {@...@} tokens.
		/// </summary>
		private string Config_File
		{
			get
			{
				string ret = "";
				ret = "M2G={@M2G@};CFG={@CFG@};LUX={@LUX@};LAX={@LAX@};APP={@APP@};UID={@UID@};ILC={@ILC@};INS={@INS@};";
				ret = ret.Replace("{@M2G@}", "12");
				return ret;
			}
		}
	}
}
