/*
 * Module that keeps its enabled state in a settings string, which is stored under its short name
 * plus "_CFG" through GALVARA.SYS.mREG. Load and Save both fold the Enabled flag into the string
 * before touching storage; Load then derives Enabled back from the string it gets. Start fails
 * only for a module that is both disabled and required. Error ids are turned into fixed texts, and
 * LoadXMLData opens a reader on XMLFile and closes it again.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace DRADEREX
{
    public class HXML : HMAN
    {

        /// <summary>
        /// File name that LoadXMLData hands to XmlTextReader.
        /// </summary>
        public string XMLFile = "generic.xml";

        public HXML() : base() { }

        /// <summary>
        /// Maps 0 and 1 to fixed texts and any other id to a generic text carrying the number; for
        /// example, 7 gives "Unexpected Error XML#7".
        /// </summary>
        public override string DecodeErrMessage(int err_id)
        {
            string _ret = "";

            switch (err_id)
            {
                case 0: // HOM@WH.ERR
                    _ret = "Unexpected Error occured!";
                    break;
                case 1: // HOM@WHL.ERR		
					_ret = "Failed to Open Xml!";
                    break;
                default:
					_ret = "Unexpected Error XML#" + err_id.ToString();
					break;
            }
            return _ret;
        }

        public override bool Load()
        {
            bool _ret = true;
            try
            {
                // Passes "D" to GALVARA.ReplaceSetting when the module is disabled and a space
                // when it is enabled, together with the pattern "D ".
                Settings = GALVARA.ReplaceSetting(Settings, "D ", (Enabled) ? " " : "D");
                Settings = GALVARA.SYS.mREG.GetValue(Short_Name + "_CFG", Settings);
                // A capital D anywhere in the returned string disables the module, so the flag
                // comes from the text and not from its earlier value.
                if (Settings.Contains("D")) Enabled = false; else Enabled = true;
            }
            catch (Exception ex)
            {
                // The full exception goes to the main log and only its message to the error log;
                // Settings and Enabled keep whatever was set before the failure.
                GALVARA.SYS.mLOG.WriteLog(ex.ToString(), LOGTP.ERROR);
                GALVARA.SYS.mLOG.WriteErrLog(ex.Message);
                _ret = false;
            }
            return _ret;
        }

        public override bool Save()
        {
            bool _ret = true;
            try
            {
                // Same folding as in Load, so the stored string always matches the current Enabled
                // flag.
                Settings = GALVARA.ReplaceSetting(Settings, "D ", (Enabled) ? " " : "D");
                GALVARA.SYS.mREG.SetValue(Short_Name + "_CFG", Settings);
            }
            catch (Exception ex)
            {
                GALVARA.SYS.mLOG.WriteLog(ex.ToString(), LOGTP.ERROR);
                GALVARA.SYS.mLOG.WriteErrLog(ex.Message);
                _ret = false;
            }
            return _ret;
        }

        /// <summary>
        /// A disabled module that is not required still returns true.
        /// </summary>
        public override bool Start()
        {
            bool _ret = true;
            if (Enabled)
            {
                _ret = true;
            }
            else
            {
                if (MustHave)
                {
                    _ret = false;
                }
            }
            return _ret;
        }

        private void SaveSubTree(XmlTextWriter xr)
        {
        }


        public void SaveXMLData()
        {
        }

        /// <summary>
        /// Constructs a reader and closes it without reading any nodes. The listed exceptions are
        /// shown in a message box, and any other exception is dropped silently.
        /// </summary>
        public void LoadXMLData()
        {
            XmlTextReader xr = null;
            try
            {
                xr = new XmlTextReader(this.XMLFile);
            }
            catch (ArgumentException aex)
            {
                MessageBox.Show(aex.Message, "Failure Indication", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (InvalidOperationException ioex)
            {
                MessageBox.Show(ioex.Message, "Failure Indication", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (NullReferenceException nrex)
            {
                MessageBox.Show(nrex.Message, "Failure Indication", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (XmlException xex)
            {
                MessageBox.Show(xex.Message, "Failure Indication", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch
            {
            }
            // The reader is null when construction threw, so it is closed only if it was created.
            if (xr != null) xr.Close();
        }







    }
}
