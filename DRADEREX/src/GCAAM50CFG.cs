/*
 * Edits the shared GALVARA.SYS settings on one reusable dialog, with one tab and one group box for
 * each settings section plus a tab the host fills itself. GCAAM50CFG_Load copies each section into
 * its controls, and the CheckedChanged handlers of the radio buttons and check boxes then cascade
 * the enable states, so the order of the assignments in Load decides what ends enabled.
 * btnOk_Click copies the controls back, raises CustomPageSaveEvent and calls Save, while
 * btnCancel_Click reloads and refills. The database and licence buttons change GALVARA.SYS
 * straight away, outside this round trip. The licence path and the monitoring check boxes share
 * the single mSEX.Settings string.
 */
using System.Windows.Forms;

namespace DRADEREX
{
    /// <summary>
    /// Settings dialog over GALVARA.SYS: Load copies the stored values into the controls, Ok writes
    /// them back and saves, Close reloads the stored values. The form is hidden rather than closed,
    /// so one instance is reused.
    /// </summary>
    public class GCAAM50CFG : Form
    {
        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TabControl tabControl1;
        private TabPage tabAPP;
        private TabPage tabLOG;
        private Button btnOk;
        private Button btnCancel;
        private TextBox txtAPP_APPNAME;
        private Label label1;
        private TextBox txtAPP_COM;
        private Label label5;
        private TextBox txtAPP_PROD;
        private Label label4;
        private TextBox txtAPP_PROJ;
        private Label label3;
        private TextBox txtAPP_VER;
        private Label label2;
        private TextBox txtAPP_CUS;
        private Label label7;
        private TextBox txtAPP_PROV;
        private Label label6;
        private TextBox txtAPP_INS;
        private Label label8;
        private TextBox txtAPP_ID;
        private Label label9;
        private TextBox txtLOG_UDTC;
        private TextBox txtLOG_LF;
        private Label label12;
        private TabPage tabDBA;
        private TabPage tabREG;
        /// <summary>
        /// CustomPage returns this tab. The designer adds it as the last of the nine tabs and gives
        /// it no controls.
        /// </summary>
        private TabPage tabXML;
        private TabPage tabMON;
        private TabPage tabSEX;
        private TabPage tabUSR;
        private TabPage tabLNG;
        private TextBox txtLOG_PLF;
        private Label label13;
        private CheckBox chLOG_UDTC;
        private Label label14;
        /// <summary>
        /// The label beside it gives the purge size limit and says 0 disables purging.
        /// </summary>
        private NumericUpDown txtLOG_PLEVEL;
        private Label label11;
        private NumericUpDown txtLOG_LEVEL;
        private CheckBox chLOG_SA;
        private CheckBox chLOG_SS;
        private CheckBox chLOG_SF;
        private CheckBox chLOG_SW;
        private CheckBox chLOG_SE;
        private CheckBox chLOG_LD;
        private CheckBox chLOG_LS;
        private CheckBox chLOG_LF;
        private CheckBox chLOG_LW;
        private CheckBox chLOG_LE;
        private CheckBox chLOG_EXIT;
        private Button btnLOG_PLF;
        private Button btnLOG_LF;
        /// <summary>
        /// Both log browse buttons share this dialog, so each sets its filter before showing it.
        /// </summary>
        private OpenFileDialog openFD;
        private Button btnDBA_CS;
        private TextBox txtDBA_CS;
        private Label label10;
        private TextBox txtDBA_DD;
        private Label label15;
        private TextBox txtDBA_UTE;
        private Label label17;
        private TextBox txtDBA_UTS;
        private Label label16;
        private TextBox txtDBA_REP;
        private Label label18;
        private TextBox txtDBA_CUL;
        private Label label20;
        private TextBox txtDBA_DBSF;
        private Label label19;
        private CheckBox chDBA_UQAA;
        /// <summary>
        /// The designer disables this button, and btnOk_Click never reads it.
        /// </summary>
        private RadioButton rbREG_OD;
        private RadioButton rbREG_OX;
        private RadioButton rbREG_OR;
        /// <summary>
        /// This button and rdREG_U are enabled only while rbREG_OR is checked, and each one's
        /// handler unchecks the other.
        /// </summary>
        private RadioButton rbREG_L;
        private RadioButton rdREG_U;
        private TextBox txtDBA_SQL2;
        private Label label22;
        private TextBox txtDBA_SQL1;
        private Label label21;
        /// <summary>
        /// Enabled only while rbREG_OX is checked. It is also read-only, because Load fills it from
        /// CreateMasterPath.
        /// </summary>
        private TextBox txtREG_XFN;
        private Label label23;
        private TextBox txtREG_MAIN;
        private Label label24;
        private Label label25;
        private NumericUpDown txtDBA_ID;
        private Label label26;
        private NumericUpDown txtLNG_ID;
        private TextBox txtLNG_SQL2;
        private Label label27;
        private TextBox txtLNG_SQL1;
        private Label label28;
        private CheckBox chLNG_UQAA;
        private TextBox txtUSR_UN;
        private Label label29;
        private TextBox txtUSR_UP;
        private Label label30;
        private Label label35;
        private NumericUpDown txtUSR_TID;
        private Label label34;
        private NumericUpDown txtUSR_LID;
        private Label label33;
        private NumericUpDown txtUSR_PID;
        private Label label32;
        private NumericUpDown txtUSR_CID;
        private Label label31;
        private NumericUpDown txtUSR_UID;
        private Label label36;
        /// <summary>
        /// A DropDownList of ten role names. The selected index is the UT_Role value in both
        /// directions.
        /// </summary>
        private ComboBox cmbUSR_UR;
        private CheckBox chUSR_AUTO;
        /// <summary>
        /// Stored as the "[A]" tag in mSEX.Settings. It is enabled only while rbSEX_US is checked.
        /// </summary>
        private CheckBox chSEX_AUTO;
        private RadioButton rbSEX_UO;
        private RadioButton rbSEX_US;
        private TextBox txtSEX_PPSW;
        private Label label39;
        private TextBox txtSEX_PDOM;
        private Label label38;
        private TextBox txtSEX_PUSR;
        private Label label37;
        private TextBox txtSEX_ILC;
        private Label label40;
        private TextBox txtSEX_PLC;
        private Label label41;
        private Button btnSEX_RESET;
        private CheckBox chMON_DB;
        private Label label42;
        /// <summary>
        /// Enabled through chMON_SRV and chMON_DB. Load and Ok neither fill this value nor store
        /// it.
        /// </summary>
        private NumericUpDown txtMON_SPORT;
        /// <summary>
        /// The designer disables this box, and chMON_DB's handler enables it.
        /// </summary>
        private CheckBox chMON_SRV;
        private CheckBox chMON_MON;
        private Label label43;
        private NumericUpDown txtMON_TICK;
        private CheckBox chMON_SILENT;
        /// <summary>
        /// Load enables each group from its section's Enabled flag, so a disabled section is shown
        /// but cannot be edited. grpMON instead follows the M letter in mSEX.Settings.
        /// </summary>
        private GroupBox grpAPP;
        private GroupBox grpLOG;
        private GroupBox grpDBA;
        private GroupBox grpLNG;
        private GroupBox grpCFG;
        private GroupBox grpUSR;
        private GroupBox grpSEX;
        private GroupBox grpMON;
        private Button btnLOG_LF_OPEN;

        /// <summary>
        /// Hosts place their own controls on this tab, then fill and store them through
        /// CustomPageLoadEvent and CustomPageSaveEvent.
        /// </summary>
        public TabPage CustomPage
        {
            // The host's controls live on this page, so CustomPageLoadEvent and
            // CustomPageSaveEvent can reach them through the form that is passed to them.
            get { return this.tabXML; }
        }
        /// <summary>
        /// Raised with this form as its argument at the end of every fill, including the fill that
        /// btnCancel_Click triggers.
        /// </summary>
        public event AMSCFG_Handler CustomPageLoadEvent;
        /// <summary>
        /// Raised only from btnOk_Click, just before GALVARA.SYS.Save.
        /// </summary>
        public event AMSCFG_Handler CustomPageSaveEvent;

        /// <summary>
        /// Only the controls are built here. Their values come from GALVARA.SYS when Form.Load runs
        /// on the first show.
        /// </summary>
        public GCAAM50CFG()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer makes this the form's CancelButton, so Escape also runs it and does the
        /// same reload and refill.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // The connection and licence buttons write straight into GALVARA.SYS, so reloading here
            // drops those changes unless Ok saved them first.
            GALVARA.SYS.Load();
            // Form.Load runs once per instance, so the controls are refilled here from the
            // reloaded settings; a later show then drops the discarded edits.
            GCAAM50CFG_Load(sender, e);
            this.Hide();
        }

        /// <summary>
        /// This is the form's AcceptButton, so Enter also runs it. It writes back only the editable
        /// fields. The read-only application fields, the registry key and the XML path are shown by
        /// Load but never copied back.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            GALVARA.SYS.mAPP.Customer_Name = txtAPP_CUS.Text;
            // An empty instance name is stored as "0".
            GALVARA.SYS.Program_Instance_Name = txtAPP_INS.Text == "" ? "0" : txtAPP_INS.Text;
            GALVARA.SYS.mAPP.Company_Name = txtAPP_COM.Text;

            // NumericUpDown.Value is decimal; these fields have no decimal places, so the casts
            // keep whole numbers.
            GALVARA.SYS.mLOG.LimitLevel = (int)txtLOG_LEVEL.Value;
            // The text is copied as typed, and an empty box stores an empty file name.
            GALVARA.SYS.mLOG.FileName = txtLOG_LF.Text;
            // The label treats 0 as disabling the purge. This method stores 0 like any other
            // number.
            GALVARA.SYS.mLOG.PurgeAfter = (int)txtLOG_PLEVEL.Value;
            GALVARA.SYS.mLOG.PurgeFileName = txtLOG_PLF.Text;
            GALVARA.SYS.mLOG.FileNameDateTimeFormat = txtLOG_UDTC.Text;
            GALVARA.SYS.mLOG.DropOutOnError = chLOG_EXIT.Checked;
            GALVARA.SYS.mLOG.SQLDataLog = chLOG_LD.Checked;
            GALVARA.SYS.mLOG.ErrorLog = chLOG_LE.Checked;
            GALVARA.SYS.mLOG.FunctionLog = chLOG_LF.Checked;
            GALVARA.SYS.mLOG.SQLLog = chLOG_LS.Checked;
            GALVARA.SYS.mLOG.WarningLog = chLOG_LW.Checked;
            GALVARA.SYS.mLOG.ShowEachEntry = chLOG_SA.Checked;
            GALVARA.SYS.mLOG.ShowErrors = chLOG_SE.Checked;
            GALVARA.SYS.mLOG.ShowFunction = chLOG_SF.Checked;
            GALVARA.SYS.mLOG.ShowSQL = chLOG_SS.Checked;
            GALVARA.SYS.mLOG.ShowWarning = chLOG_SW.Checked;
            GALVARA.SYS.mLOG.UseDateTimeInFileName = chLOG_UDTC.Checked;

            GALVARA.SYS.mDBA.UseQuickSQLArray = chDBA_UQAA.Checked;
            GALVARA.SYS.mDBA.ConnectionString = txtDBA_CS.Text;
            GALVARA.SYS.mDBA.CultureCode = txtDBA_CUL.Text;
            GALVARA.SYS.mDBA.DateSqlFormat = txtDBA_DBSF.Text;
            GALVARA.SYS.mDBA.DateDelimiter = txtDBA_DD.Text;
            GALVARA.SYS.mDBA.Text2AReplace = txtDBA_REP.Text;
            GALVARA.SYS.mDBA.TextUniDelimiterEnd = txtDBA_UTE.Text;
            GALVARA.SYS.mDBA.TextUniDelimiter = txtDBA_UTS.Text;
            GALVARA.SYS.mDBA.ServiceSQL001 = txtDBA_SQL1.Text;
            GALVARA.SYS.mDBA.ServiceSQL002 = txtDBA_SQL2.Text;
            GALVARA.SYS.mDBA.Group_Id = (int)txtDBA_ID.Value;

            // Registry storage is stored whenever XML is not selected. Database storage stays off
            // either way, so the XML flag decides it.
            GALVARA.SYS.mREG.UseXML_Instead = rbREG_OX.Checked;
            // Database storage is never chosen from here, and rbREG_OD is disabled in the
            // designer.
            GALVARA.SYS.mREG.UseDBRegistry = false;

