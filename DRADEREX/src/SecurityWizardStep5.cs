/*
 * Shows the fifth page of a security wizard. The page loads an HTML license-options page into an
 * embedded browser and uses clicks on that page's links to choose the wizard's next step.
 * StepActivate disables the wizard buttons and calls GetDocumentData. GetDocumentData fills the
 * browser with HTML returned by a server query, or with a built-in fallback page when the server
 * reports an error. wbM_Navigating checks each clicked URL for keywords, sets StepNextIndex,
 * enables Next and clicks it programmatically. For one keyword it first registers or logs in the
 * installation through ApplyLicenseOptions, which sends the Config_File string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRADEREX.bmssrv;

namespace DRADEREX
{
  public class SecurityWizardStep5 : DRADEREX.SecurityWizardStepTemplate
  {
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.WebBrowser wbM;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.Panel panel2;
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
	    if( disposing && components != null )
		    {
		      components.Dispose();
		    }
	    base.Dispose( disposing );
    }
    /// <summary>
    /// Designer layout. The browser has drag-and-drop, its context menu and its shortcuts turned
    /// off, so the only way to interact with it is through the links in the loaded page, which the
    /// four wired events handle.
    /// </summary>
    private void InitializeComponent() {
	    this.components = new System.ComponentModel.Container();
	    this.panel1 = new System.Windows.Forms.Panel();
	    this.wbM = new System.Windows.Forms.WebBrowser();
	    this.label5 = new System.Windows.Forms.Label();
	    this.timer1 = new System.Windows.Forms.Timer(this.components);
	    this.panel2 = new System.Windows.Forms.Panel();
	    this.panel1.SuspendLayout();
	    this.panel2.SuspendLayout();
	    this.SuspendLayout();
	    // 
	    // panel1
	    // 
	    this.panel1.Controls.Add(this.panel2);
	    this.panel1.Controls.Add(this.label5);
	    this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
	    this.panel1.Location = new System.Drawing.Point(0, 0);
	    this.panel1.Name = "panel1";
	    this.panel1.Size = new System.Drawing.Size(507, 307);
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
	    this.wbM.Size = new System.Drawing.Size(479, 263);
	    this.wbM.TabIndex = 8;
	    this.wbM.WebBrowserShortcutsEnabled = false;
	    this.wbM.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbM_Navigating);
	    this.wbM.NewWindow += new System.ComponentModel.CancelEventHandler(this.wbM_NewWindow);
	    this.wbM.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbM_DocumentCompleted);
	    this.wbM.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.wbM_Navigated);
	    // 
	    // label5
	    // 
	    this.label5.AutoSize = true;
	    this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	    this.label5.Location = new System.Drawing.Point(12, 9);
	    this.label5.Name = "label5";
	    this.label5.Size = new System.Drawing.Size(114, 16);
	    this.label5.TabIndex = 7;
	    this.label5.Text = "License Options:";
	    // 
	    // panel2
	    // 
	    this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
	    | System.Windows.Forms.AnchorStyles.Left) 
	    | System.Windows.Forms.AnchorStyles.Right)));
	    this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
	    this.panel2.Controls.Add(this.wbM);
	    this.panel2.Location = new System.Drawing.Point(12, 28);
	    this.panel2.Name = "panel2";
	    this.panel2.Size = new System.Drawing.Size(483, 267);
	    this.panel2.TabIndex = 9;
	    // 
	    // SecurityWizardStep5
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    this.ClientSize = new System.Drawing.Size(507, 307);
	    this.Controls.Add(this.panel1);
	    this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
	    this.Name = "SecurityWizardStep5";
	    this.Text = "Step1";
	    this.panel1.ResumeLayout(false);
	    this.panel1.PerformLayout();
	    this.panel2.ResumeLayout(false);
	    this.ResumeLayout(false);
    }
    

    private System.ComponentModel.IContainer components = null;


    /// <summary>
    /// Cached page HTML; only the fallback branch of GetDocumentData assigns it, so once it is
    /// non-empty later activations skip the server query.
    /// </summary>
    public string License_Options = "";

    /// <summary>
    /// Template whose {@...@} placeholders are replaced each time Config_File is read; the ST50M
    /// pair is fixed.
    /// </summary>
    private static string _Config_File = "M2G={@M2G@};CFG={@CFG@};LUX={@LUX@};LAX={@LAX@};APP={@APP@};UID={@UID@};ILC={@ILC@};INS={@INS@};ST50M=2;";


    public SecurityWizardStep5()
    {
      //
      // Required for Designer support
      //
      InitializeComponent();
      // Hands panel1 to the base template as the area it shows; the step's own number is 5, and
      // Next and Prev go to steps 6 and 4 by default.
      PanelWorker = panel1;
      StepNumber  = 5;
      StepNextIndex = 6;
      StepPrevIndex = 4;

    }

    //=========================================================== 
    // StepActivate
    //=========================================================== 
    public override void StepActivate()
    {
      base.StepActivate();
      // Both navigation buttons stay disabled, so the user can only move on by clicking a link in
      // the browser; the link handlers re-enable Next before clicking it.
      if (btnPrev != null) btnPrev.Enabled = false;
      if (btnNext != null) btnNext.Enabled = false;
      if (btnClose != null) btnClose.Text = "&Cancel";
      if (lblTitle != null) lblTitle.Text = "Payment && License Options!";
      GetDocumentData();
    }


    //=========================================================== 
    // GetDocumentData
    //=========================================================== 
    public bool GetDocumentData()
    {
      bool bResult = true;
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      // Each value is placed inside single quotes and has its quotes doubled, so a value like a'b
      // becomes a''b. The application id is inserted unquoted as a number.
      if (License_Options == "")
      {
        string tmpCmd = "SELECT dbo.LicenseOptions( '{@UID@}', {@AID@}, '{@CUSTOM@}' ) as LicenseOptions";
        tmpCmd = tmpCmd.Replace("{@UID@}"    , (GALVARA.SYS.mSEX.WLMS_UID.ToString() ?? "").Replace("'", "''"));
        tmpCmd = tmpCmd.Replace("{@AID@}"    , GALVARA.SYS.mSEX.Application_Id.ToString());
        tmpCmd = tmpCmd.Replace("{@CUSTOM@}" , (GALVARA.SYS.mAPP.Application_Instance_Name+GALVARA.SYS.mSEX.WebSerialNumber).Replace("'", "''"));

        string  extCmd = tmpCmd;
        bmssrv.HSP_File hsp;
        if (TestConnection())
        {
          // The result's ID is 0 on success, and the page HTML is read from the first node of the
          // first group. If there are no groups or nodes, the browser keeps its current content
          // and bResult stays true.
          hsp = WLMS.XExecuter(GALVARA.SYS.mSEX.Application_Login, GALVARA.SYS.mSEX.Application_Pass, GALVARA.SYS.mSEX.Application_Id, GALVARA.SYS.mAPP.Application_Instance_Name, "", "", "", extCmd, "SXCOOL");
          if (hsp.ID == 0)
          {
            if (hsp.Groups.Length>0)
            {
              if (hsp.Groups[0].Nodes.Length>0)
              {
                wbM.DocumentText = hsp.Groups[0].Nodes[0].Value;
                bResult = true;
              }      
            }
     
          }
          else
          {
            // A non-zero ID selects the fallback page below.
            bResult = false;
          }
        }
        if (!bResult)
        {
          // The manual exchange link in this page contains EXAFNC, so wbM_Navigating routes a
          // click on it to step 7.
          string tmpDocument = @"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd""> "+
                               @"<html xmlns=""http://www.w3.org/1999/xhtml""> "+
                               @"<head> " +
                               @"<meta content=""text/html; charset=utf-8"" http-equiv=""Content-Type"" />" +
                               @"<title>License Options</title> " +
                               @"<style type=""text/css""> " +
                               @"</style>"+
                               @"</head>"+
                               @"<body> " +
                               @"<p align=""center""> " +
                               @"<b>&nbsp;<!--APP_NAME--> License Options!</b>" +
                               @"</p> " +
                               @"<p>Choose one from the following:</p> " +
                               @"<table style=""width: 100%"" cellpadding=""2"" cellspacing=""2"" border=""0"">" +
                               "\t <tr><td>If you see this message it means that there are no license options available, due to communication problems, software setup or some other reasons. <br />Please choose one of the following: &nbsp; </td>" +
                               "\t </tr>" +
                               @"<tr> " +
                               @"<td>Contact <a href=""mailto:support@licensing.example"">support@licensing.example</a> and request for a license or any deals.</td>" +
                               @" </tr>" +
                               @"<tr> " +
                               @"<td>Manual <a href=""http://www.licensing.example/registration/EXAFNC"">License Code Exchange.</a> (choose this option if you have ALC code)</td>" +
                               @" </tr> " +
                               @"</table> " +
                               @"</body></html>";
          License_Options = tmpDocument;
          wbM.DocumentText = License_Options;
        
        }
      }
      // The wait cursor set above is reset on every path, and the method returns true unless the
      // server reported an error.
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      return bResult;
    }

    private void wbM_Navigating(object sender, System.Windows.Forms.WebBrowserNavigatingEventArgs e)
    {
      // Keywords are matched against the uppercased URL in a fixed order, and llExit makes the
      // first match win. A URL containing both DEMOFNC and EXAFNC is handled as DEMOFNC.
      string tURL = e.Url.ToString();
      string tVALUE  = GALVARA.ExtractSetting("VALUE", tURL);
      bool llExit = false;
      if ((!llExit)&&(tURL.ToUpper().Contains("DEMOFNC")))
      {
        llExit = true;
        try
        {
          // Uppercases the code and strips any existing [S] tag before appending one, so the tag
          // is never doubled: "abc[S]" becomes "ABC", then "ABC[S]".
          GALVARA.SYS.Demo_Code = GALVARA.SYS.Demo_Code.ToUpper().Replace("[S]","");
          GALVARA.SYS.Demo_Code = GALVARA.SYS.Demo_Code + "[S]";
    		  if (this.btnNext != null) 
          {
            // PerformClick does nothing on a disabled button, so Next is enabled first.
            btnNext.Enabled = true; 
            this.StepNextIndex = 8;
            btnNext.PerformClick();
          }
        }
        catch {}
      }
      if ((!llExit)&&(tURL.ToUpper().Contains("EDUFNC")))
      {
        llExit = true;
        try
        {
          // Same as the DEMOFNC branch but with the [E] tag; both go to step 8.
          GALVARA.SYS.Demo_Code = GALVARA.SYS.Demo_Code.ToUpper().Replace("[E]","");
          GALVARA.SYS.Demo_Code = GALVARA.SYS.Demo_Code + "[E]";
    		  if (this.btnNext != null) 
          {
            btnNext.Enabled = true; 
            StepNextIndex = 8;
            btnNext.PerformClick();
          }
        }
        catch {}
      }
      if ((!llExit)&&(tURL.ToUpper().Contains("EXAFNC")))
      {
        llExit = true;
        try
        {
    		  if (this.btnNext != null) 
          {
            btnNext.Enabled = true; 
            StepNextIndex = 7;
            btnNext.PerformClick();
          }
        }
        catch {}
      }
      if ((!llExit)&&(tURL.ToUpper().Contains("EXA999")))
      {
        llExit = true;
        try
        {
          // Step 9 is reached only with a WebRole of 8 or more; otherwise only an error-log entry
          // is written and the wizard stays on this page.
          if (GALVARA.SYS.mSEX.WebRole>=8)
          {
            if (this.btnNext != null) 
            {
              btnNext.Enabled = true; 
              StepNextIndex = 9;
              btnNext.PerformClick();
            }
          }
          else {
            GALVARA.SYS.mLOG.WriteErrLog("You do not have sufficient access level!");
          }
        }
        catch {}
      }
      if ((!llExit)&&(tURL.ToUpper().Contains("EXAPAID")))
      {
        llExit = true;
        try
        {
  		    // Leaves StepNextIndex unchanged, so the wizard goes to 6 from the constructor unless
  		    // an earlier link set another index.
  		    if (this.btnNext != null) 
          {
            btnNext.Enabled = true; 
            // goto next step!
            btnNext.PerformClick();
          }
        }
        catch {}
      }
      if ((!llExit)&&(tURL.ToUpper().Contains("EXADEMO")))
      {
        llExit = true;
        try
        {
  		    if (this.btnNext != null) 
          {
            btnNext.Enabled = true; 
            // goto next step!
            ApplyLicenseOptions();
            btnNext.PerformClick();
          }
        }
        catch {}
      }
      if (llExit)
      {
        // Cancels only recognised links so the browser does not load them; any other URL loads
        // normally.
        e.Cancel = true; 
      }
    }

    /// <summary>
    /// Any attempt to open a new window advances to whatever StepNextIndex holds, and e.Cancel is
    /// not set.
    /// </summary>
    private void wbM_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
    {
      try
      {
		    if (this.btnNext != null) 
        {
          btnNext.Enabled = true; 
          // goto next step!
          btnNext.PerformClick();
        }
      }
      catch {}      
    }

    private void wbM_Navigated(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e)
    {
    }

    private void wbM_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
    {
 
    }

    //=========================================================== 
    // Config_File 
    //=========================================================== 
    internal static string Config_File
    {
      get
      {
        // Builds the string from the template on every read. With WebRole 8 and an empty WLMS_IID
        // it begins M2G=1;CFG=9;LUX=0;LAX=8;, and INS takes the application instance name.
        string tmpResult =  _Config_File;
        tmpResult = tmpResult.Replace("{@M2G@}", "1");
        byte tmpConfig =(byte) (9);
        tmpResult = tmpResult.Replace("{@CFG@}", tmpConfig.ToString());
        tmpResult = tmpResult.Replace("{@LUX@}", "0");
        tmpResult = tmpResult.Replace("{@LAX@}", GALVARA.SYS.mSEX.WebRole.ToString());
        tmpResult = tmpResult.Replace("{@APP@}", GALVARA.SYS.mAPP.Application_Name);
        tmpResult = tmpResult.Replace("{@UID@}", GALVARA.SYS.mSEX.WLMS_UID);
        tmpResult = tmpResult.Replace("{@ILC@}", GALVARA.SYS.mSEX.ILC);
        // A non-empty WLMS_IID, set by a successful login or register below, takes precedence over
        // the instance name for INS.
        if (GALVARA.SYS.mSEX.WLMS_IID != "")
        {
          tmpResult = tmpResult.Replace("{@INS@}", GALVARA.SYS.mSEX.WLMS_IID);
        }
        else
        {
          tmpResult = tmpResult.Replace("{@INS@}", GALVARA.SYS.mAPP.Application_Instance_Name);
        }
        return tmpResult;
      }
    }

    //===========================================================  
    //  ApplyLicenseOptions
    //=========================================================== 
    private bool ApplyLicenseOptions()
    {
      bool bResult = false;
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
      try
      {
        if (TestConnection())
        {

          // Tries to log in to an existing installation first; the "N" argument is passed to both
          // this call and Installation_Register.
          CResponse mRS = WLMS.Installation_Login(GALVARA.SYS.mSEX.WebUser, GALVARA.SYS.mSEX.WebPass, GALVARA.SYS.mSEX.WebDomain, Config_File, "N"); 
          if (mRS.Response_Code == 0)
          {
            bResult = true; ;
            // On success the response message holds settings, and the Instance_Id and PLC values
            // are copied into the shared session for later Config_File reads.
            GALVARA.SYS.mSEX.WLMS_IID = GALVARA.ExtractSetting("Instance_Id", mRS.Response_Msg);
            GALVARA.SYS.mSEX.Authentication_Code = GALVARA.ExtractSetting("PLC", mRS.Response_Msg);
          }
          else
          {
            // A -2002 code is not logged, but the method still falls through to registration like
            // any other failure.
            if (mRS.Response_Code!=-2002) // License Expired!
            {
              System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
              GALVARA.SYS.mLOG.WriteErrLog(mRS.Response_Code.ToString()+" "+GALVARA.ExtractSetting("ERROR", mRS.Response_Msg));
            }
          }
          if (bResult)
          {
            System.Windows.Forms.MessageBox.Show("Previous license has expired!", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
          }
          // When login did not succeed, it registers a new installation with the same user,
          // password, domain and config string, then stores the returned ids the same way.
          if (!bResult)
          {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            mRS = WLMS.Installation_Register(GALVARA.SYS.mSEX.WebUser, GALVARA.SYS.mSEX.WebPass, GALVARA.SYS.mSEX.WebDomain, Config_File, "N"); 
            if (mRS.Response_Code == 0)
            {
              bResult = true; ;
              GALVARA.SYS.mSEX.WLMS_IID = GALVARA.ExtractSetting("Instance_Id", mRS.Response_Msg);
              GALVARA.SYS.mSEX.Authentication_Code = GALVARA.ExtractSetting("PLC", mRS.Response_Msg);
            }
            else
            {
              System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
              GALVARA.SYS.mLOG.WriteErrLog(mRS.Response_Code.ToString()+" "+GALVARA.ExtractSetting("ERROR", mRS.Response_Msg));
            }
          }
          else
          { // RollBack!
            bResult = false;

          }
        }
      }
      catch{}
      System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
      return bResult; 
    }

  }

}
