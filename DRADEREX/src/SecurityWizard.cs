/*
 * Runs a multi-page licensing wizard whose pages are step forms shown in panel3, moving between
 * them by list index. The constructor first checks whether the license web service is reachable
 * and logs in to it. It then wires every step to the shared buttons, title label and panel, and
 * passes the service client and server status to each one. Pages change only when a step raises
 * its GoNext or GoPrev event. The wizard then reads that step's next or previous index, activates
 * the step at that position in StepForms, and records where it came from. Load shows the first
 * step, and closing asks for confirmation unless the active step is final.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRADEREX
{
    public partial class SecurityWizard : Form
    {
        /// <summary>
        /// This is null when the service check was skipped, the service was unreachable, or the
        /// login was rejected.
        /// </summary>
        public DRADEREX.bmssrv.LMS WLMS 
        {
            get { return srv; }
        }
        /// <summary>
        /// When no step is active yet, this is false, so closing before Load still prompts.
        /// </summary>
        private bool Step_Final
        {
            get
            {
                bool _result = false;
                if (StepActive != null) _result= StepActive.FinalStep;
                return _result;
            }
        }

        /// <summary>
        /// Only the first placeholder is filled. The other markers are returned as they are in the
        /// template.
        /// </summary>
        private string Config_File
        {
            get
            {
                string _Result = "";
                _Result = "M2G={@M2G@};CFG={@CFG@};LUX={@LUX@};LAX={@LAX@};APP={@APP@};UID={@UID@};ILC={@ILC@};INS={@INS@};";
                _Result = _Result.Replace("{@M2G@}", "12");
                return _Result;
            }
        }

        public bool ServerOK { get { return _ServerOK; } }


        #region - LMS Service
        private DRADEREX.bmssrv.LMS srv = null;
        /// <summary>
        /// A step's position in this list is the number its StepNextIndex and StepPrevIndex must
        /// name, and it also picks the step's help page number.
        /// </summary>
        private List<SecurityWizardStepTemplate> StepForms = new List<SecurityWizardStepTemplate>();
        private SecurityWizardStepTemplate StepActive = null;


        private int CheatAttempts = 0;

        #endregion Lms service

        #region - Registration variables

        public string Pass = "";
        /// <summary>
        /// StartSRC replaces these defaults with the stored application login before calling
        /// App_Login.
        /// </summary>
        private string AAAL="admin";
        private string AAAP="admin";
        private string AAACFG = "";
        /// <summary>
        /// Set true only after App_Login answers with an accepted response code.
        /// </summary>
        private bool _ServerOK = false;

        #endregion - Registration variables

        #region - Steps

        /// <summary>
        /// They are added to StepForms in this order, giving indexes 0 to 9, with frmA last at
        /// index 9.
        /// </summary>
        SecurityWizardStepT    frm0 = new SecurityWizardStepT();
        SecurityWizardStep1 frm1 = new SecurityWizardStep1();
        SecurityWizardStep2 frm2 = new SecurityWizardStep2();
        SecurityWizardStep3 frm3 = new SecurityWizardStep3();
        SecurityWizardStep4 frm4 = new SecurityWizardStep4();
        SecurityWizardStep5 frm5 = new SecurityWizardStep5();
        SecurityWizardStep6 frm6 = new SecurityWizardStep6();
        SecurityWizardStep7 frm7 = new SecurityWizardStep7();
        SecurityWizardStepX frm8= new SecurityWizardStepX();
        SecurityWizardStepA frmA= new SecurityWizardStepA();

        #endregion -steps

        

        public SecurityWizard()
        {
            InitializeComponent();
            bool _ok = false;
            try
            {
                // When the settings string contains "[O]", no connection is attempted, srv stays
                // null and ServerOK stays false.
                if (!GALVARA.SYS.mSEX.Settings.Contains("[O]"))
                {
                    _ok = StartSRC();
                }
            }
            catch
            {
                // An exception thrown from StartSRC leaves the wizard without a client, so each
                // step receives a null WLMS.
                srv = null;
            }

            try
            {               
                StepForms.Add(frm0);
                StepForms.Add(frm1);
                StepForms.Add(frm2);
                StepForms.Add(frm3);
                StepForms.Add(frm4);
                StepForms.Add(frm5);
                StepForms.Add(frm6);
                StepForms.Add(frm7);
                StepForms.Add(frm8);
                StepForms.Add(frmA);
            }
            catch
            {
            }
            // _n follows the list index, so each help page name ends in the step's two-digit
            // index, for example 08 for frm8.
            int _n = 0;
            foreach (SecurityWizardStepTemplate temp in StepForms)
            {
                temp.btnClose = btnFinish;
                temp.btnNext = this.btnNext;
                temp.btnPrev=this.btnPrevious;
                temp.PanelMain=this.panel3;
                temp.lblTitle=this.lblPageTitle;
                temp.ExChange_GoNext += new SecurityWizardStepTemplateDataExchange(temp_ExChange_GoNext);
                temp.ExChange_GoPrev += new SecurityWizardStepTemplateDataExchange(temp_ExChange_GoPrev);
                temp.ExChange_TestWeb += new SecurityWizardStepTemplateDataExchange(temp_ExChange_TestWeb);
                temp.HelpWebLink="http://www.selrefen.net/registration/step"+_n.ToString("00")+".html";
                // Both values are read once here, after StartSRC has run. This is why the
                // connection attempt must come before this loop.
                temp.WLMS = WLMS;
                temp.SetServerOK(ServerOK);
                _n++;
            }
        }

        void temp_ExChange_TestWeb(object sender, object value)
        {
        }

        /// <summary>
        /// A negative StepPrevIndex leaves the current page in place. An index outside StepForms
        /// throws, which shows the message and exits the application.
        /// </summary>
        void temp_ExChange_GoPrev(object sender, object value)
        {
            if (StepActive != null)
            {
                try
                {
                    int _iP = StepActive.StepPrevIndex;
                    int _Prev = StepActive.StepNumber;
                    if (_iP >= 0)
                    {
                        StepActive = StepForms[_iP];
                        StepActive.StepCameFromStepIndex = _Prev;
                        StepActive.StepActivate();
                    }
                }
                catch
                {
                    MessageBox.Show("Unhandled error / Identified hacking attempt!");
                    Application.Exit();
                }
            }


        }

        /// <summary>
        /// A negative StepNextIndex leaves the current page in place. The page being left is passed
        /// on as StepCameFromStepIndex, so the new step knows which page it came from.
        /// </summary>
        void temp_ExChange_GoNext(object sender, object value)
        {
            if (StepActive != null)
            {
                try
                {
                    int _iN = StepActive.StepNextIndex;
                    int _iC = StepActive.StepNumber;
                    if (_iN >= 0)
                    {
                        StepActive = StepForms[_iN];
                        StepActive.StepCameFromStepIndex=_iC;
                        StepActive.StepActivate();
                    }
                }
                catch
                {
                    MessageBox.Show("Unhandled error / Identified hacking attempt!");
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// The status label reflects the ServerOK value set in the constructor. If the first step
        /// can't be activated, the application exits.
        /// </summary>
        private void SecurityWizard_Load(object sender, EventArgs e)
        {
            try
            {
                if (ServerOK)
                {
                    lblStatus.Text="Web Registration - Available";
                    lblStatus.ForeColor=System.Drawing.Color.Green;
                }
                else
                {
                    lblStatus.Text = "Web Registration - Not Available";
                    lblStatus.ForeColor = System.Drawing.Color.Red;
                }
                StepActive = StepForms[0];
                StepActive.StepActivate();
            }
            catch
            {
                MessageBox.Show("Application failed to initiate!");
                Application.Exit();
            }
        }

        private void SecurityWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Task Manager and Windows shutdown close the form without asking.
            if (e.CloseReason == CloseReason.TaskManagerClosing || e.CloseReason == CloseReason.WindowsShutDown)
            {

            }
            else
            {
                // Every other close, including the Finish button, prompts unless the active step
                // is final, and answering No keeps the wizard open.
                if (!Step_Final)
                {
                    if (MessageBox.Show("Your sure about cancelling licensing process?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void SetupButtons()
        {

      
        }



        /// <summary>
        /// Leaves the decision to the active step. The page changes only in temp_ExChange_GoNext
        /// when the step raises that event.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (StepActive != null)
            {
                StepActive.StepNext();
            }
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (StepActive != null)
            {
                StepActive.StepPrev();                
            }

        }

        /// <summary>
        /// Close triggers SecurityWizard_FormClosing, so Finish on a step that isn't final still
        /// asks for confirmation.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            if (StepActive != null)
            {
                // An empty link does nothing. Otherwise Process.Start hands the address to the
                // shell's default handler.
                if(StepActive.HelpWebLink!="") System.Diagnostics.Process.Start(StepActive.HelpWebLink);
            }
        }

        /// <summary>
        /// Returns true only for an HTTP 200 response. Any exception from creating the request or
        /// from GetResponse, including one for an error status, yields false.
        /// </summary>
        private bool FetchURL(string url, System.Net.IWebProxy iwp20)
        {
            bool _Result = true;
            try
            {
                System.Net.WebRequest _TempReq = System.Net.WebRequest.Create(url);
                _TempReq.Proxy = iwp20;
                System.Net.HttpWebResponse _TempRes = (System.Net.HttpWebResponse)_TempReq.GetResponse();
                if (_TempRes.StatusCode == System.Net.HttpStatusCode.OK)
                {

                }
                else _Result = false;
            }
            catch
            {
                _Result = false;
            }
            return _Result;
        }


        /// <summary>
        /// Probes the service address through the default proxy, then again with credentials taken
        /// from the saved proxy setting. Only if a probe succeeds does it create the client and log
        /// in. The About form stays visible while this runs.
        /// </summary>
        private bool StartSRC()
        {
            bool _ok = false;
            string _U = "";
            string _P = "";
            string _D = "";

            FRMS.About.Show();
            FRMS.About.Refresh();

            System.Net.CredentialCache _creda = new System.Net.CredentialCache();
            // The default proxy object is used for both probes. The second probe adds credentials
            // to it, and the client created below uses the same proxy.
            System.Net.IWebProxy iwp20 = System.Net.WebRequest.DefaultWebProxy;
            //We check default net proxy
            if (FetchURL("http://www.selrefen.net/BMS/LMS/", iwp20))
            {
                _ok = true;
                // These flags are set only when the plain default proxy works, not after the
                // credentialed retry.
                GALVARA.SYS.mSEX.ProxyUsed = false;
                GALVARA.SYS.mSEX.ProxySaved=true;
            }
            else
            {
                GALVARA.SYS.mLOG.WriteErrLog("Failed to connect to SelreFen License Server! Using Default Web Proxy Settings!");
            }

            if (!_ok)
            {
                // U, P and D are passed as user name, password and domain, in the order the
                // NetworkCredential constructor expects.
                _U = GALVARA.ExtractSetting("U", GALVARA.SYS.mSEX.Proxy);
                _P = GALVARA.ExtractSetting("P", GALVARA.SYS.mSEX.Proxy);
                _D = GALVARA.ExtractSetting("D", GALVARA.SYS.mSEX.Proxy);
                iwp20.Credentials = new System.Net.NetworkCredential(_U, _P, _D);
                //We check custom net proxy
                if (FetchURL("http://www.selrefen.net/BMS/LMS/", iwp20))
                {
                    _ok = true;
                }
                else
                {
                    GALVARA.SYS.mLOG.WriteErrLog("Failed to connect to SelreFen License Server! Using Custom Web Proxy Settings! ");
                }
            }
            if (_ok)
            {
                srv = new bmssrv.LMS();
                srv.Proxy = iwp20;
                AAAL = GALVARA.SYS.mSEX.Application_Login;
                AAAP = GALVARA.SYS.mSEX.Application_Pass;
                AAACFG = "APPID=" + GALVARA.SYS.Application_Id.ToString() + ";";
                // The cookie container keeps any cookies App_Login returns, so later calls on this
                // client carry the same session.
                srv.CookieContainer = new System.Net.CookieContainer();
                DRADEREX.bmssrv.CResponse _res = srv.App_Login(AAAL, AAAP, AAACFG);


                // Response codes 0 and -141 both count as success. Any other code drops the
                // client, logs the code and message, and makes the method return false.
                if ((_res.Response_Code == 0) || (_res.Response_Code == -141))
                {
                    _ServerOK = true;
                }
                else
                {
                    srv = null;
                    GALVARA.SYS.mLOG.WriteErrLog("Error: SelreFen License Server: " + _res.Response_Code.ToString() + " " + _res.Response_Msg);
                    _ok = false;
                }
            }
            
            // The About form is hidden on every normal return. An exception thrown above skips
            // this line.
            FRMS.About.Hide();

            return _ok;
        }



    }
}