            GALVARA.SYS.mLNG.Group_Id = (int)txtLNG_ID.Value;
            GALVARA.SYS.mLNG.ServiceSQL001 = txtLNG_SQL1.Text;
            GALVARA.SYS.mLNG.ServiceSQL002 = txtLNG_SQL2.Text;

            // The combo items must stay in the same order as the UT_Role values, because the index
            // is cast straight to the role. With nothing selected the index is -1.
            GALVARA.SYS.mUSR.Role_Id = (UT_Role)cmbUSR_UR.SelectedIndex;
            // The ID boxes allow 0 to 65000, so each cast to int always fits.
            GALVARA.SYS.mUSR.Company_Id = (int)txtUSR_CID.Value;
            GALVARA.SYS.mUSR.Line_Id = (int)txtUSR_LID.Value;
            GALVARA.SYS.mUSR.Plant_Id = (int)txtUSR_PID.Value;
            GALVARA.SYS.mUSR.Terminal_Id = (int)txtUSR_TID.Value;
            GALVARA.SYS.mUSR.User_Id = (int)txtUSR_UID.Value;
            GALVARA.SYS.mUSR.UserName = txtUSR_UN.Text;
            GALVARA.SYS.mUSR.UserPSW = txtUSR_UP.Text;
            GALVARA.SYS.mUSR.AutoLogin = chUSR_AUTO.Checked;

            // Settings is a string of tags, e.g. auto refresh plus the manual path gives
            // "[A][OLDSOX]". Load reads it back with Contains, so btnSEX_RESET_Click must build it
            // the same way. The monitoring letters M, S, R and X follow the tags.
            string settings = chSEX_AUTO.Checked ? "[A]" : "";
            // The standard path adds no tag. Load treats a missing "[OLDSOX]" as the standard
            // path.
            settings += rbSEX_UO.Checked ? "[OLDSOX]" : "";
            // Example: auto refresh, the standard path, Connect and Register checked give "[A]MR".
            // Load removes "[A]", which leaves "MR", so chMON_MON and chMON_DB end checked and
            // chMON_SILENT and chMON_SRV unchecked.
            settings += (chMON_MON.Checked ? "M" : "") + (chMON_SILENT.Checked ? "S" : "") + (chMON_DB.Checked ? "R" : "") + (chMON_SRV.Checked ? "X" : "");
            GALVARA.SYS.mSEX.ILC = txtSEX_ILC.Text;
            GALVARA.SYS.mSEX.Settings = settings;
            // Example: domain "dom", user "usr", password "pw" gives "D=dom;U=usr;P=pw;". Load
            // splits it by key through GALVARA.ExtractSetting.
            GALVARA.SYS.mSEX.Proxy = "D=" + txtSEX_PDOM.Text + ";U=" + txtSEX_PUSR.Text + ";P=" + txtSEX_PPSW.Text + ";";
            // The licence code is taken from txtSEX_PLC. btnSEX_RESET_Click may have refilled that
            // box from Start's result.
            GALVARA.SYS.mSEX.Authentication_Code = txtSEX_PLC.Text;

