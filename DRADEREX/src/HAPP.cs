/*
 * A settings module for the application's names, built on HMAN. Load and Save keep an enabled
 * flag, the company name and the customer name in GALVARA.SYS.mREG under keys prefixed with
 * Short_Name. Start refuses to run a disabled module when MustHave is set. The other name fields
 * are neither read nor written here and keep whatever the host assigns.
 */
using System;

namespace DRADEREX
{
    /// <summary>
    /// Holds the names of the application. The host sets them before PreInit, since they form the
    /// configuration and log paths; Company_Name and Customer_Name are kept in the settings.
    /// </summary>
    public class HAPP : HMAN
    {
        public string Application_Name = "";
        public string Provider_Name = "";
        public string Project_Name = "";
        public string Version_Master = "";
        public string Version_Name = "";
        public string Product_Name = "";
        public string Company_Name = "";
        public string Customer_Name = "";

        public HAPP()
        {
        }

        public override string DecodeErrMessage(int err_id)
        {
            string Rval = "";
            switch (err_id)
            {
                case 0:
                    Rval = "Unexpected Error occured!";
                    break;

                case 1:
                    Rval = "Failed to Open APP!";
                    break;

                default:
                    // Any other id is echoed back, e.g. 7 gives "Unexpected Error APP#7".
                    Rval = "Unexpected Error APP#" + err_id.ToString();
                    break;
            }
            return Rval;
        }

        public override bool Load()
        {
            bool ret = true;
            try
            {
                // The current Enabled state is written into Settings first, so the value passed as
                // GetValue's second argument already reflects it.
                Settings = GALVARA.ReplaceSetting(Settings, "D ", Enabled == true ? " " : "D");
                Settings = GALVARA.SYS.mREG.GetValue(Short_Name + "_CFG", Settings);
                // A capital D anywhere in the loaded text disables the module.
                if (Settings.Contains("D") == true) Enabled = false; else Enabled = true;
                Company_Name = GALVARA.SYS.mREG.GetValue(Short_Name + "_COMPANY", Company_Name);
                Customer_Name = GALVARA.SYS.mREG.GetValue(Short_Name + "_CUSTOMER", Customer_Name);
            }
            catch (Exception exp)
            {
                // Failures are logged twice: the full exception text as an ERROR entry, and the
                // message through WriteErrLog. Values read before the failure stay assigned.
                GALVARA.SYS.mLOG.WriteLog(exp.ToString(), LOGTP.ERROR);
                GALVARA.SYS.mLOG.WriteErrLog(exp.Message);
                ret = false;
            }
            return ret;
        }

        public override bool Save()
        {
            bool ret = true;
            try
            {
                // Settings is refreshed from Enabled before it is stored, so a module switched off
                // in code is saved as disabled.
                Settings = GALVARA.ReplaceSetting(Settings, "D ", Enabled == true ? " " : "D");
                GALVARA.SYS.mREG.SetValue(Short_Name + "_CFG", Settings);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_COMPANY", Company_Name);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_CUSTOMER", Customer_Name);
            }
            catch (Exception exp)
            {
                GALVARA.SYS.mLOG.WriteLog(exp.ToString(), LOGTP.ERROR);
                GALVARA.SYS.mLOG.WriteErrLog(exp.Message);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// When disabled and MustHave is set, fails.
        /// </summary>
        public override bool Start()
        {
            bool ret = true;
            if (Enabled == false && MustHave == true)
            {
                ret = false;
            }
            return ret;
        }
    }
}
