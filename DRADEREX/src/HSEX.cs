/*
 * Decides whether the application may run under its license and keeps the related settings in
 * storage reached through GALVARA.SYS.mREG, with one key per field built from Short_Name plus a
 * suffix. Load reads the enabled flag, authentication code, stored pass, WLMS identifiers and
 * proxy values, and Save writes the same keys back. Start calls Authorised, which checks the
 * serial decoded from Authentication_Code against one produced locally and, for time-limited
 * codes, an expiry. When that check fails, Start opens dialogs to get a new code. Start expects
 * Load to have filled Settings and Authentication_Code first.
 */
using System;
using System.Windows.Forms;

namespace DRADEREX
{
    public class HSEX : HMAN 
    {
        private string UAAP = "";
        public string WLMS_IID = "";
        public string WLMS_UID = "";
        public string WLMS_CID = "";
        public bool ProxyUsed = true;
        public bool ProxySaved = false;

        public string UCODE = "";
        public string PCODE = "";
        public string VCODE = "";
        public string DCODE = "";

        public string WebUser = "";
        public string WebPass = "";
        public string WebDomain = "";
        public int WebRole = 0;

        public string WebSerialNumber = "";

        public string Proxy = "D=;U=;P=;";

        public string ILC = "";

        public string Authentication_Code = "DEMO";

        public string Application_Login = "admin";
        public string Application_Pass = "admin";
        public int Application_License_Access_Level = 9;
        public string Access_Ends = "";


        public HSEX ()
        {

        }
        /// <summary>
        /// The txt argument is ignored; the check always reads the Authentication_Code field. The
        /// code is decoded, then re-encoded with empty identifiers and the decoded configuration.
        /// Each call also overwrites ILC and WebSerialNumber from the re-encoded result, even when
        /// the check fails.
        /// </summary>
        public bool Authorised (string txt)
        {
            bool xx = false;

            S50N20SecurityDec ww = null;
            S50N20iSecurityEnc www = null;
            S50N20Security wwww = new S50N20Security();
            ww = wwww.S50N20Decode(Authentication_Code, Application_Id);
            www = wwww.S50N20iEncode("", "", "", Application_Id, ww.Configuration, 0, "");
            ILC = www.ILC;
            WebSerialNumber = www.SerialNo;

            if (ww.Error == 0 && www.Error == 0)
            {
                // Success needs both error codes to be zero and the decoded serial to equal the
                // locally produced one.
                if (ww.SerialNo == www.SerialNo)
                {

                    // Configuration mask 8 marks a time-limited code. Without it, a matching
                    // serial is enough.
                    if ((ww.Configuration & 8) > 0)
                    {
                        DateTime tt = new DateTime(2000, 1, 1);
                        tt = tt.AddDays(ww.Registration_Day);

                        // The two subtractions remove up to 200 from MonthToGo. For example, 212
                        // becomes 112 and then 12, while 305 stops at 105.
                        if (ww.MonthToGo > 100) ww.MonthToGo = ww.MonthToGo - 100;
                        if (ww.MonthToGo > 100) ww.MonthToGo = ww.MonthToGo - 100;

                        // Example: Registration_Day 100 and MonthToGo 212 give an expiry of 100
                        // days after the base date plus 12 months. The current time must be
                        // strictly earlier than that expiry.
                        tt = tt.AddMonths(ww.MonthToGo);

                        if (DateTime.Now < tt)
                        {
                            xx = true; 
                        }

                    }
                    else
                    {
                        xx = true;
                    }              
                }
            }
            return xx;
        }

        /// <summary>
        /// Codes without a case fall to the default and get their number appended. For example, 7
        /// gives "Unexpected Error SCX#7".
        /// </summary>
        public override  string DecodeErrMessage (int err_id)
        {
            string rr = "";

            switch (err_id)
            {

                case 0:
                    rr = "Unexpected Error occured!";
                    break;

                case 1:
                    rr = "Failed to Open Security!";
                    break;

                case 2:
                    rr = "Failed to Authenticate! Need a license!";
                    break;

                case 1000:
                    rr = "Authenticating... \nYou will need to restart application in order to complete authentication process.";
                    break;

                case 1001:
                    rr = "Authenticating... \nNew License has been applied!";
                    break;

                case 1004:
                    rr = "Authenticating... \nFailed to establish internet connection for e-Registration!";
                    break;


                default:
                    rr = "Unexpected Error SCX#"+err_id.ToString();
                    break;

            }


            return rr;
        }

