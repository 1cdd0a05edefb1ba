using System;
using System.Windows.Forms;
using System.Data;

namespace DRADEREX
{
    /// <summary>
    /// The root manager. It owns the other managers and passes Init, Load, Save and Start on to
    /// them. The expected order is PreInit, then Init, then Load, then Start.
    /// </summary>
    public class HSYS : HMAN
    {


        private int _prg_id = 0;
        /// <summary>
        /// This property defines application id.
        /// </summary>
        public int Program_Id
        {
            get { return _prg_id; }
            // The new ID is pushed to every manager, including this one at index 0. This setter
            // must not be used before the constructor has filled Managers, or it throws.
            set
            {
                _prg_id = value;
                for (int i = 0; i < Managers.Length; i++)
                {
                    Managers[i].Application_Id = _prg_id;
                }
            }
        }
        private string _prg_instance_name = "";
        /// <summary>
        /// This property defines application instance name.
        /// </summary>
        public string Program_Instance_Name
        {
            get { return _prg_instance_name; }
            set
            {
                _prg_instance_name = value;
                for (int i = 0; i < Managers.Length; i++)
                {
                    Managers[i].Application_Instance_Name = _prg_instance_name;
                }
            }
        }

        private int _prj_id = 0;
        /// <summary>
        /// This property defines the project id.
        /// </summary>
        public int Project_Id
        {
            get { return _prj_id; }
            set { _prj_id = value; }
        }

        private int _trm_id = 0;
        /// <summary>
        /// This property defines terminal id.
        /// </summary>
        public int Terminal_Id
        {
            get { return _trm_id; }
            set { _trm_id = value; }
        }

        /// <summary>
        /// THis is the application object which holds information about current project struct.
        /// </summary>
        public HAPP mAPP = null;
        /// <summary>
        /// This is the user object which holds information about current user.
        /// </summary>
        public HUSR mUSR = null;
        /// <summary>
        /// This is the log class which helps to export log data to the log file.
        /// </summary>
        public HLOG mLOG = null;
        /// <summary>
        /// This is the initialization class.
        /// </summary>
        public HINI mINI = null;
        /// <summary>
        /// This is the registery engine class.
        /// </summary>
        public HREG mREG = null;
        /// <summary>
        /// This is the XML reader class.
        /// </summary>
        public HXML mXML = null;
        /// <summary>
        /// This is the database managipulators class. You may access many database type regardless to type and in very easy way. 
        /// </summary>
        public HDBA mDBA = null;
        /// <summary>
        /// This is the language and messages engine. 
        /// </summary>
        public HLNG mLNG = null;
        /// <summary>
        /// This is the service set class which helps to manage program services.
        /// </summary>
        public HSEX mSEX = null;

        public HMAN[] Managers = null;

        /// <summary>
        /// Set by the "[CFG]" command-line switch. It makes Start show the config dialog and then
        /// exit.
        /// </summary>
        private bool RequestForCFGReceived = false;

        public string Demo_Code = "";

        public HSYS()
        {
            // Every manager is created before Managers is filled. If any constructor throws,
            // Managers stays null and later loops over it will fail.
            try
            {
                mLOG = new HLOG("generic.log");
                mINI = new HINI();
                mREG = new HREG();
                mXML = new HXML();
                mDBA = new HDBA();
                mLNG = new HLNG();
                mSEX = new HSEX();
                mAPP = new HAPP();
                mUSR = new HUSR();

                // Fixed at 10 entries. Adding a manager means growing this array and the list
                // below together.
                Managers = new HMAN[10];

                // Slot 0 holds this object. The Load, Save and Start loops start at 1 so they do
                // not call themselves again.
                Managers[0] = this;
                Managers[1] = mLOG;
                Managers[2] = mINI;
                Managers[3] = mREG;
                Managers[4] = mXML;
                Managers[5] = mDBA;
                Managers[6] = mLNG;
                Managers[7] = mSEX;
                Managers[8] = mAPP;
                Managers[9] = mUSR;
            }
            catch (Exception eEX)
            {
                HSYSError("Error occured while initializing HSYS! \n" + eEX.Message);
            }
        }

