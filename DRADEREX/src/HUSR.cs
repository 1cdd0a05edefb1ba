/*
 * Holds one user's identity, role bounds and location ids, and keeps the id, name, password and
 * settings string in the registry through GALVARA.SYS.mREG. Load reads those values back and
 * derives Enabled and AutoLogin from flag letters in Settings. Save folds the current Enabled and
 * AutoLogin values into Settings before writing everything out. Looking up a missing terminal id
 * and decrypting a password are handed to subscribers of the NoTerminalSet and DecryptIt events.
 * Without a subscriber, these fall back to 0 and an empty string.
 */
using System;
using System.Data;


namespace DRADEREX
{
    public class HUSR : HMAN
    {
        //Members
        private string _UserName = "";
        /// <summary>
        /// Starts as a single space rather than empty, and Load passes it as the fallback when
        /// reading the _UPASS entry.
        /// </summary>
        private string _UserPSW = " ";
        private string _UserFullName = "";
        private string _UserDescription = "";
        private string _User_CFG = "";
        private int _User_Id = 0;
        private UT_Role _Role_Id = UT_Role.Guest;
        /// <summary>
        /// The limit starts at SysAdmin while the user's own role starts at Guest.
        /// </summary>
        private UT_Role _LimitRole_Id = UT_Role.SysAdmin;
        private bool _AutoLogin = false;
        private int _Company_Id = 0;
        private int _Plant_Id = 0;
        private int _Line_Id = 0;
        private int _Terminal_Id = 0;

        private int _User_Type_Id = 0; // for any other user classification

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public string UserPSW
        {
            get { return _UserPSW; }
            set { _UserPSW = value; }
        }

        public string UserFullName
        {
            get { return _UserFullName; }
            set { _UserFullName = value; }
        }

        public string UserDescription
        {
            get { return _UserDescription; }
            set { _UserDescription = value; }
        }

        public string User_CFG
        {
            get { return _User_CFG; }
            set { _User_CFG = value; }
        }

        public int User_Id
        {
            get { return _User_Id; }
            set { _User_Id = value; }
        }
        public int User_Type_Id
        {
            get { return _User_Type_Id; }
            set { _User_Type_Id = value; }
        }

        public UT_Role Role_Id
        {
            get { return _Role_Id; }
            set { _Role_Id = value; }
        }

        public UT_Role LimitRole_Id
        {
            get { return _LimitRole_Id; }
            set { _LimitRole_Id = value; }
        }

        public bool AutoLogin
        {
            get { return _AutoLogin; }
            set { _AutoLogin = value; }
        }

        public int Company_Id
        {
            get { return _Company_Id; }
            set { _Company_Id = value; }
        }

        public int Plant_Id
        {
            get { return _Plant_Id; }
            set { _Plant_Id = value; }
        }

        public int Line_Id
        {
            get { return _Line_Id; }
            set { _Line_Id = value; }
        }

        public int Terminal_Id
        {
            get { return _Terminal_Id; }
            set { _Terminal_Id = value; }
        }

        public event NoTerminalEventHandler NoTerminalSet;
        /// <summary>
        /// Returns 0 when no handler is attached, so a zero terminal id stays zero.
        /// </summary>
        protected virtual int OnNoTerminalSet()
        {
            if (NoTerminalSet != null)
            {
                return NoTerminalSet(this);
            }
            else return 0;
        }

        public event DecryptEventHandler DecryptIt;
        /// <summary>
        /// Returns an empty string when no handler is attached, so Decrypt yields "" unless
        /// Settings contains X.
        /// </summary>
        protected virtual string OnDecrypt(string pass_in)
        {
            if (DecryptIt != null)
            {
                return DecryptIt(this, pass_in);
            }
            else return "";
        }

        /// <summary>
        /// A nonzero id is stored as given, so SetTerminalID(5) returns 5. Only 0 triggers the
        /// NoTerminalSet lookup, and whatever the handler returns, including 0, becomes
        /// Terminal_Id.
        /// </summary>
        public int SetTerminalID(int term_ID)
        {
            if (term_ID == 0)
            {
                term_ID = OnNoTerminalSet();
            }

            Terminal_Id = term_ID;
            return Terminal_Id;
        }