        public override bool Load ()
        {
            bool xx = true;

            try
            {
                // The D flag in Settings is set from the current Enabled value before Settings is
                // passed as the fallback for the stored _CFG value.
                Settings = GALVARA.ReplaceSetting(Settings, "D ", (Enabled ? " " : "D"));
                Settings = GALVARA.SYS.mREG.GetValue(Short_Name + "_CFG", Settings);

                // A D anywhere in Settings disables the module, not only one in the flag position.
                if (Settings.Contains("D")) Enabled = false; else Enabled = true;

                // The code is read only when enabled. Otherwise the field keeps its current value,
                // DEMO by default.
                if (Enabled)
                    Authentication_Code = GALVARA.SYS.mREG.GetValue(Short_Name + "_EVA", Authentication_Code);

                UAAP = GALVARA.SYS.mREG.GetValue(Short_Name + "_UAAP", UAAP);

                WLMS_CID = GALVARA.SYS.mREG.GetValue(Short_Name + "_WLMS_CID", WLMS_CID);
                WLMS_UID = GALVARA.SYS.mREG.GetValue(Short_Name + "_WLMS_UID", WLMS_UID);
                WLMS_IID = GALVARA.SYS.mREG.GetValue(Short_Name + "_WLMS_IID", WLMS_IID);
                // Convert.ToBoolean throws on text other than True or False. The catch then logs
                // the error and returns false, and fields read before the failure keep their new
                // values.
                ProxySaved = Convert.ToBoolean(GALVARA.SYS.mREG.GetValue(Short_Name + "_PROXY_SAVED", ProxySaved.ToString()));
                ProxyUsed = Convert.ToBoolean(GALVARA.SYS.mREG.GetValue(Short_Name + "_PROXY_USED", ProxyUsed.ToString()));
                Proxy = GALVARA.SYS.mREG.GetValue(Short_Name + "_PROXY", Proxy);
                



            }
            catch (Exception ex)
            {
                GALVARA.SYS.mLOG.WriteLog(ex.ToString(), 0);
                GALVARA.SYS.mLOG.WriteErrLog(ex.Message);
                xx = false;
            }

            return xx;
        }
        /// <summary>
        /// Save uses the same keys as Load. Because the authentication code is written only while
        /// enabled, the previously stored code is left unchanged when the module is disabled.
        /// </summary>
        public override bool Save ()
        {
            bool xx = true;
            try
            {
               if (Enabled)  GALVARA.SYS.mREG.SetValue(Short_Name + "_EVA", Authentication_Code);
                Settings = GALVARA.ReplaceSetting(Settings, "D ", (Enabled ? " " : "D"));
                GALVARA.SYS.mREG.SetValue(Short_Name + "_CFG", Settings);

                GALVARA.SYS.mREG.SetValue(Short_Name + "_UAAP", UAAP);

                GALVARA.SYS.mREG.SetValue(Short_Name + "_WLMS_CID", WLMS_CID);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_WLMS_UID", WLMS_UID);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_WLMS_IID", WLMS_IID);

                GALVARA.SYS.mREG.SetValue(Short_Name + "_PROXY_SAVED", ProxySaved.ToString());
                GALVARA.SYS.mREG.SetValue(Short_Name + "_PROXY_USED", ProxyUsed.ToString());
                GALVARA.SYS.mREG.SetValue(Short_Name + "_PROXY", Proxy);
                

            }
            catch (Exception ex)
            {
                GALVARA.SYS.mLOG.WriteLog(ex.ToString(), 0);
                GALVARA.SYS.mLOG.WriteErrLog(ex.Message);
                xx = false;
            }

            return xx;
        }