        public void HSYSError(string err_msg)
        {
            // A modal message box is shown, so this blocks and needs an interactive desktop
            // session.
            MessageBox.Show(err_msg + "\nContact Software Provider.", "HSYS Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (mLOG != null) 
            {
                if (mLOG.Enabled) mLOG.WriteLog(err_msg, LOGTP.ERROR);
            }
        }

        /// <summary>
        /// This method initializes the object.
        /// </summary>
        /// <param name="_o_id">Object Id</param>
        /// <param name="_o_name">Object Name</param>
        /// <returns>Ok: true, Error: false</returns>
        public override bool Init(int _o_id, string _o_name, string _o_sname, int _app, int _grp, bool _enable)
        {
            O_Id = _o_id;
            O_Name = _o_name;
            Short_Name = _o_sname;
            Application_Id = _app;
            Group_Id = _grp;
            Enabled = _enable;

            // In XML mode, logs go under CommonApplicationData\Provider\Project\Version\LOGS.
            // Otherwise they go beside the executable. mAPP must already have its names set when
            // this runs.
            if (mREG.UseXML_Instead)
            {
                string dir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                "\\" + GALVARA.SYS.mAPP.Provider_Name +
                "\\" + GALVARA.SYS.mAPP.Project_Name +
                "\\" + GALVARA.SYS.mAPP.Version_Master +
                "\\LOGS";


                // Creates the whole path if needed, and does nothing if it already exists.
                System.IO.Directory.CreateDirectory(dir);
                

                mLOG.FileName = dir + "\\" +
                mAPP.Application_Name +
                "-" + mAPP.Application_Instance_Name +
                ".log";

                mLOG.PurgeFileName = dir + "\\" +
                mAPP.Application_Name +
                "-" + mAPP.Application_Instance_Name +
                "_old.log";
            }
            else
            {
                mLOG.FileName = Application.StartupPath + "\\" +
                mAPP.Application_Name +
                "-" + Application_Instance_Name +
                ".log";

                mLOG.PurgeFileName = Application.StartupPath + "\\" +
                mAPP.Application_Name +
                "-" + Application_Instance_Name +
                "_old.log";
            }

            // Each sub-manager gets the base ID plus its slot number and keeps its own current
            // Enabled flag. Log file names are assigned above, before mLOG.Init is called.
            mLOG.Init(_o_id + 1, _o_name + "LOG", "LOG", _app, _grp, mLOG.Enabled);
            mREG.Init(_o_id + 2, _o_name + "REG", "REG", _app, _grp, mREG.Enabled);
            mDBA.Init(_o_id + 3, _o_name + "DBA", "DBA", _app, _grp, mDBA.Enabled);
            mLNG.Init(_o_id + 4, _o_name + "LNG", "LNG", _app, _grp, mLNG.Enabled);
            mINI.Init(_o_id + 5, _o_name + "CFG", "CFG", _app, _grp, mINI.Enabled);
            mXML.Init(_o_id + 6, _o_name + "XML", "XML", _app, _grp, mXML.Enabled);
            mSEX.Init(_o_id + 7, _o_name + "SS", "SS", _app, _grp, mSEX.Enabled);
            mAPP.Init(_o_id + 8, _o_name + "APP", "APP", _app, _grp, mAPP.Enabled);
            mUSR.Init(_o_id + 9, _o_name + "USR", "USR", _app, _grp, mUSR.Enabled);

            return true;
        }

        /// <summary>
        /// This method works after Init(...) function and loads all managers.
        /// </summary>
        /// <returns>Ok: true, Error: false</returns>
        public override bool Load()
        {
            bool ret = true;

            // Load keeps going after a failure, so every manager gets to load. The result is false
            // if any one of them failed.
            for (int i = 1; i < Managers.Length; i++)
            {
                if (!Managers[i].Load()) ret = false;
            }

            // Runs after the managers have loaded, so mREG is ready to read. The current values
            // act as defaults when the keys are missing. A non-numeric terminal entry throws here.
            Settings = GALVARA.SYS.mREG.GetValue(Short_Name + "_CFG", Settings);
            Terminal_Id = Convert.ToInt32(GALVARA.SYS.mREG.GetValue(Short_Name + "_TERMINAL", Terminal_Id.ToString()));

            return ret;
        }

        /// <summary>
        /// This method saves all managers and the system settings.
        /// </summary>
        /// <returns>Ok: true, Error: false</returns>
        public override bool Save()
        {
            bool ret = true;

            for (int i = 1; i < Managers.Length; i++)
            {
                // In XML mode, mREG is skipped in the loop and saved once at the end. That way the
                // two values written just below are included in the saved file.
                if (mREG.UseXML_Instead && object.ReferenceEquals(Managers[i], mREG))
                {
                    continue;
                }
                if (!Managers[i].Save()) ret = false;
            }

            GALVARA.SYS.mREG.SetValue(Short_Name + "_CFG", Settings);
            GALVARA.SYS.mREG.SetValue(Short_Name + "_TERMINAL", Terminal_Id.ToString());

            if (mREG.UseXML_Instead) {
                if (!mREG.Save()) ret = false;
            }

            return ret;
        }

        /// <summary>
        /// This method works after Load(...) function.
        /// </summary>
        /// <returns>Ok: true, Error: false</returns>
        public override bool Start()
        {
            bool ret = true;

            for (int i = 1; i < Managers.Length; i++)
            {
                if (!Managers[i].Start())
                {
                    ret = false;
                    if ((mLOG != null) && (mLOG.Enabled))
                    {
                        mLOG.WriteErrLog(Managers[i].Short_Name + ":" + Managers[i].Error_Id.ToString() + ":" + Managers[i].DecodeErrMessage(Managers[i].Error_Id));
                    }
                }
            }

            // Config mode: the dialog is shown modally, then the application exits, no matter what
            // the user did in it.
            if (RequestForCFGReceived) {
                FRMS.Config.ShowDialog();
                GALVARA.Application_ExitAllowed = true;
                GALVARA.Application_Exit();
            }

            return ret;
        }

        /// <summary>
        /// This method is the first command of the HSYS. It sets the configuration location
        /// and prepares the registry engine.
        /// </summary>
        /// <returns>
        /// Ok: true, Error: false
        /// </returns>
        public bool PreInit(string APPCFGLOC)
        {
            // Runs before Init. It points mREG at the configuration location and picks registry or
            // XML storage before anything reads settings.
            mREG.MainKey = APPCFGLOC;
            mREG.ResetToLocal();
            // The registry tree is activated only in registry mode.
            if (!mREG.UseXML_Instead)
            {
                mREG.ActivateMainTree();
            }
            return mREG.PreInit();
        }

        /// <summary>
        /// Command-line switches are matched as plain substrings, so for example "VISTA" anywhere
        /// in the line turns on XML mode. VISTA wins over XP if both are present. With neither, the
        /// current mode is kept.
        /// </summary>
        public bool PreInit(string APPCFGLOC, string CMDLINE)
        {
            if (CMDLINE.Contains("VISTA"))
            {
                mREG.UseXML_Instead = true;
            }
            else if (CMDLINE.Contains("XP"))
            {
                mREG.UseXML_Instead = false;
            }

            if (CMDLINE.Contains("[XMLDB]"))
            {
                mREG.UseXML_Database = true;
            }

            if (CMDLINE.Contains("[DEMO]"))
            {
                Demo_Code = "[S]";
            }
            if (CMDLINE.Contains("[CFG]"))
            {
                RequestForCFGReceived = true;
            }

            return this.PreInit(APPCFGLOC);
        }
    }
}