        /// <summary>
        /// Decrypts password
        /// </summary>
        public string Decrypt(string PSW)
        {
            // Starting from the input means that with an X flag the password passes through
            // unchanged.
            string outstr = PSW;
            //Decrypt only if setting has no 'X' parameter
            if (!Settings.Contains("X"))
            {
                outstr = OnDecrypt(PSW);
            }

            return outstr;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public HUSR()
        {

        }

        /// <summary>
        /// Decodes error messages
        /// </summary>
        /// <param name="err_id">Error number</param>
        public override string DecodeErrMessage(int err_id)
        {
            string outstr = "";
            // Only 0 and 1 have fixed texts; any other id, such as 7, yields "Unexpected Error
            // USR#7".
            switch (err_id)
            {
                case 0:  //unexpected error
                    outstr = "Unexpected Error occured!";
                    break;
                case 1:  //Can't open usr
                    outstr = "Failed to Open USR!";
                    break;
                default:
                    outstr = "Unexpected Error USR#" + err_id.ToString();
                    break;
            }
            return outstr;
        }

        /// <summary>
        /// Loads module configuration from Registry
        /// </summary>
        /// <returns>true success; false fail</returns>
        public override bool Load()
        {
            bool outok = true;
            try
            {
                // Each registry key is Short_Name plus a suffix, and the current value is passed
                // as the fallback argument. A non-numeric _UID string makes Convert.ToInt32 throw,
                // which lands in the catch below.
                User_Id = Convert.ToInt32(GALVARA.SYS.mREG.GetValue(this.Short_Name + "_UID", User_Id.ToString()));
                UserName = GALVARA.SYS.mREG.GetValue(this.Short_Name + "_UNAME", UserName);
                UserPSW = GALVARA.SYS.mREG.GetValue(this.Short_Name + "_UPASS", UserPSW);
                // Folding the in-memory Enabled and AutoLogin into Settings first makes the string
                // passed as the _CFG fallback reflect the current state.
                Settings = GALVARA.ReplaceSetting(Settings, "D ", Enabled ? " " : "D");
                Settings = GALVARA.ReplaceSetting(Settings, "A ", AutoLogin ? " " : "A");
                Settings = GALVARA.SYS.mREG.GetValue(this.Short_Name + "_CFG", Settings);
                // Contains searches the whole string, so a D anywhere disables the module. An A
                // anywhere turns AutoLogin off, since A marks that auto-login is not wanted.
                if (Settings.Contains("D")) Enabled = false; else Enabled = true;
                if (Settings.Contains("A")) AutoLogin = false; else AutoLogin = true;
            }
            catch (Exception e)
            {
                // Fields assigned before the exception keep their new values; only the return
                // value reports the failure.
                GALVARA.SYS.mLOG.WriteLog(e.ToString(), LOGTP.ERROR);
                GALVARA.SYS.mLOG.WriteErrLog(e.Message);
                outok = false;
            }
            return outok;
        }

        /// <summary>
        /// Saves module configuration to Registry
        /// </summary>
        /// <returns>true success; false fail</returns>
        public override bool Save()
        {
            bool outok = true;
            try
            {
                GALVARA.SYS.mREG.SetValue(this.Short_Name + "_UID", User_Id.ToString());
                GALVARA.SYS.mREG.SetValue(this.Short_Name + "_UNAME", UserName);
                GALVARA.SYS.mREG.SetValue(this.Short_Name + "_UPASS", UserPSW);

                // Settings is changed in memory as well as written, so a later Load or Decrypt
                // sees these flags.
                Settings = GALVARA.ReplaceSetting(Settings, "D ", Enabled ? " " : "D");
                Settings = GALVARA.ReplaceSetting(Settings, "A ", AutoLogin ? " " : "A");
                GALVARA.SYS.mREG.SetValue(this.Short_Name + "_CFG", Settings);

            }
            catch (Exception e)
            {
                GALVARA.SYS.mLOG.WriteLog(e.ToString(), LOGTP.ERROR);
                GALVARA.SYS.mLOG.WriteErrLog(e.Message);
                outok = false;
            }
            return outok;
        }

        /// <returns>true success; false fail</returns>
        public override bool Start()
        {
            // Returns false only when the module is disabled and MustHave is set; a disabled
            // optional module still reports success.
            bool outok = true;
            if (Enabled)
            {
                outok = true;
            }
            else
            {
                if (MustHave)
                {
                    outok = false;
                }
            }

            return outok;
        }

    }
}