        /// <summary>
        /// Returns true when the license check passes, either at the start or after a dialog
        /// supplies a valid code. It also returns true when Demo_Code carries [S] or [E].
        /// </summary>
        public override bool Start()
        {
            bool xx = false;
            bool ww = false;
            ST50CHOISE at = null;

            FRMS.About.Hide();


            // Dealing Wizard 
            
            if (!Authorised(Authentication_Code))
            {
                // Unless Settings contains [OO], a failed first check opens the wizard. Having
                // shown the wizard suppresses the later dialog branch below.
                if (!Settings.Contains("[OO]"))
                {


                    SecurityWizard tt = new SecurityWizard();

                    tt.Pass = UAAP;
                    tt.ShowDialog();
                    
                    ww = true;

                }
            }



            // Demo_Code is uppercased and each marker is moved to the end, once each, before
            // returning without any license check. For example, "A[S]B" becomes "AB[E][S]".
            // Contains is case-sensitive, so lowercase markers do not take this path.
            if (GALVARA.SYS.Demo_Code.Contains("[S]") || GALVARA.SYS.Demo_Code.Contains("[E]"))
            {
                GALVARA.SYS.Demo_Code = GALVARA.SYS.Demo_Code.ToUpper().Replace("[E]", "");
                GALVARA.SYS.Demo_Code = GALVARA.SYS.Demo_Code + "[E]";

                GALVARA.SYS.Demo_Code = GALVARA.SYS.Demo_Code.ToUpper().Replace("[S]", "");
                GALVARA.SYS.Demo_Code = GALVARA.SYS.Demo_Code + "[S]";

                return true;
            }


            if (Enabled)
            {

                if (Authorised(Authentication_Code))
                {
                    xx = true;
                }

                // The dialogs run only when the second check failed and the wizard was not shown
                // earlier in this call.
                if (!xx && !ww)
                {
                    // With [O], the dialog is given the ILC stored by the last Authorised call. A
                    // non-empty returned PLC replaces the code.
                    if (Settings.Contains("[O]"))
                    {
                        ST50N20ILC tt = new ST50N20ILC();
                        tt.ILC = ILC;
                        tt.ShowDialog();
                        if (tt.PLC != "")
                        {
                            Authentication_Code = tt.PLC; 
                        }
                    }
                    else
                    {

                        // When both WLMS identifiers are stored, an automatic check replaces the
                        // code unless Settings contains [A]. If that code still fails,
                        // TriggerBuyNow runs unless Settings contains [T].
                        if (WLMS_IID != "" && WLMS_UID != "")
                        {
                            at = new ST50CHOISE();
                            at.Pass = UAAP;
                            if (at.WLMS != null)
                            {
                                if (!Settings.Contains("[A]"))
                                {
                                    Authentication_Code = at.AutoCheck();
                                    if (!Authorised(Authentication_Code))
                                    {
                                        if (!Settings.Contains("[T]"))
                                        {
                                            at.TriggerBuyNow();
                                        }
                                    }
                                }

                            }
                        }
                        else
                        {

                            // Without stored identifiers, the interactive dialog is shown. Only an
                            // OK result with a non-empty PLC replaces both the code and UAAP.
                            at = new ST50CHOISE();
                            at.Pass = UAAP;
                            if (at.ShowDialog() == DialogResult.OK)
                            {
                                if (at.PLC != "")
                                {
                                    Authentication_Code = at.PLC; 
                                    UAAP = at.Pass;
                                }
                            }

                        }
                    }

                    // A final check decides the outcome. Error_Id 1000 maps to the restart message
                    // in DecodeErrMessage.
                    if (!Authorised(Authentication_Code))
                    {
                        Error_Id = 1000;
                    }
                    else
                    {
                        xx = true;
                    }
                }

            }
            else
            {
                if (Authentication_Code == DateTime.Now.ToString("MMyyyy-dd-HHMMdd-yyyyMMHH"))
                {
                    xx = true;
                }
            }


            return xx;
        }

        public string CheckVersionAvailability ()
        {


            return "";



        }

    }

}