            // This runs before Save so that values the custom page writes into GALVARA.SYS are stored
            // with the rest.
            if (CustomPageSaveEvent != null)
            {
                CustomPageSaveEvent(this);
            }
            GALVARA.SYS.Save();
            this.Hide();
        }

        /// <summary>
        /// Runs on the first show through Form.Load, and again from btnCancel_Click after
        /// GALVARA.SYS.Load. Each section sets its group's Enabled state first and then fills the
        /// controls, and values that a control's range cannot hold throw here.
        /// </summary>
        private void GCAAM50CFG_Load(object sender, System.EventArgs e)
        {
            FRMS.About.Hide();

            grpAPP.Enabled = GALVARA.SYS.mAPP.Enabled;
            txtAPP_APPNAME.Text = GALVARA.SYS.mAPP.Application_Name;
            txtAPP_COM.Text = GALVARA.SYS.mAPP.Company_Name;
            txtAPP_CUS.Text = GALVARA.SYS.mAPP.Customer_Name;
            txtAPP_PROD.Text = GALVARA.SYS.mAPP.Product_Name;
            txtAPP_PROJ.Text = GALVARA.SYS.mAPP.Project_Name;
            txtAPP_PROV.Text = GALVARA.SYS.mAPP.Provider_Name;
            txtAPP_VER.Text = GALVARA.SYS.mAPP.Version_Name;
            txtAPP_INS.Text = GALVARA.SYS.Program_Instance_Name;
            // Shown as text in a read-only box and never parsed back.
            txtAPP_ID.Text = GALVARA.SYS.mAPP.Application_Id.ToString();

            grpLOG.Enabled = GALVARA.SYS.mLOG.Enabled;
            // Value throws ArgumentOutOfRangeException outside Minimum..Maximum. The two log
            // fields keep the default 0 to 100, and the ID fields go up to 65000.
            txtLOG_LEVEL.Value = GALVARA.SYS.mLOG.LimitLevel;
            txtLOG_LF.Text = GALVARA.SYS.mLOG.FileName;
            txtLOG_PLEVEL.Value = GALVARA.SYS.mLOG.PurgeAfter;
            txtLOG_PLF.Text = GALVARA.SYS.mLOG.PurgeFileName;
            txtLOG_UDTC.Text = GALVARA.SYS.mLOG.FileNameDateTimeFormat;
            chLOG_EXIT.Checked = GALVARA.SYS.mLOG.DropOutOnError;
            chLOG_LD.Checked = GALVARA.SYS.mLOG.SQLDataLog;
            chLOG_LE.Checked = GALVARA.SYS.mLOG.ErrorLog;
            chLOG_LF.Checked = GALVARA.SYS.mLOG.FunctionLog;
            chLOG_LS.Checked = GALVARA.SYS.mLOG.SQLLog;
            chLOG_LW.Checked = GALVARA.SYS.mLOG.WarningLog;
            chLOG_SA.Checked = GALVARA.SYS.mLOG.ShowEachEntry;
            chLOG_SE.Checked = GALVARA.SYS.mLOG.ShowErrors;
            chLOG_SF.Checked = GALVARA.SYS.mLOG.ShowFunction;
            chLOG_SS.Checked = GALVARA.SYS.mLOG.ShowSQL;
            chLOG_SW.Checked = GALVARA.SYS.mLOG.ShowWarning;
            chLOG_UDTC.Checked = GALVARA.SYS.mLOG.UseDateTimeInFileName;

            grpDBA.Enabled = GALVARA.SYS.mDBA.Enabled;
            chDBA_UQAA.Checked = GALVARA.SYS.mDBA.UseQuickSQLArray;
            txtDBA_CS.Text = GALVARA.SYS.mDBA.ConnectionString;
            txtDBA_CUL.Text = GALVARA.SYS.mDBA.CultureCode;
            txtDBA_DBSF.Text = GALVARA.SYS.mDBA.DateSqlFormat;
            txtDBA_DD.Text = GALVARA.SYS.mDBA.DateDelimiter;
            txtDBA_REP.Text = GALVARA.SYS.mDBA.Text2AReplace;
            txtDBA_UTE.Text = GALVARA.SYS.mDBA.TextUniDelimiterEnd;
            txtDBA_UTS.Text = GALVARA.SYS.mDBA.TextUniDelimiter;
            txtDBA_SQL1.Text = GALVARA.SYS.mDBA.ServiceSQL001;
            txtDBA_SQL2.Text = GALVARA.SYS.mDBA.ServiceSQL002;
            txtDBA_ID.Value = GALVARA.SYS.mDBA.Group_Id;

            // This group holds all five storage radio buttons, so disabling it also locks the
            // storage choice.
            grpCFG.Enabled = GALVARA.SYS.mREG.Enabled;
            // Toggle both buttons so the CheckedChanged handlers update dependent controls.
            if (GALVARA.SYS.mREG.UseXML_Instead)
            {
                // Trace for XML: checking OR runs its handler, which enables the registry
                // controls. Checking OX then leaves OR unchecked, so OR's handler disables them
                // again and OX's handler enables the file name controls.
                rbREG_OR.Checked = true;
                rbREG_OX.Checked = true;
                // This fixes the final state even though the handler of the last-checked button
                // has already cleared it.
                rbREG_OR.Checked = false;
            }
            else
            {
                // The same pattern, reversed: the button that must end checked is set true second,
                // so its handler runs last and decides the enable states.
                rbREG_OX.Checked = true;
                rbREG_OR.Checked = true;
                rbREG_OX.Checked = false;
            }
            txtREG_MAIN.Text = GALVARA.SYS.mREG.MainKey;
            // This shows the computed path and is read-only. Ok does not save it.
            txtREG_XFN.Text = GALVARA.SYS.mREG.CreateMasterPath();

            grpLNG.Enabled = GALVARA.SYS.mLNG.Enabled;
            txtLNG_ID.Value = GALVARA.SYS.mLNG.Group_Id;
            txtLNG_SQL1.Text = GALVARA.SYS.mLNG.ServiceSQL001;
            txtLNG_SQL2.Text = GALVARA.SYS.mLNG.ServiceSQL002;

            // Several assignments in this section can throw on stored values that the controls
            // cannot hold: the role index, and any ID above 65000.
            grpUSR.Enabled = GALVARA.SYS.mUSR.Enabled;
            // SelectedIndex throws ArgumentOutOfRangeException unless the stored role is between
            // -1 and 9, the index range of the ten combo items.
            cmbUSR_UR.SelectedIndex = (int)GALVARA.SYS.mUSR.Role_Id;
            txtUSR_CID.Value = GALVARA.SYS.mUSR.Company_Id;
            txtUSR_LID.Value = GALVARA.SYS.mUSR.Line_Id;
            txtUSR_PID.Value = GALVARA.SYS.mUSR.Plant_Id;
            txtUSR_TID.Value = GALVARA.SYS.mUSR.Terminal_Id;
            txtUSR_UID.Value = GALVARA.SYS.mUSR.User_Id;
            txtUSR_UN.Text = GALVARA.SYS.mUSR.UserName;
            // The box masks the text with '*', but it holds the stored password itself.
            txtUSR_UP.Text = GALVARA.SYS.mUSR.UserPSW;
            chUSR_AUTO.Checked = GALVARA.SYS.mUSR.AutoLogin;

            grpSEX.Enabled = GALVARA.SYS.mSEX.Enabled;
            // Settings must not be null here, because Contains is called on it directly.
            chSEX_AUTO.Checked = GALVARA.SYS.mSEX.Settings.Contains("[A]");
            // This is the registry pattern again. The button that must end checked is set second,
            // so rbSEX_US_CheckedChanged runs and leaves the proxy and auto refresh fields enabled
            // only for the standard path.
            if (GALVARA.SYS.mSEX.Settings.Contains("[OLDSOX]"))
            {
                rbSEX_US.Checked = true;
                rbSEX_UO.Checked = true;
                rbSEX_US.Checked = false;
            }
            else
            {
                rbSEX_UO.Checked = true;
                rbSEX_US.Checked = true;
                rbSEX_UO.Checked = false;
            }
            txtSEX_ILC.Text = GALVARA.SYS.mSEX.ILC;
            txtSEX_PDOM.Text = GALVARA.ExtractSetting("D", GALVARA.SYS.mSEX.Proxy);
            txtSEX_PUSR.Text = GALVARA.ExtractSetting("U", GALVARA.SYS.mSEX.Proxy);
            txtSEX_PPSW.Text = GALVARA.ExtractSetting("P", GALVARA.SYS.mSEX.Proxy);
            txtSEX_PLC.Text = GALVARA.SYS.mSEX.Authentication_Code;

            // The monitoring options are single-letter substring tests on the same Settings
            // string, with the bracketed tags such as "[OLDSOX]" taken out first.
            string monitoring = System.Text.RegularExpressions.Regex.Replace(GALVARA.SYS.mSEX.Settings, @"\[[^\]]*\]", "");
            // The tags are stripped because "[OLDSOX]" contains S and X. Without this step, the
            // manual licence path alone would check chMON_SILENT and chMON_SRV.
            grpMON.Enabled = monitoring.Contains("M");
            // Each box is toggled on and then off so its CheckedChanged handler runs whatever the
            // designer state. Every box starts unchecked, and the enable states of the dependent
            // controls match.
            chMON_MON.Checked = true;
            chMON_MON.Checked = false;
            chMON_SRV.Checked = true;
            chMON_SRV.Checked = false;
            chMON_DB.Checked = true;
            chMON_DB.Checked = false;
            // chMON_SILENT has no handler and controls nothing, so it is set once with no toggle.
            chMON_SILENT.Checked = monitoring.Contains("S");
            chMON_MON.Checked = monitoring.Contains("M");
            // chMON_DB's handler rewrites the enable state of every other monitoring control. It
            // runs after chMON_MON's, so its result wins for label43 and txtMON_TICK, and
            // chMON_SRV on the next line decides label42 and txtMON_SPORT. Each handler runs only
            // if the value actually changes.
            chMON_DB.Checked = monitoring.Contains("R");
            chMON_SRV.Checked = monitoring.Contains("X");

            // This runs last, so the custom page sees the built-in tabs already filled.
            if (CustomPageLoadEvent != null)
            {
                CustomPageLoadEvent(this);
            }
        }

        /// <summary>
        /// Only the text box changes. Cancelling the dialog keeps the old text, and nothing is
        /// stored until Ok.
        /// </summary>
        private void btnLOG_LF_Click(object sender, System.EventArgs e)
        {
            // openFD is shared by both browse buttons, so the filter is set again each time.
            openFD.Filter = "Log Files|*.log|All Files|*.*";
            if (openFD.ShowDialog() == DialogResult.OK)
            {
                txtLOG_LF.Text = openFD.FileName;
            }
        }

        /// <summary>
        /// Same as btnLOG_LF_Click, but it fills the purge file box.
        /// </summary>
        private void btnLOG_PLF_Click(object sender, System.EventArgs e)
        {
            openFD.Filter = "Log Files|*.log|All Files|*.*";
            if (openFD.ShowDialog() == DialogResult.OK)
            {
                txtLOG_PLF.Text = openFD.FileName;
            }
        }

        /// <summary>
        /// Changes mDBA immediately, outside the Ok and Close round trip. On success only txtDBA_CS
        /// shows the new string. On failure the box keeps the earlier text, which matches the
        /// restored string.
        /// </summary>
        private void btnDBA_CS_Click(object sender, System.EventArgs e)
        {
            // The current state is kept so the connection can be left open or closed as it was
            // before the click.
            bool wasOpen = GALVARA.SYS.mDBA.IsOpen;
            string oldConnectionString = GALVARA.SYS.mDBA.ConnectionString;
            // Open(true) runs with an empty connection string. The old string is put back if it
            // fails.
            GALVARA.SYS.mDBA.ConnectionString = "";
            // The connection is closed first, so Open(true) starts from a closed connection
            // whether or not it was open before.
            if (wasOpen) GALVARA.SYS.mDBA.Close();
            if (GALVARA.SYS.mDBA.Open(true))
            {
                txtDBA_CS.Text = GALVARA.SYS.mDBA.ConnectionString;
            }
            else
            {
                GALVARA.SYS.mDBA.ConnectionString = oldConnectionString;
            }
            // This restores the earlier state. The connection is reopened if it had been open, or
            // the one Open(true) may have left open is closed.
            if (wasOpen)
            {
                // Open(false) uses whatever string mDBA holds now: the new one after success, or
                // the restored one after failure.
                if (!GALVARA.SYS.mDBA.IsOpen)
                {
                    GALVARA.SYS.mDBA.Open(false);
                }
            }
            else
            {
                GALVARA.SYS.mDBA.Close();
            }
        }

        /// <summary>
        /// Together with rbREG_L_CheckedChanged, this keeps at most one of the two location buttons
        /// checked.
        /// </summary>
        private void rdREG_U_CheckedChanged(object sender, System.EventArgs e)
        {
            // The handler acts only when its button becomes checked. Unchecking the partner fires
            // the partner's handler, which then does nothing, so the two don't call each other
            // endlessly.
            if (rdREG_U.Checked) rbREG_L.Checked = !rdREG_U.Checked;
        }

        /// <summary>
        /// This mirrors rdREG_U_CheckedChanged.
        /// </summary>
        private void rbREG_L_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbREG_L.Checked) rdREG_U.Checked = !rbREG_L.Checked;
        }

        /// <summary>
        /// rbREG_OR is the only button that enables the main key box and the location buttons. The
        /// other storage handlers affect them only by unchecking it.
        /// </summary>
        private void rbREG_OR_CheckedChanged(object sender, System.EventArgs e)
        {
            // The guard stops the handlers of the three storage buttons from re-entering each
            // other. The enable lines below run on both check and uncheck.
            if (rbREG_OR.Checked)
            {
                rbREG_OX.Checked = !rbREG_OR.Checked;
                rbREG_OD.Checked = !rbREG_OR.Checked;
            }
            rdREG_U.Enabled = rbREG_OR.Checked;
            rbREG_L.Enabled = rbREG_OR.Checked;
            label24.Enabled = rbREG_OR.Checked;
            txtREG_MAIN.Enabled = rbREG_OR.Checked;
        }

        /// <summary>
        /// Enables the XML file name controls while this button is checked, and disables them when
        /// it is unchecked.
        /// </summary>
        private void rbREG_OX_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbREG_OX.Checked)
            {
                rbREG_OR.Checked = !rbREG_OX.Checked;
                rbREG_OD.Checked = !rbREG_OX.Checked;
            }
            label23.Enabled = rbREG_OX.Checked;
            txtREG_XFN.Enabled = rbREG_OX.Checked;
        }

        /// <summary>
        /// This button only unchecks the other two storage buttons. It has no controls to enable.
        /// </summary>
        private void rbREG_OD_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbREG_OD.Checked)
            {
                rbREG_OX.Checked = !rbREG_OD.Checked;
                rbREG_OR.Checked = !rbREG_OD.Checked;
            }
        }

        private void rbSEX_US_CheckedChanged(object sender, System.EventArgs e)
        {
            // This handler alone drives the enable state of the auto refresh and proxy fields.
            // Checking rbSEX_UO unchecks this one, which disables them here.
            if (rbSEX_US.Checked) rbSEX_UO.Checked = !rbSEX_US.Checked;
            chSEX_AUTO.Enabled = rbSEX_US.Checked;
            txtSEX_PDOM.Enabled = rbSEX_US.Checked;
            txtSEX_PPSW.Enabled = rbSEX_US.Checked;
            txtSEX_PUSR.Enabled = rbSEX_US.Checked;
        }

        /// <summary>
        /// Changes no enable states itself. Unchecking rbSEX_US runs that button's handler, which
        /// does the disabling.
        /// </summary>
        private void rbSEX_UO_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbSEX_UO.Checked) rbSEX_US.Checked = !rbSEX_UO.Checked;
        }

        /// <summary>
        /// Works on GALVARA.SYS.mSEX directly. Ok stores the result, and Close reloads the stored
        /// values and drops it.
        /// </summary>
        private void btnSEX_RESET_Click(object sender, System.EventArgs e)
        {
            // The three WLMS ids are kept so they can be put back if Start fails. Settings and
            // Proxy are built the same way as in btnOk_Click.
            string oldCid = GALVARA.SYS.mSEX.WLMS_CID;
            string oldIid = GALVARA.SYS.mSEX.WLMS_IID;
            string oldUid = GALVARA.SYS.mSEX.WLMS_UID;
            // Unlike btnOk_Click, this adds no monitoring letters, so mSEX.Settings holds only the
            // tags until Ok rebuilds the full string.
            string settings = chSEX_AUTO.Checked ? "[A]" : "";
            settings += rbSEX_UO.Checked ? "[OLDSOX]" : "";
            GALVARA.SYS.mSEX.Settings = settings;
            GALVARA.SYS.mSEX.Proxy = "D=" + txtSEX_PDOM.Text + ";U=" + txtSEX_PUSR.Text + ";P=" + txtSEX_PPSW.Text + ";";
            // On failure only the three ids are put back. Authentication_Code, Settings and Proxy
            // keep the values set here.
            GALVARA.SYS.mSEX.Authentication_Code = "";
            GALVARA.SYS.mSEX.WLMS_CID = "";
            GALVARA.SYS.mSEX.WLMS_IID = "";
            GALVARA.SYS.mSEX.WLMS_UID = "";
            // Start runs against the cleared ids. On success the fields are refreshed from
            // whatever Start leaves in mSEX.
            if (!GALVARA.SYS.mSEX.Start())
            {
                GALVARA.SYS.mSEX.WLMS_CID = oldCid;
                GALVARA.SYS.mSEX.WLMS_IID = oldIid;
                GALVARA.SYS.mSEX.WLMS_UID = oldUid;
            }
            else
            {
                // Start may rewrite the ILC, the proxy and the licence code, so all five licence
                // boxes are refreshed from mSEX.
                txtSEX_ILC.Text = GALVARA.SYS.mSEX.ILC;
                txtSEX_PDOM.Text = GALVARA.ExtractSetting("D", GALVARA.SYS.mSEX.Proxy);
                txtSEX_PUSR.Text = GALVARA.ExtractSetting("U", GALVARA.SYS.mSEX.Proxy);
                txtSEX_PPSW.Text = GALVARA.ExtractSetting("P", GALVARA.SYS.mSEX.Proxy);
                txtSEX_PLC.Text = GALVARA.SYS.mSEX.Authentication_Code;
            }
        }

        /// <summary>
        /// chMON_DB gates every other monitoring control. Clearing it disables them all, whatever
        /// chMON_SRV and chMON_MON show.
        /// </summary>
        private void chMON_DB_CheckedChanged(object sender, System.EventArgs e)
        {
            chMON_SRV.Enabled = chMON_DB.Checked;
            chMON_MON.Enabled = chMON_DB.Checked;
            chMON_SILENT.Enabled = chMON_DB.Checked;
            label42.Enabled = chMON_DB.Checked;
            label43.Enabled = chMON_DB.Checked;
            txtMON_SPORT.Enabled = chMON_DB.Checked;
            txtMON_TICK.Enabled = chMON_DB.Checked;
        }

        /// <summary>
        /// Enables the server port controls only while this box is checked. The assignments in Load
        /// let chMON_DB override this for chMON_SRV itself.
        /// </summary>
        private void chMON_SRV_CheckedChanged(object sender, System.EventArgs e)
        {
            label42.Enabled = chMON_SRV.Checked;
            txtMON_SPORT.Enabled = chMON_SRV.Checked;
        }

        /// <summary>
        /// Enables the reconnection interval controls only while this box is checked.
        /// </summary>
        private void chMON_MON_CheckedChanged(object sender, System.EventArgs e)
        {
            label43.Enabled = chMON_MON.Checked;
            txtMON_TICK.Enabled = chMON_MON.Checked;
        }

        /// <summary>
        /// Opens the path currently in the box, which may not be saved yet, rather than the stored
        /// mLOG.FileName.
        /// </summary>
        private void btnLOG_LF_OPEN_Click(object sender, System.EventArgs e)
        {
            try
            {
                // This opens the file with its associated program. An empty path, a missing file
                // or no association throws, and the exception is ignored.
                System.Diagnostics.Process.Start(txtLOG_LF.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The standard Form disposal: components first, then the base form with its child
        /// controls.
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
        /// Builds the nine tabs in the order APP, LOG, DBA, LNG, REG, USR, SEX, MON, XML and sets
        /// the control ranges and combo items. It wires the handlers, sets Ok and Close as
        /// AcceptButton and CancelButton, and hooks Load. Several application fields and both
        /// registry boxes are read-only, rbREG_OD and chMON_SRV start disabled, and the five ID
        /// fields and the two monitoring numbers allow up to 65000.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GCAAM50CFG));
            this.tabControl1 = new TabControl();
            this.tabAPP = new TabPage();
            this.grpAPP = new GroupBox();
            this.label1 = new Label();
            this.txtAPP_ID = new TextBox();
            this.txtAPP_APPNAME = new TextBox();
            this.label9 = new Label();
            this.label2 = new Label();
            this.txtAPP_INS = new TextBox();
            this.txtAPP_VER = new TextBox();
            this.label8 = new Label();
            this.label3 = new Label();
            this.txtAPP_CUS = new TextBox();
            this.txtAPP_PROJ = new TextBox();
            this.label7 = new Label();
            this.label4 = new Label();
            this.txtAPP_PROV = new TextBox();
            this.txtAPP_PROD = new TextBox();
            this.label6 = new Label();
            this.label5 = new Label();
            this.txtAPP_COM = new TextBox();
            this.tabLOG = new TabPage();
            this.grpLOG = new GroupBox();
            this.btnLOG_LF_OPEN = new Button();
            this.label12 = new Label();
            this.btnLOG_PLF = new Button();
            this.txtLOG_LF = new TextBox();
            this.btnLOG_LF = new Button();
            this.txtLOG_UDTC = new TextBox();
            this.chLOG_EXIT = new CheckBox();
            this.label13 = new Label();
            this.chLOG_LD = new CheckBox();
            this.txtLOG_PLF = new TextBox();
            this.chLOG_LS = new CheckBox();
            this.chLOG_UDTC = new CheckBox();
            this.chLOG_LF = new CheckBox();
            this.txtLOG_LEVEL = new NumericUpDown();
            this.chLOG_LW = new CheckBox();
            this.label11 = new Label();
            this.chLOG_LE = new CheckBox();
            this.txtLOG_PLEVEL = new NumericUpDown();
            this.chLOG_SA = new CheckBox();
            this.label14 = new Label();
            this.chLOG_SS = new CheckBox();
            this.chLOG_SE = new CheckBox();
            this.chLOG_SF = new CheckBox();
            this.chLOG_SW = new CheckBox();
            this.tabDBA = new TabPage();
            this.grpDBA = new GroupBox();
            this.label10 = new Label();
            this.label25 = new Label();
            this.txtDBA_CS = new TextBox();
            this.txtDBA_ID = new NumericUpDown();
            this.btnDBA_CS = new Button();
            this.txtDBA_SQL2 = new TextBox();
            this.label15 = new Label();
            this.label22 = new Label();
            this.txtDBA_DD = new TextBox();
            this.txtDBA_SQL1 = new TextBox();
            this.label16 = new Label();
            this.label21 = new Label();
            this.txtDBA_UTS = new TextBox();
            this.chDBA_UQAA = new CheckBox();
            this.label17 = new Label();
            this.txtDBA_CUL = new TextBox();
            this.txtDBA_UTE = new TextBox();
            this.label20 = new Label();
            this.label18 = new Label();
            this.txtDBA_DBSF = new TextBox();
            this.txtDBA_REP = new TextBox();
            this.label19 = new Label();
            this.tabLNG = new TabPage();
            this.grpLNG = new GroupBox();
            this.chLNG_UQAA = new CheckBox();
            this.txtLNG_SQL2 = new TextBox();
            this.txtLNG_ID = new NumericUpDown();
            this.label27 = new Label();
            this.label26 = new Label();
            this.txtLNG_SQL1 = new TextBox();
            this.label28 = new Label();
            this.tabREG = new TabPage();
            this.grpCFG = new GroupBox();
            this.rbREG_OR = new RadioButton();
            this.txtREG_MAIN = new TextBox();
            this.rbREG_OX = new RadioButton();
            this.label24 = new Label();
            this.rbREG_OD = new RadioButton();
            this.txtREG_XFN = new TextBox();
            this.rdREG_U = new RadioButton();
            this.label23 = new Label();
            this.rbREG_L = new RadioButton();
            this.tabUSR = new TabPage();
            this.grpUSR = new GroupBox();
            this.label29 = new Label();
            this.chUSR_AUTO = new CheckBox();
            this.txtUSR_UN = new TextBox();
            this.label36 = new Label();
            this.label30 = new Label();
            this.cmbUSR_UR = new ComboBox();
            this.txtUSR_UP = new TextBox();
            this.label35 = new Label();
            this.txtUSR_UID = new NumericUpDown();
            this.txtUSR_TID = new NumericUpDown();
            this.label31 = new Label();
            this.label34 = new Label();
            this.txtUSR_CID = new NumericUpDown();
            this.txtUSR_LID = new NumericUpDown();
            this.label32 = new Label();
            this.label33 = new Label();
            this.txtUSR_PID = new NumericUpDown();
            this.tabSEX = new TabPage();
            this.grpSEX = new GroupBox();
            this.rbSEX_US = new RadioButton();
            this.btnSEX_RESET = new Button();
            this.rbSEX_UO = new RadioButton();
            this.txtSEX_PLC = new TextBox();
            this.chSEX_AUTO = new CheckBox();
            this.label41 = new Label();
            this.label37 = new Label();
            this.txtSEX_ILC = new TextBox();
            this.txtSEX_PUSR = new TextBox();
            this.label40 = new Label();
            this.label38 = new Label();
            this.txtSEX_PPSW = new TextBox();
            this.txtSEX_PDOM = new TextBox();
            this.label39 = new Label();
            this.tabMON = new TabPage();
            this.grpMON = new GroupBox();
            this.chMON_DB = new CheckBox();
            this.chMON_SILENT = new CheckBox();
            this.chMON_SRV = new CheckBox();
            this.label43 = new Label();
            this.txtMON_SPORT = new NumericUpDown();
            this.txtMON_TICK = new NumericUpDown();
            this.label42 = new Label();
            this.chMON_MON = new CheckBox();
            this.tabXML = new TabPage();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.openFD = new OpenFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabAPP.SuspendLayout();
            this.grpAPP.SuspendLayout();
            this.tabLOG.SuspendLayout();
            this.grpLOG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLOG_LEVEL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLOG_PLEVEL)).BeginInit();
            this.tabDBA.SuspendLayout();
            this.grpDBA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBA_ID)).BeginInit();
            this.tabLNG.SuspendLayout();
            this.grpLNG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLNG_ID)).BeginInit();
            this.tabREG.SuspendLayout();
            this.grpCFG.SuspendLayout();
            this.tabUSR.SuspendLayout();
            this.grpUSR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSR_UID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSR_TID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSR_CID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSR_LID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSR_PID)).BeginInit();
            this.tabSEX.SuspendLayout();
            this.grpSEX.SuspendLayout();
            this.tabMON.SuspendLayout();
            this.grpMON.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMON_SPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMON_TICK)).BeginInit();
            this.SuspendLayout();
            //
            // tabControl1
            //
            this.tabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.tabAPP);
            this.tabControl1.Controls.Add(this.tabLOG);
            this.tabControl1.Controls.Add(this.tabDBA);
            this.tabControl1.Controls.Add(this.tabLNG);
            this.tabControl1.Controls.Add(this.tabREG);
            this.tabControl1.Controls.Add(this.tabUSR);
            this.tabControl1.Controls.Add(this.tabSEX);
            this.tabControl1.Controls.Add(this.tabMON);
            this.tabControl1.Controls.Add(this.tabXML);
            this.tabControl1.Location = new System.Drawing.Point(1, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(805, 475);
            this.tabControl1.TabIndex = 0;
            //
            // tabAPP
            //
            this.tabAPP.Controls.Add(this.grpAPP);
            this.tabAPP.Location = new System.Drawing.Point(4, 22);
            this.tabAPP.Name = "tabAPP";
            this.tabAPP.Padding = new Padding(3);
            this.tabAPP.Size = new System.Drawing.Size(797, 449);
            this.tabAPP.TabIndex = 0;
            this.tabAPP.Text = "Application";
            this.tabAPP.UseVisualStyleBackColor = true;
            //
            // grpAPP
            //
            this.grpAPP.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpAPP.Controls.Add(this.label1);
            this.grpAPP.Controls.Add(this.txtAPP_ID);
            this.grpAPP.Controls.Add(this.txtAPP_APPNAME);
            this.grpAPP.Controls.Add(this.label9);
            this.grpAPP.Controls.Add(this.label2);
            this.grpAPP.Controls.Add(this.txtAPP_INS);
            this.grpAPP.Controls.Add(this.txtAPP_VER);
            this.grpAPP.Controls.Add(this.label8);
            this.grpAPP.Controls.Add(this.label3);
            this.grpAPP.Controls.Add(this.txtAPP_CUS);
            this.grpAPP.Controls.Add(this.txtAPP_PROJ);
            this.grpAPP.Controls.Add(this.label7);
            this.grpAPP.Controls.Add(this.label4);
            this.grpAPP.Controls.Add(this.txtAPP_PROV);
            this.grpAPP.Controls.Add(this.txtAPP_PROD);
            this.grpAPP.Controls.Add(this.label6);
            this.grpAPP.Controls.Add(this.label5);
            this.grpAPP.Controls.Add(this.txtAPP_COM);
            this.grpAPP.Location = new System.Drawing.Point(3, 6);
            this.grpAPP.Name = "grpAPP";
            this.grpAPP.Size = new System.Drawing.Size(791, 440);
            this.grpAPP.TabIndex = 18;
            this.grpAPP.TabStop = false;
            this.grpAPP.Text = "Application General Information";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Application Name:";
            //
            // txtAPP_ID
            //
            this.txtAPP_ID.Location = new System.Drawing.Point(143, 73);
            this.txtAPP_ID.Name = "txtAPP_ID";
            this.txtAPP_ID.ReadOnly = true;
            this.txtAPP_ID.Size = new System.Drawing.Size(129, 21);
            this.txtAPP_ID.TabIndex = 17;
            //
            // txtAPP_APPNAME
            //
            this.txtAPP_APPNAME.Location = new System.Drawing.Point(9, 33);
            this.txtAPP_APPNAME.Name = "txtAPP_APPNAME";
            this.txtAPP_APPNAME.ReadOnly = true;
            this.txtAPP_APPNAME.Size = new System.Drawing.Size(263, 21);
            this.txtAPP_APPNAME.TabIndex = 1;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(140, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Application Id:";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Application Version:";
            //
            // txtAPP_INS
            //
            this.txtAPP_INS.Location = new System.Drawing.Point(9, 313);
            this.txtAPP_INS.Name = "txtAPP_INS";
            this.txtAPP_INS.Size = new System.Drawing.Size(109, 21);
            this.txtAPP_INS.TabIndex = 15;
            //
            // txtAPP_VER
            //
            this.txtAPP_VER.Location = new System.Drawing.Point(9, 73);
            this.txtAPP_VER.Name = "txtAPP_VER";
            this.txtAPP_VER.ReadOnly = true;
            this.txtAPP_VER.Size = new System.Drawing.Size(109, 21);
            this.txtAPP_VER.TabIndex = 3;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 297);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Instance Name:";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Project Name:";
            //
            // txtAPP_CUS
            //
            this.txtAPP_CUS.Location = new System.Drawing.Point(9, 273);
            this.txtAPP_CUS.Name = "txtAPP_CUS";
            this.txtAPP_CUS.Size = new System.Drawing.Size(263, 21);
            this.txtAPP_CUS.TabIndex = 13;
            //
            // txtAPP_PROJ
            //
            this.txtAPP_PROJ.Location = new System.Drawing.Point(9, 113);
            this.txtAPP_PROJ.Name = "txtAPP_PROJ";
            this.txtAPP_PROJ.ReadOnly = true;
            this.txtAPP_PROJ.Size = new System.Drawing.Size(263, 21);
            this.txtAPP_PROJ.TabIndex = 5;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 257);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Customer Name:";
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Product Name:";
            //
            // txtAPP_PROV
            //
            this.txtAPP_PROV.Location = new System.Drawing.Point(9, 233);
            this.txtAPP_PROV.Name = "txtAPP_PROV";
            this.txtAPP_PROV.ReadOnly = true;
            this.txtAPP_PROV.Size = new System.Drawing.Size(263, 21);
            this.txtAPP_PROV.TabIndex = 11;
            //
            // txtAPP_PROD
            //
            this.txtAPP_PROD.Location = new System.Drawing.Point(9, 153);
            this.txtAPP_PROD.Name = "txtAPP_PROD";
            this.txtAPP_PROD.ReadOnly = true;
            this.txtAPP_PROD.Size = new System.Drawing.Size(263, 21);
            this.txtAPP_PROD.TabIndex = 7;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 217);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Provider Name:";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 177);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Distributor Company:";
            //
            // txtAPP_COM
            //
            this.txtAPP_COM.Location = new System.Drawing.Point(9, 193);
            this.txtAPP_COM.Name = "txtAPP_COM";
            this.txtAPP_COM.Size = new System.Drawing.Size(263, 21);
            this.txtAPP_COM.TabIndex = 9;
            //
            // tabLOG
            //
            this.tabLOG.Controls.Add(this.grpLOG);
            this.tabLOG.Location = new System.Drawing.Point(4, 22);
            this.tabLOG.Name = "tabLOG";
            this.tabLOG.Padding = new Padding(3);
            this.tabLOG.Size = new System.Drawing.Size(797, 449);
            this.tabLOG.TabIndex = 1;
            this.tabLOG.Text = "Log Files";
            this.tabLOG.UseVisualStyleBackColor = true;
            //
            // grpLOG
            //
            this.grpLOG.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpLOG.Controls.Add(this.btnLOG_LF_OPEN);
            this.grpLOG.Controls.Add(this.label12);
            this.grpLOG.Controls.Add(this.btnLOG_PLF);
            this.grpLOG.Controls.Add(this.txtLOG_LF);
            this.grpLOG.Controls.Add(this.btnLOG_LF);
            this.grpLOG.Controls.Add(this.txtLOG_UDTC);
            this.grpLOG.Controls.Add(this.chLOG_EXIT);
            this.grpLOG.Controls.Add(this.label13);
            this.grpLOG.Controls.Add(this.chLOG_LD);
            this.grpLOG.Controls.Add(this.txtLOG_PLF);
            this.grpLOG.Controls.Add(this.chLOG_LS);
            this.grpLOG.Controls.Add(this.chLOG_UDTC);
            this.grpLOG.Controls.Add(this.chLOG_LF);
            this.grpLOG.Controls.Add(this.txtLOG_LEVEL);
            this.grpLOG.Controls.Add(this.chLOG_LW);
            this.grpLOG.Controls.Add(this.label11);
            this.grpLOG.Controls.Add(this.chLOG_LE);
            this.grpLOG.Controls.Add(this.txtLOG_PLEVEL);
            this.grpLOG.Controls.Add(this.chLOG_SA);
            this.grpLOG.Controls.Add(this.label14);
            this.grpLOG.Controls.Add(this.chLOG_SS);
            this.grpLOG.Controls.Add(this.chLOG_SE);
            this.grpLOG.Controls.Add(this.chLOG_SF);
            this.grpLOG.Controls.Add(this.chLOG_SW);
            this.grpLOG.Location = new System.Drawing.Point(3, 6);
            this.grpLOG.Name = "grpLOG";
            this.grpLOG.Size = new System.Drawing.Size(781, 440);
            this.grpLOG.TabIndex = 42;
            this.grpLOG.TabStop = false;
            this.grpLOG.Text = "Log File Information";
            //
            // btnLOG_LF_OPEN
            //
            this.btnLOG_LF_OPEN.Location = new System.Drawing.Point(408, 33);
            this.btnLOG_LF_OPEN.Name = "btnLOG_LF_OPEN";
            this.btnLOG_LF_OPEN.Size = new System.Drawing.Size(31, 21);
            this.btnLOG_LF_OPEN.TabIndex = 42;
            this.btnLOG_LF_OPEN.Text = ":>";
            this.btnLOG_LF_OPEN.UseVisualStyleBackColor = true;
            this.btnLOG_LF_OPEN.Click += new System.EventHandler(this.btnLOG_LF_OPEN_Click);
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 17);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(47, 13);
            this.label12.TabIndex = 16;
            this.label12.Text = "Log File:";
            //
            // btnLOG_PLF
            //
            this.btnLOG_PLF.Location = new System.Drawing.Point(371, 72);
            this.btnLOG_PLF.Name = "btnLOG_PLF";
            this.btnLOG_PLF.Size = new System.Drawing.Size(31, 21);
            this.btnLOG_PLF.TabIndex = 41;
            this.btnLOG_PLF.Text = "...";
            this.btnLOG_PLF.UseVisualStyleBackColor = true;
            this.btnLOG_PLF.Click += new System.EventHandler(this.btnLOG_PLF_Click);
            //
            // txtLOG_LF
            //
            this.txtLOG_LF.Location = new System.Drawing.Point(9, 33);
            this.txtLOG_LF.Name = "txtLOG_LF";
            this.txtLOG_LF.Size = new System.Drawing.Size(356, 21);
            this.txtLOG_LF.TabIndex = 17;
            //
            // btnLOG_LF
            //
            this.btnLOG_LF.Location = new System.Drawing.Point(371, 33);
            this.btnLOG_LF.Name = "btnLOG_LF";
            this.btnLOG_LF.Size = new System.Drawing.Size(31, 21);
            this.btnLOG_LF.TabIndex = 40;
            this.btnLOG_LF.Text = "...";
            this.btnLOG_LF.UseVisualStyleBackColor = true;
            this.btnLOG_LF.Click += new System.EventHandler(this.btnLOG_LF_Click);
            //
            // txtLOG_UDTC
            //
            this.txtLOG_UDTC.Location = new System.Drawing.Point(241, 98);
            this.txtLOG_UDTC.Name = "txtLOG_UDTC";
            this.txtLOG_UDTC.Size = new System.Drawing.Size(86, 21);
            this.txtLOG_UDTC.TabIndex = 19;
            //
            // chLOG_EXIT
            //
            this.chLOG_EXIT.AutoSize = true;
            this.chLOG_EXIT.Location = new System.Drawing.Point(294, 214);
            this.chLOG_EXIT.Name = "chLOG_EXIT";
            this.chLOG_EXIT.Size = new System.Drawing.Size(108, 17);
            this.chLOG_EXIT.TabIndex = 39;
            this.chLOG_EXIT.Text = "Drop Out If Error";
            this.chLOG_EXIT.UseVisualStyleBackColor = true;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(78, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "Purge Log File:";
            //
            // chLOG_LD
            //
            this.chLOG_LD.AutoSize = true;
            this.chLOG_LD.Location = new System.Drawing.Point(170, 306);
            this.chLOG_LD.Name = "chLOG_LD";
            this.chLOG_LD.Size = new System.Drawing.Size(91, 17);
            this.chLOG_LD.TabIndex = 38;
            this.chLOG_LD.Text = "Log SQL Data";
            this.chLOG_LD.UseVisualStyleBackColor = true;
            //
            // txtLOG_PLF
            //
            this.txtLOG_PLF.Location = new System.Drawing.Point(9, 73);
            this.txtLOG_PLF.Name = "txtLOG_PLF";
            this.txtLOG_PLF.Size = new System.Drawing.Size(356, 21);
            this.txtLOG_PLF.TabIndex = 23;
            //
            // chLOG_LS
            //
            this.chLOG_LS.AutoSize = true;
            this.chLOG_LS.Location = new System.Drawing.Point(170, 283);
            this.chLOG_LS.Name = "chLOG_LS";
            this.chLOG_LS.Size = new System.Drawing.Size(90, 17);
            this.chLOG_LS.TabIndex = 37;
            this.chLOG_LS.Text = "Log SQL Calls";
            this.chLOG_LS.UseVisualStyleBackColor = true;
            //
            // chLOG_UDTC
            //
            this.chLOG_UDTC.AutoSize = true;
            this.chLOG_UDTC.Location = new System.Drawing.Point(9, 100);
            this.chLOG_UDTC.Name = "chLOG_UDTC";
            this.chLOG_UDTC.Size = new System.Drawing.Size(226, 17);
            this.chLOG_UDTC.TabIndex = 24;
            this.chLOG_UDTC.Text = "Use Date/Time Code In File Name {@D@}";
            this.chLOG_UDTC.UseVisualStyleBackColor = true;
            //
            // chLOG_LF
            //
            this.chLOG_LF.AutoSize = true;
            this.chLOG_LF.Location = new System.Drawing.Point(170, 260);
            this.chLOG_LF.Name = "chLOG_LF";
            this.chLOG_LF.Size = new System.Drawing.Size(112, 17);
            this.chLOG_LF.TabIndex = 36;
            this.chLOG_LF.Text = "Log Function Calls";
            this.chLOG_LF.UseVisualStyleBackColor = true;
            //
            // txtLOG_LEVEL
            //
            this.txtLOG_LEVEL.Location = new System.Drawing.Point(9, 147);
            this.txtLOG_LEVEL.Name = "txtLOG_LEVEL";
            this.txtLOG_LEVEL.Size = new System.Drawing.Size(63, 21);
            this.txtLOG_LEVEL.TabIndex = 25;
            //
            // chLOG_LW
            //
            this.chLOG_LW.AutoSize = true;
            this.chLOG_LW.Location = new System.Drawing.Point(170, 237);
            this.chLOG_LW.Name = "chLOG_LW";
            this.chLOG_LW.Size = new System.Drawing.Size(91, 17);
            this.chLOG_LW.TabIndex = 35;
            this.chLOG_LW.Text = "Log Warnings";
            this.chLOG_LW.UseVisualStyleBackColor = true;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 131);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(284, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Loging Level (0 - minimum entries, 100 - maximum entries)";
            //
            // chLOG_LE
            //
            this.chLOG_LE.AutoSize = true;
            this.chLOG_LE.Location = new System.Drawing.Point(170, 214);
            this.chLOG_LE.Name = "chLOG_LE";
            this.chLOG_LE.Size = new System.Drawing.Size(75, 17);
            this.chLOG_LE.TabIndex = 34;
            this.chLOG_LE.Text = "Log Errors";
            this.chLOG_LE.UseVisualStyleBackColor = true;
            //
            // txtLOG_PLEVEL
            //
            this.txtLOG_PLEVEL.Location = new System.Drawing.Point(9, 187);
            this.txtLOG_PLEVEL.Name = "txtLOG_PLEVEL";
            this.txtLOG_PLEVEL.Size = new System.Drawing.Size(124, 21);
            this.txtLOG_PLEVEL.TabIndex = 27;
            //
            // chLOG_SA
            //
            this.chLOG_SA.AutoSize = true;
            this.chLOG_SA.Location = new System.Drawing.Point(9, 306);
            this.chLOG_SA.Name = "chLOG_SA";
            this.chLOG_SA.Size = new System.Drawing.Size(77, 17);
            this.chLOG_SA.TabIndex = 33;
            this.chLOG_SA.Text = "Show It All";
            this.chLOG_SA.UseVisualStyleBackColor = true;
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 171);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(214, 13);
            this.label14.TabIndex = 28;
            this.label14.Text = "Purge After File Size Reaches (0 - disabled)";
            //
            // chLOG_SS
            //
            this.chLOG_SS.AutoSize = true;
            this.chLOG_SS.Location = new System.Drawing.Point(9, 283);
            this.chLOG_SS.Name = "chLOG_SS";
            this.chLOG_SS.Size = new System.Drawing.Size(99, 17);
            this.chLOG_SS.TabIndex = 32;
            this.chLOG_SS.Text = "Show SQL Calls";
            this.chLOG_SS.UseVisualStyleBackColor = true;
            //
            // chLOG_SE
            //
            this.chLOG_SE.AutoSize = true;
            this.chLOG_SE.Location = new System.Drawing.Point(9, 214);
            this.chLOG_SE.Name = "chLOG_SE";
            this.chLOG_SE.Size = new System.Drawing.Size(84, 17);
            this.chLOG_SE.TabIndex = 29;
            this.chLOG_SE.Text = "Show Errors";
            this.chLOG_SE.UseVisualStyleBackColor = true;
            //
            // chLOG_SF
            //
            this.chLOG_SF.AutoSize = true;
            this.chLOG_SF.Location = new System.Drawing.Point(9, 260);
            this.chLOG_SF.Name = "chLOG_SF";
            this.chLOG_SF.Size = new System.Drawing.Size(121, 17);
            this.chLOG_SF.TabIndex = 31;
            this.chLOG_SF.Text = "Show Function Calls";
            this.chLOG_SF.UseVisualStyleBackColor = true;
            //
            // chLOG_SW
            //
            this.chLOG_SW.AutoSize = true;
            this.chLOG_SW.Location = new System.Drawing.Point(9, 237);
            this.chLOG_SW.Name = "chLOG_SW";
            this.chLOG_SW.Size = new System.Drawing.Size(100, 17);
            this.chLOG_SW.TabIndex = 30;
            this.chLOG_SW.Text = "Show Warnings";
            this.chLOG_SW.UseVisualStyleBackColor = true;
            //
            // tabDBA
            //
            this.tabDBA.Controls.Add(this.grpDBA);
            this.tabDBA.Location = new System.Drawing.Point(4, 22);
            this.tabDBA.Name = "tabDBA";
            this.tabDBA.Size = new System.Drawing.Size(797, 449);
            this.tabDBA.TabIndex = 2;
            this.tabDBA.Text = "Database";
            this.tabDBA.UseVisualStyleBackColor = true;
            //
            // grpDBA
            //
            this.grpDBA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpDBA.Controls.Add(this.label10);
            this.grpDBA.Controls.Add(this.label25);
            this.grpDBA.Controls.Add(this.txtDBA_CS);
            this.grpDBA.Controls.Add(this.txtDBA_ID);
            this.grpDBA.Controls.Add(this.btnDBA_CS);
            this.grpDBA.Controls.Add(this.txtDBA_SQL2);
            this.grpDBA.Controls.Add(this.label15);
            this.grpDBA.Controls.Add(this.label22);
            this.grpDBA.Controls.Add(this.txtDBA_DD);
            this.grpDBA.Controls.Add(this.txtDBA_SQL1);
            this.grpDBA.Controls.Add(this.label16);
            this.grpDBA.Controls.Add(this.label21);
            this.grpDBA.Controls.Add(this.txtDBA_UTS);
            this.grpDBA.Controls.Add(this.chDBA_UQAA);
            this.grpDBA.Controls.Add(this.label17);
            this.grpDBA.Controls.Add(this.txtDBA_CUL);
            this.grpDBA.Controls.Add(this.txtDBA_UTE);
            this.grpDBA.Controls.Add(this.label20);
            this.grpDBA.Controls.Add(this.label18);
            this.grpDBA.Controls.Add(this.txtDBA_DBSF);
            this.grpDBA.Controls.Add(this.txtDBA_REP);
            this.grpDBA.Controls.Add(this.label19);
            this.grpDBA.Location = new System.Drawing.Point(3, 3);
            this.grpDBA.Name = "grpDBA";
            this.grpDBA.Size = new System.Drawing.Size(781, 443);
            this.grpDBA.TabIndex = 63;
            this.grpDBA.TabStop = false;
            this.grpDBA.Text = "Database Connection Information";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 17);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 13);
            this.label10.TabIndex = 41;
            this.label10.Text = "Connection String:";
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(222, 177);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(45, 13);
            this.label25.TabIndex = 62;
            this.label25.Text = "DBA ID:";
            //
            // txtDBA_CS
            //
            this.txtDBA_CS.Location = new System.Drawing.Point(9, 33);
            this.txtDBA_CS.Name = "txtDBA_CS";
            this.txtDBA_CS.Size = new System.Drawing.Size(356, 21);
            this.txtDBA_CS.TabIndex = 42;
            //
            // txtDBA_ID
            //
            this.txtDBA_ID.Location = new System.Drawing.Point(225, 193);
            this.txtDBA_ID.Maximum = new decimal(new int[] { 65000, 0, 0, 0 });
            this.txtDBA_ID.Name = "txtDBA_ID";
            this.txtDBA_ID.Size = new System.Drawing.Size(71, 21);
            this.txtDBA_ID.TabIndex = 61;
            //
            // btnDBA_CS
            //
            this.btnDBA_CS.Location = new System.Drawing.Point(371, 33);
            this.btnDBA_CS.Name = "btnDBA_CS";
            this.btnDBA_CS.Size = new System.Drawing.Size(31, 21);
            this.btnDBA_CS.TabIndex = 43;
            this.btnDBA_CS.Text = "...";
            this.btnDBA_CS.UseVisualStyleBackColor = true;
            this.btnDBA_CS.Click += new System.EventHandler(this.btnDBA_CS_Click);
            //
            // txtDBA_SQL2
            //
            this.txtDBA_SQL2.Location = new System.Drawing.Point(9, 296);
            this.txtDBA_SQL2.Name = "txtDBA_SQL2";
            this.txtDBA_SQL2.Size = new System.Drawing.Size(356, 21);
            this.txtDBA_SQL2.TabIndex = 60;
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 57);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(108, 13);
            this.label15.TabIndex = 44;
            this.label15.Text = "Date/Time Delimeter:";
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 280);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(173, 13);
            this.label22.TabIndex = 59;
            this.label22.Text = "SQL To Auto Create Missing SQL's:";
            //
            // txtDBA_DD
            //
            this.txtDBA_DD.Location = new System.Drawing.Point(9, 73);
            this.txtDBA_DD.Name = "txtDBA_DD";
            this.txtDBA_DD.Size = new System.Drawing.Size(102, 21);
            this.txtDBA_DD.TabIndex = 45;
            //
            // txtDBA_SQL1
            //
            this.txtDBA_SQL1.Location = new System.Drawing.Point(9, 256);
            this.txtDBA_SQL1.Name = "txtDBA_SQL1";
            this.txtDBA_SQL1.Size = new System.Drawing.Size(356, 21);
            this.txtDBA_SQL1.TabIndex = 58;
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 97);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 13);
            this.label16.TabIndex = 46;
            this.label16.Text = "String <Start> Delimeter:";
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 240);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(161, 13);
            this.label21.TabIndex = 57;
            this.label21.Text = "SQL To Retrieve SQL Command:";
            //
            // txtDBA_UTS
            //
            this.txtDBA_UTS.Location = new System.Drawing.Point(9, 113);
            this.txtDBA_UTS.Name = "txtDBA_UTS";
            this.txtDBA_UTS.Size = new System.Drawing.Size(102, 21);
            this.txtDBA_UTS.TabIndex = 47;
            //
            // chDBA_UQAA
            //
            this.chDBA_UQAA.AutoSize = true;
            this.chDBA_UQAA.Location = new System.Drawing.Point(9, 220);
            this.chDBA_UQAA.Name = "chDBA_UQAA";
            this.chDBA_UQAA.Size = new System.Drawing.Size(142, 17);
            this.chDBA_UQAA.TabIndex = 56;
            this.chDBA_UQAA.Text = "Use Quick Access Array ";
            this.chDBA_UQAA.UseVisualStyleBackColor = true;
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 137);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(124, 13);
            this.label17.TabIndex = 48;
            this.label17.Text = "String <End> Delimeter:";
            //
            // txtDBA_CUL
            //
            this.txtDBA_CUL.Location = new System.Drawing.Point(225, 113);
            this.txtDBA_CUL.Name = "txtDBA_CUL";
            this.txtDBA_CUL.Size = new System.Drawing.Size(140, 21);
            this.txtDBA_CUL.TabIndex = 55;
            //
            // txtDBA_UTE
            //
            this.txtDBA_UTE.Location = new System.Drawing.Point(9, 153);
            this.txtDBA_UTE.Name = "txtDBA_UTE";
            this.txtDBA_UTE.Size = new System.Drawing.Size(102, 21);
            this.txtDBA_UTE.TabIndex = 49;
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(222, 97);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(74, 13);
            this.label20.TabIndex = 54;
            this.label20.Text = "Culture Code:";
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 177);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 13);
            this.label18.TabIndex = 50;
            this.label18.Text = "Replace text ' with:";
            //
            // txtDBA_DBSF
            //
            this.txtDBA_DBSF.Location = new System.Drawing.Point(225, 73);
            this.txtDBA_DBSF.Name = "txtDBA_DBSF";
            this.txtDBA_DBSF.Size = new System.Drawing.Size(140, 21);
            this.txtDBA_DBSF.TabIndex = 53;
            //
            // txtDBA_REP
            //
            this.txtDBA_REP.Location = new System.Drawing.Point(9, 193);
            this.txtDBA_REP.Name = "txtDBA_REP";
            this.txtDBA_REP.Size = new System.Drawing.Size(102, 21);
            this.txtDBA_REP.TabIndex = 51;
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(222, 57);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(122, 13);
            this.label19.TabIndex = 52;
            this.label19.Text = "Date/Time in DB format:";
            //
            // tabLNG
            //
            this.tabLNG.Controls.Add(this.grpLNG);
            this.tabLNG.Location = new System.Drawing.Point(4, 22);
            this.tabLNG.Name = "tabLNG";
            this.tabLNG.Size = new System.Drawing.Size(797, 449);
            this.tabLNG.TabIndex = 9;
            this.tabLNG.Text = "Language";
            this.tabLNG.UseVisualStyleBackColor = true;
            //
            // grpLNG
            //
            this.grpLNG.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpLNG.Controls.Add(this.chLNG_UQAA);
            this.grpLNG.Controls.Add(this.txtLNG_SQL2);
            this.grpLNG.Controls.Add(this.txtLNG_ID);
            this.grpLNG.Controls.Add(this.label27);
            this.grpLNG.Controls.Add(this.label26);
            this.grpLNG.Controls.Add(this.txtLNG_SQL1);
            this.grpLNG.Controls.Add(this.label28);
            this.grpLNG.Location = new System.Drawing.Point(3, 3);
            this.grpLNG.Name = "grpLNG";
            this.grpLNG.Size = new System.Drawing.Size(781, 443);
            this.grpLNG.TabIndex = 72;
            this.grpLNG.TabStop = false;
            this.grpLNG.Text = "Language Information";
            //
            // chLNG_UQAA
            //
            this.chLNG_UQAA.AutoSize = true;
            this.chLNG_UQAA.Location = new System.Drawing.Point(6, 20);
            this.chLNG_UQAA.Name = "chLNG_UQAA";
            this.chLNG_UQAA.Size = new System.Drawing.Size(142, 17);
            this.chLNG_UQAA.TabIndex = 67;
            this.chLNG_UQAA.Text = "Use Quick Access Array ";
            this.chLNG_UQAA.UseVisualStyleBackColor = true;
            //
            // txtLNG_SQL2
            //
            this.txtLNG_SQL2.Location = new System.Drawing.Point(6, 96);
            this.txtLNG_SQL2.Name = "txtLNG_SQL2";
            this.txtLNG_SQL2.Size = new System.Drawing.Size(356, 21);
            this.txtLNG_SQL2.TabIndex = 71;
            //
            // txtLNG_ID
            //
            this.txtLNG_ID.Location = new System.Drawing.Point(9, 136);
            this.txtLNG_ID.Maximum = new decimal(new int[] { 65000, 0, 0, 0 });
            this.txtLNG_ID.Name = "txtLNG_ID";
            this.txtLNG_ID.Size = new System.Drawing.Size(71, 21);
            this.txtLNG_ID.TabIndex = 63;
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(3, 80);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(226, 13);
            this.label27.TabIndex = 70;
            this.label27.Text = "SQL To Auto Create Missing Language Text's:";
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 120);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(72, 13);
            this.label26.TabIndex = 64;
            this.label26.Text = "Language ID:";
            //
            // txtLNG_SQL1
            //
            this.txtLNG_SQL1.Location = new System.Drawing.Point(6, 56);
            this.txtLNG_SQL1.Name = "txtLNG_SQL1";
            this.txtLNG_SQL1.Size = new System.Drawing.Size(356, 21);
            this.txtLNG_SQL1.TabIndex = 69;
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(3, 40);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(164, 13);
            this.label28.TabIndex = 68;
            this.label28.Text = "SQL To Retrieve Language Text:";
            //
            // tabREG
            //
            this.tabREG.Controls.Add(this.grpCFG);
            this.tabREG.Location = new System.Drawing.Point(4, 22);
            this.tabREG.Name = "tabREG";
            this.tabREG.Size = new System.Drawing.Size(797, 449);
            this.tabREG.TabIndex = 3;
            this.tabREG.Text = "Registry";
            this.tabREG.UseVisualStyleBackColor = true;
            //
            // grpCFG
            //
            this.grpCFG.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpCFG.Controls.Add(this.rbREG_OR);
            this.grpCFG.Controls.Add(this.txtREG_MAIN);
            this.grpCFG.Controls.Add(this.rbREG_OX);
            this.grpCFG.Controls.Add(this.label24);
            this.grpCFG.Controls.Add(this.rbREG_OD);
            this.grpCFG.Controls.Add(this.txtREG_XFN);
            this.grpCFG.Controls.Add(this.rdREG_U);
            this.grpCFG.Controls.Add(this.label23);
            this.grpCFG.Controls.Add(this.rbREG_L);
            this.grpCFG.Location = new System.Drawing.Point(3, 3);
            this.grpCFG.Name = "grpCFG";
            this.grpCFG.Size = new System.Drawing.Size(781, 443);
            this.grpCFG.TabIndex = 47;
            this.grpCFG.TabStop = false;
            this.grpCFG.Text = "Configuration Storage Information";
            //
            // rbREG_OR
            //
            this.rbREG_OR.AutoSize = true;
            this.rbREG_OR.Location = new System.Drawing.Point(6, 20);
            this.rbREG_OR.Name = "rbREG_OR";
            this.rbREG_OR.Size = new System.Drawing.Size(65, 17);
            this.rbREG_OR.TabIndex = 0;
            this.rbREG_OR.TabStop = true;
            this.rbREG_OR.Text = "Registry";
            this.rbREG_OR.UseVisualStyleBackColor = true;
            this.rbREG_OR.CheckedChanged += new System.EventHandler(this.rbREG_OR_CheckedChanged);
            //
            // txtREG_MAIN
            //
            this.txtREG_MAIN.Location = new System.Drawing.Point(30, 56);
            this.txtREG_MAIN.Name = "txtREG_MAIN";
            this.txtREG_MAIN.ReadOnly = true;
            this.txtREG_MAIN.Size = new System.Drawing.Size(356, 21);
            this.txtREG_MAIN.TabIndex = 46;
            //
            // rbREG_OX
            //
            this.rbREG_OX.AutoSize = true;
            this.rbREG_OX.Location = new System.Drawing.Point(6, 123);
            this.rbREG_OX.Name = "rbREG_OX";
            this.rbREG_OX.Size = new System.Drawing.Size(63, 17);
            this.rbREG_OX.TabIndex = 1;
            this.rbREG_OX.TabStop = true;
            this.rbREG_OX.Text = "XML File";
            this.rbREG_OX.UseVisualStyleBackColor = true;
            this.rbREG_OX.CheckedChanged += new System.EventHandler(this.rbREG_OX_CheckedChanged);
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(27, 40);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 13);
            this.label24.TabIndex = 45;
            this.label24.Text = "Main Key Part:";
            //
            // rbREG_OD
            //
            this.rbREG_OD.AutoSize = true;
            this.rbREG_OD.Enabled = false;
            this.rbREG_OD.Location = new System.Drawing.Point(6, 186);
            this.rbREG_OD.Name = "rbREG_OD";
            this.rbREG_OD.Size = new System.Drawing.Size(71, 17);
            this.rbREG_OD.TabIndex = 2;
            this.rbREG_OD.TabStop = true;
            this.rbREG_OD.Text = "Database";
            this.rbREG_OD.UseVisualStyleBackColor = true;
            this.rbREG_OD.CheckedChanged += new System.EventHandler(this.rbREG_OD_CheckedChanged);
            //
            // txtREG_XFN
            //
            this.txtREG_XFN.Location = new System.Drawing.Point(30, 159);
            this.txtREG_XFN.Name = "txtREG_XFN";
            this.txtREG_XFN.ReadOnly = true;
            this.txtREG_XFN.Size = new System.Drawing.Size(356, 21);
            this.txtREG_XFN.TabIndex = 44;
            //
            // rdREG_U
            //
            this.rdREG_U.AutoSize = true;
            this.rdREG_U.Location = new System.Drawing.Point(30, 77);
            this.rdREG_U.Name = "rdREG_U";
            this.rdREG_U.Size = new System.Drawing.Size(87, 17);
            this.rdREG_U.TabIndex = 3;
            this.rdREG_U.TabStop = true;
            this.rdREG_U.Text = "Current User";
            this.rdREG_U.UseVisualStyleBackColor = true;
            this.rdREG_U.CheckedChanged += new System.EventHandler(this.rdREG_U_CheckedChanged);
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(27, 143);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(57, 13);
            this.label23.TabIndex = 43;
            this.label23.Text = "File Name:";
            //
            // rbREG_L
            //
            this.rbREG_L.AutoSize = true;
            this.rbREG_L.Location = new System.Drawing.Point(30, 100);
            this.rbREG_L.Name = "rbREG_L";
            this.rbREG_L.Size = new System.Drawing.Size(91, 17);
            this.rbREG_L.TabIndex = 4;
            this.rbREG_L.TabStop = true;
            this.rbREG_L.Text = "Local Machine";
            this.rbREG_L.UseVisualStyleBackColor = true;
            this.rbREG_L.CheckedChanged += new System.EventHandler(this.rbREG_L_CheckedChanged);
            //
            // tabUSR
            //
            this.tabUSR.Controls.Add(this.grpUSR);
            this.tabUSR.Location = new System.Drawing.Point(4, 22);
            this.tabUSR.Name = "tabUSR";
            this.tabUSR.Size = new System.Drawing.Size(797, 449);
            this.tabUSR.TabIndex = 8;
            this.tabUSR.Text = "User Data";
            this.tabUSR.UseVisualStyleBackColor = true;
            //
            // grpUSR
            //
            this.grpUSR.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpUSR.Controls.Add(this.label29);
            this.grpUSR.Controls.Add(this.chUSR_AUTO);
            this.grpUSR.Controls.Add(this.txtUSR_UN);
            this.grpUSR.Controls.Add(this.label36);
            this.grpUSR.Controls.Add(this.label30);
            this.grpUSR.Controls.Add(this.cmbUSR_UR);
            this.grpUSR.Controls.Add(this.txtUSR_UP);
            this.grpUSR.Controls.Add(this.label35);
            this.grpUSR.Controls.Add(this.txtUSR_UID);
            this.grpUSR.Controls.Add(this.txtUSR_TID);
            this.grpUSR.Controls.Add(this.label31);
            this.grpUSR.Controls.Add(this.label34);
            this.grpUSR.Controls.Add(this.txtUSR_CID);
            this.grpUSR.Controls.Add(this.txtUSR_LID);
            this.grpUSR.Controls.Add(this.label32);
            this.grpUSR.Controls.Add(this.label33);
            this.grpUSR.Controls.Add(this.txtUSR_PID);
            this.grpUSR.Location = new System.Drawing.Point(3, 3);
            this.grpUSR.Name = "grpUSR";
            this.grpUSR.Size = new System.Drawing.Size(781, 443);
            this.grpUSR.TabIndex = 78;
            this.grpUSR.TabStop = false;
            this.grpUSR.Text = "User Authentication Information";
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 17);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(63, 13);
            this.label29.TabIndex = 14;
            this.label29.Text = "User Name:";
            //
            // chUSR_AUTO
            //
            this.chUSR_AUTO.AutoSize = true;
            this.chUSR_AUTO.Location = new System.Drawing.Point(97, 154);
            this.chUSR_AUTO.Name = "chUSR_AUTO";
            this.chUSR_AUTO.Size = new System.Drawing.Size(74, 17);
            this.chUSR_AUTO.TabIndex = 77;
            this.chUSR_AUTO.Text = "AutoLogin";
            this.chUSR_AUTO.UseVisualStyleBackColor = true;
            //
            // txtUSR_UN
            //
            this.txtUSR_UN.Location = new System.Drawing.Point(9, 33);
            this.txtUSR_UN.Name = "txtUSR_UN";
            this.txtUSR_UN.Size = new System.Drawing.Size(195, 21);
            this.txtUSR_UN.TabIndex = 15;
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(94, 97);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(57, 13);
            this.label36.TabIndex = 76;
            this.label36.Text = "User Role:";
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 57);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(82, 13);
            this.label30.TabIndex = 16;
            this.label30.Text = "User Password:";
            //
            // cmbUSR_UR
            //
            this.cmbUSR_UR.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUSR_UR.FormattingEnabled = true;
            this.cmbUSR_UR.Items.AddRange(new object[] {
                "Guest",
                "Everyone",
                "Operator",
                "Operator - Team Leader",
                "Operator - Supervisor",
                "Manager",
                "Manager - Supervisor",
                "Admin",
                "System",
                "SysAdmin"});
            this.cmbUSR_UR.Location = new System.Drawing.Point(97, 113);
            this.cmbUSR_UR.Name = "cmbUSR_UR";
            this.cmbUSR_UR.Size = new System.Drawing.Size(146, 21);
            this.cmbUSR_UR.TabIndex = 75;
            //
            // txtUSR_UP
            //
            this.txtUSR_UP.Location = new System.Drawing.Point(9, 73);
            this.txtUSR_UP.Name = "txtUSR_UP";
            this.txtUSR_UP.PasswordChar = '*';
            this.txtUSR_UP.Size = new System.Drawing.Size(195, 21);
            this.txtUSR_UP.TabIndex = 17;
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 257);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 13);
            this.label35.TabIndex = 74;
            this.label35.Text = "Terminal ID:";
            //
            // txtUSR_UID
            //
            this.txtUSR_UID.Location = new System.Drawing.Point(9, 113);
            this.txtUSR_UID.Maximum = new decimal(new int[] { 65000, 0, 0, 0 });
            this.txtUSR_UID.Name = "txtUSR_UID";
            this.txtUSR_UID.Size = new System.Drawing.Size(71, 21);
            this.txtUSR_UID.TabIndex = 65;
            //
            // txtUSR_TID
            //
            this.txtUSR_TID.Location = new System.Drawing.Point(9, 273);
            this.txtUSR_TID.Maximum = new decimal(new int[] { 65000, 0, 0, 0 });
            this.txtUSR_TID.Name = "txtUSR_TID";
            this.txtUSR_TID.Size = new System.Drawing.Size(71, 21);
            this.txtUSR_TID.TabIndex = 73;
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 97);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(47, 13);
            this.label31.TabIndex = 66;
            this.label31.Text = "User ID:";
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 217);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(44, 13);
            this.label34.TabIndex = 72;
            this.label34.Text = "Line ID:";
            //
            // txtUSR_CID
            //
            this.txtUSR_CID.Location = new System.Drawing.Point(9, 153);
            this.txtUSR_CID.Maximum = new decimal(new int[] { 65000, 0, 0, 0 });
            this.txtUSR_CID.Name = "txtUSR_CID";
            this.txtUSR_CID.Size = new System.Drawing.Size(71, 21);
            this.txtUSR_CID.TabIndex = 67;
            //
            // txtUSR_LID
            //
            this.txtUSR_LID.Location = new System.Drawing.Point(9, 233);
            this.txtUSR_LID.Maximum = new decimal(new int[] { 65000, 0, 0, 0 });
            this.txtUSR_LID.Name = "txtUSR_LID";
            this.txtUSR_LID.Size = new System.Drawing.Size(71, 21);
            this.txtUSR_LID.TabIndex = 71;
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 137);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(70, 13);
            this.label32.TabIndex = 68;
            this.label32.Text = "Company ID:";
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 177);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(49, 13);
            this.label33.TabIndex = 70;
            this.label33.Text = "Plant ID:";
            //
            // txtUSR_PID
            //
            this.txtUSR_PID.Location = new System.Drawing.Point(9, 193);
            this.txtUSR_PID.Maximum = new decimal(new int[] { 65000, 0, 0, 0 });
            this.txtUSR_PID.Name = "txtUSR_PID";
            this.txtUSR_PID.Size = new System.Drawing.Size(71, 21);
            this.txtUSR_PID.TabIndex = 69;
            //
            // tabSEX
            //
            this.tabSEX.Controls.Add(this.grpSEX);
            this.tabSEX.Location = new System.Drawing.Point(4, 22);
            this.tabSEX.Name = "tabSEX";
            this.tabSEX.Size = new System.Drawing.Size(797, 449);
            this.tabSEX.TabIndex = 7;
            this.tabSEX.Text = "Licensing";
            this.tabSEX.UseVisualStyleBackColor = true;
            //
            // grpSEX
            //
            this.grpSEX.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpSEX.Controls.Add(this.rbSEX_US);
            this.grpSEX.Controls.Add(this.btnSEX_RESET);
            this.grpSEX.Controls.Add(this.rbSEX_UO);
            this.grpSEX.Controls.Add(this.txtSEX_PLC);
            this.grpSEX.Controls.Add(this.chSEX_AUTO);
            this.grpSEX.Controls.Add(this.label41);
            this.grpSEX.Controls.Add(this.label37);
            this.grpSEX.Controls.Add(this.txtSEX_ILC);
            this.grpSEX.Controls.Add(this.txtSEX_PUSR);
            this.grpSEX.Controls.Add(this.label40);
            this.grpSEX.Controls.Add(this.label38);
            this.grpSEX.Controls.Add(this.txtSEX_PPSW);
            this.grpSEX.Controls.Add(this.txtSEX_PDOM);
            this.grpSEX.Controls.Add(this.label39);
            this.grpSEX.Location = new System.Drawing.Point(3, 3);
            this.grpSEX.Name = "grpSEX";
            this.grpSEX.Size = new System.Drawing.Size(781, 443);
            this.grpSEX.TabIndex = 90;
            this.grpSEX.TabStop = false;
            this.grpSEX.Text = "Application Licensing Information";
            //
            // rbSEX_US
            //
            this.rbSEX_US.AutoSize = true;
            this.rbSEX_US.Location = new System.Drawing.Point(6, 20);
            this.rbSEX_US.Name = "rbSEX_US";
            this.rbSEX_US.Size = new System.Drawing.Size(198, 17);
            this.rbSEX_US.TabIndex = 2;
            this.rbSEX_US.TabStop = true;
            this.rbSEX_US.Text = "Standard Web License Refresh Path";
            this.rbSEX_US.UseVisualStyleBackColor = true;
            this.rbSEX_US.CheckedChanged += new System.EventHandler(this.rbSEX_US_CheckedChanged);
            //
            // btnSEX_RESET
            //
            this.btnSEX_RESET.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSEX_RESET.Location = new System.Drawing.Point(697, 414);
            this.btnSEX_RESET.Name = "btnSEX_RESET";
            this.btnSEX_RESET.Size = new System.Drawing.Size(78, 23);
            this.btnSEX_RESET.TabIndex = 89;
            this.btnSEX_RESET.Text = "&Reset";
            this.btnSEX_RESET.UseVisualStyleBackColor = true;
            this.btnSEX_RESET.Click += new System.EventHandler(this.btnSEX_RESET_Click);
            //
            // rbSEX_UO
            //
            this.rbSEX_UO.AutoSize = true;
            this.rbSEX_UO.Location = new System.Drawing.Point(6, 186);
            this.rbSEX_UO.Name = "rbSEX_UO";
            this.rbSEX_UO.Size = new System.Drawing.Size(196, 17);
            this.rbSEX_UO.TabIndex = 3;
            this.rbSEX_UO.TabStop = true;
            this.rbSEX_UO.Text = "Use Manual ILC/PLC Exchange Path";
            this.rbSEX_UO.UseVisualStyleBackColor = true;
            this.rbSEX_UO.CheckedChanged += new System.EventHandler(this.rbSEX_UO_CheckedChanged);
            //
            // txtSEX_PLC
            //
            this.txtSEX_PLC.Location = new System.Drawing.Point(32, 313);
            this.txtSEX_PLC.Name = "txtSEX_PLC";
            this.txtSEX_PLC.Size = new System.Drawing.Size(301, 21);
            this.txtSEX_PLC.TabIndex = 88;
            //
            // chSEX_AUTO
            //
            this.chSEX_AUTO.AutoSize = true;
            this.chSEX_AUTO.Location = new System.Drawing.Point(32, 43);
            this.chSEX_AUTO.Name = "chSEX_AUTO";
            this.chSEX_AUTO.Size = new System.Drawing.Size(195, 17);
            this.chSEX_AUTO.TabIndex = 78;
            this.chSEX_AUTO.Text = "Auto Refresh (If internet available)";
            this.chSEX_AUTO.UseVisualStyleBackColor = true;
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(29, 297);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(143, 13);
            this.label41.TabIndex = 87;
            this.label41.Text = "Product License Code (PLC):";
            //
            // label37
            //
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(29, 63);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(64, 13);
            this.label37.TabIndex = 79;
            this.label37.Text = "Proxy User:";
            //
            // txtSEX_ILC
            //
            this.txtSEX_ILC.Location = new System.Drawing.Point(32, 222);
            this.txtSEX_ILC.Multiline = true;
            this.txtSEX_ILC.Name = "txtSEX_ILC";
            this.txtSEX_ILC.Size = new System.Drawing.Size(301, 72);
            this.txtSEX_ILC.TabIndex = 86;
            //
            // txtSEX_PUSR
            //
            this.txtSEX_PUSR.Location = new System.Drawing.Point(32, 79);
            this.txtSEX_PUSR.Name = "txtSEX_PUSR";
            this.txtSEX_PUSR.Size = new System.Drawing.Size(102, 21);
            this.txtSEX_PUSR.TabIndex = 80;
            //
            // label40
            //
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(29, 206);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(144, 13);
            this.label40.TabIndex = 85;
            this.label40.Text = "Internet License Code (ILC):";
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(29, 103);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(77, 13);
            this.label38.TabIndex = 81;
            this.label38.Text = "Proxy Domain:";
            //
            // txtSEX_PPSW
            //
            this.txtSEX_PPSW.Location = new System.Drawing.Point(32, 159);
            this.txtSEX_PPSW.Name = "txtSEX_PPSW";
            this.txtSEX_PPSW.PasswordChar = '*';
            this.txtSEX_PPSW.Size = new System.Drawing.Size(102, 21);
            this.txtSEX_PPSW.TabIndex = 84;
            //
            // txtSEX_PDOM
            //
            this.txtSEX_PDOM.Location = new System.Drawing.Point(32, 119);
            this.txtSEX_PDOM.Name = "txtSEX_PDOM";
            this.txtSEX_PDOM.Size = new System.Drawing.Size(102, 21);
            this.txtSEX_PDOM.TabIndex = 82;
            //
            // label39
            //
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(29, 143);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(88, 13);
            this.label39.TabIndex = 83;
            this.label39.Text = "Proxy Password:";
            //
            // tabMON
            //
            this.tabMON.Controls.Add(this.grpMON);
            this.tabMON.Location = new System.Drawing.Point(4, 22);
            this.tabMON.Name = "tabMON";
            this.tabMON.Size = new System.Drawing.Size(797, 449);
            this.tabMON.TabIndex = 6;
            this.tabMON.Text = "Monitoring";
            this.tabMON.UseVisualStyleBackColor = true;
            //
            // grpMON
            //
            this.grpMON.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpMON.Controls.Add(this.chMON_DB);
            this.grpMON.Controls.Add(this.chMON_SILENT);
            this.grpMON.Controls.Add(this.chMON_SRV);
            this.grpMON.Controls.Add(this.label43);
            this.grpMON.Controls.Add(this.txtMON_SPORT);
            this.grpMON.Controls.Add(this.txtMON_TICK);
            this.grpMON.Controls.Add(this.label42);
            this.grpMON.Controls.Add(this.chMON_MON);
            this.grpMON.Location = new System.Drawing.Point(3, 3);
            this.grpMON.Name = "grpMON";
            this.grpMON.Size = new System.Drawing.Size(781, 443);
            this.grpMON.TabIndex = 87;
            this.grpMON.TabStop = false;
            this.grpMON.Text = "Application Monitoring and Online Services";
            //
            // chMON_DB
            //
            this.chMON_DB.AutoSize = true;
            this.chMON_DB.Location = new System.Drawing.Point(6, 20);
            this.chMON_DB.Name = "chMON_DB";
            this.chMON_DB.Size = new System.Drawing.Size(252, 17);
            this.chMON_DB.TabIndex = 79;
            this.chMON_DB.Text = "Register to Local Database Software Instances";
            this.chMON_DB.UseVisualStyleBackColor = true;
            this.chMON_DB.CheckedChanged += new System.EventHandler(this.chMON_DB_CheckedChanged);
            //
            // chMON_SILENT
            //
            this.chMON_SILENT.AutoSize = true;
            this.chMON_SILENT.Location = new System.Drawing.Point(29, 169);
            this.chMON_SILENT.Name = "chMON_SILENT";
            this.chMON_SILENT.Size = new System.Drawing.Size(81, 17);
            this.chMON_SILENT.TabIndex = 86;
            this.chMON_SILENT.Text = "Silent Mode";
            this.chMON_SILENT.UseVisualStyleBackColor = true;
            //
            // chMON_SRV
            //
            this.chMON_SRV.AutoSize = true;
            this.chMON_SRV.Enabled = false;
            this.chMON_SRV.Location = new System.Drawing.Point(29, 43);
            this.chMON_SRV.Name = "chMON_SRV";
            this.chMON_SRV.Size = new System.Drawing.Size(200, 17);
            this.chMON_SRV.TabIndex = 80;
            this.chMON_SRV.Text = "This Application Is Monitoring Server";
            this.chMON_SRV.UseVisualStyleBackColor = true;
            this.chMON_SRV.CheckedChanged += new System.EventHandler(this.chMON_SRV_CheckedChanged);
            //
            // label43
            //
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(54, 126);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(208, 13);
            this.label43.TabIndex = 85;
            this.label43.Text = "Reconnection Interval if dropped out (ms)";
            //
            // txtMON_SPORT
            //
            this.txtMON_SPORT.Location = new System.Drawing.Point(57, 79);
            this.txtMON_SPORT.Maximum = new decimal(new int[] { 65000, 0, 0, 0 });
            this.txtMON_SPORT.Name = "txtMON_SPORT";
            this.txtMON_SPORT.Size = new System.Drawing.Size(71, 21);
            this.txtMON_SPORT.TabIndex = 81;
            //
            // txtMON_TICK
            //
            this.txtMON_TICK.Location = new System.Drawing.Point(57, 142);
            this.txtMON_TICK.Maximum = new decimal(new int[] { 65000, 0, 0, 0 });
            this.txtMON_TICK.Name = "txtMON_TICK";
            this.txtMON_TICK.Size = new System.Drawing.Size(71, 21);
            this.txtMON_TICK.TabIndex = 84;
            //
            // label42
            //
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(54, 63);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(115, 13);
            this.label42.TabIndex = 82;
            this.label42.Text = "Monitoring Server Port";
            //
            // chMON_MON
            //
            this.chMON_MON.AutoSize = true;
            this.chMON_MON.Location = new System.Drawing.Point(29, 106);
            this.chMON_MON.Name = "chMON_MON";
            this.chMON_MON.Size = new System.Drawing.Size(172, 17);
            this.chMON_MON.TabIndex = 83;
            this.chMON_MON.Text = "Connect to Monitoring Servers";
            this.chMON_MON.UseVisualStyleBackColor = true;
            this.chMON_MON.CheckedChanged += new System.EventHandler(this.chMON_MON_CheckedChanged);
            //
            // tabXML
            //
            this.tabXML.Location = new System.Drawing.Point(4, 22);
            this.tabXML.Name = "tabXML";
            this.tabXML.Size = new System.Drawing.Size(797, 449);
            this.tabXML.TabIndex = 4;
            this.tabXML.Text = "Custom Data";
            this.tabXML.UseVisualStyleBackColor = true;
            //
            // btnOk
            //
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(650, 505);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "&Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(731, 505);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // GCAAM50CFG
            //
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(808, 540);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GCAAM50CFG";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Configure System Settings";
            this.Load += new System.EventHandler(this.GCAAM50CFG_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabAPP.ResumeLayout(false);
            this.grpAPP.ResumeLayout(false);
            this.grpAPP.PerformLayout();
            this.tabLOG.ResumeLayout(false);
            this.grpLOG.ResumeLayout(false);
            this.grpLOG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLOG_LEVEL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLOG_PLEVEL)).EndInit();
            this.tabDBA.ResumeLayout(false);
            this.grpDBA.ResumeLayout(false);
            this.grpDBA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDBA_ID)).EndInit();
            this.tabLNG.ResumeLayout(false);
            this.grpLNG.ResumeLayout(false);
            this.grpLNG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLNG_ID)).EndInit();
            this.tabREG.ResumeLayout(false);
            this.grpCFG.ResumeLayout(false);
            this.grpCFG.PerformLayout();
            this.tabUSR.ResumeLayout(false);
            this.grpUSR.ResumeLayout(false);
            this.grpUSR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSR_UID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSR_TID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSR_CID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSR_LID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSR_PID)).EndInit();
            this.tabSEX.ResumeLayout(false);
            this.grpSEX.ResumeLayout(false);
            this.grpSEX.PerformLayout();
            this.tabMON.ResumeLayout(false);
            this.grpMON.ResumeLayout(false);
            this.grpMON.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMON_SPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMON_TICK)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
