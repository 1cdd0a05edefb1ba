/*
 * Resolves interface texts and icon captions from database tables for one language and program,
 * and stores the caller's default when no row exists. The query templates hold tokens such as
 * {@LNG@}, {@APP@} and {@TXT@}, and each lookup replaces them with Group_Id, Application_Id, the
 * text id or Icon_Group_Id before running the SQL. Load reads the source, the four templates, the
 * group ids and the settings from the registry under keys prefixed with Short_Name, and Save
 * writes the same keys back. Start only reports whether the manager may run, and the lookup
 * methods do not check Enabled themselves.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DRADEREX
{
    /// <summary>
    /// Looks up translated interface texts and icon captions. A lookup that finds no row inserts
    /// the caller's default text.
    /// </summary>
    public class HLNG : HMAN
    {
        /// <summary>
        /// Holds the table that LoadResources fetches and is replaced on each call to it.
        /// </summary>
        private DataTable gtbl = null;

        public UT_Source Source { get { return (src); } set { src = value; } }
        /// <summary>
        /// Stays None until Load reads the _SRC key, and Load uses DBTable as the default when that
        /// key is missing.
        /// </summary>
        private UT_Source src = UT_Source.None;

        private int icng_id = 0;
        public int Icon_Group_Id { get { return (icng_id); } set { icng_id = value; } }

        private int catg_id = 0;
        /// <summary>
        /// Load reads this from _CAT_ID and Save writes it back.
        /// </summary>
        public int Catalog_Group_Id { get { return (catg_id); } set { catg_id = value; } }

        private int frmg_id = 0;
        /// <summary>
        /// Load reads this from _FRM_ID and Save writes it back.
        /// </summary>
        public int Form_Group_Id { get { return (frmg_id); } set { frmg_id = value; } }


        /// <summary>
        /// Tokens are filled by plain string Replace. A template loaded from the registry that
        /// spells a token differently leaves that token unreplaced in the SQL.
        /// </summary>
        public string ServiceSQL001 = "SELECT * FROM sys_Language_Text WHERE Language_Id={@LNG@} AND Program_Id={@APP@} AND Text_Id={@TXT@}";
        public string ServiceSQL002 = "INSERT INTO sys_Language_Text (Language_Id,Program_Id,Text_Id,Doc_Text,Language_Text) VALUES({@LNG@},{@APP@},{@TXT@},{@DOC@},{@DEF@})";

        /// <summary>
        /// Icon rows are keyed on Icon_Group_Id, not on the language, so one icon group serves
        /// every language setting.
        /// </summary>
        public string ServiceSQL003 = "SELECT * FROM astIcon WHERE Icon_Group_Id={@ICN@} AND Program_Id={@APP@} AND Icon_Id={@TXT@}";
        public string ServiceSQL004 = "INSERT INTO astIcon (Icon_Group_Id,Program_Id,Icon_Id,Doc_Description,Icon_Text) VALUES({@ICN@},{@APP@},{@TXT@},{@DOC@},{@DEF@})";

        /// <summary>
        /// Only the DBTable source fills gtbl. XMLFile and None leave it as an empty table. Always
        /// returns true.
        /// </summary>
        public bool LoadResources()
        {
            // This empty table is what gtbl receives in the XMLFile and None branches.
            DataTable _rx = new DataTable();
            string _sql = "";

            switch (src)
            {
                case UT_Source.DBTable:
                    // Group_Id is used as the Language_Id.
                    _sql = "SELECT * FROM astLanguage_Text WHERE Language_Id=";
                    // This query is built inline and does not come from the templates, so the
                    // registry settings do not change it. For example, Group_Id 2 and
                    // Application_Id 7 give "... WHERE Language_Id=2 AND Program_Id=7".
                    _sql = _sql + this.Group_Id.ToString() +
                    " AND Program_Id=" + this.Application_Id.ToString();
                    // Whatever GetDataTable returns is stored in gtbl, and the method still
                    // returns true.
                    _rx = GALVARA.SYS.mDBA.GetDataTable(_sql);
                    break;
                case UT_Source.XMLFile:
                    break;
                case UT_Source.None:
                    break;
            }
            gtbl = _rx;
            return (true);
        }

        /// <summary>
        /// If the query returns null, the result is "". When no row exists, def must not be null
        /// because Replace is called on it. doc may be null.
        /// </summary>
        public string GetLngText(int id, int form_id, int control_id, string def, string doc)
        {
            string _sql = "";
            string ret = "";
            DataTable _rx = new DataTable();

            _sql = ServiceSQL001;
            // For example, Group_Id 2, Application_Id 7 and id 150 turn the default template into
            // "... WHERE Language_Id=2 AND Program_Id=7 AND Text_Id=150".
            _sql = _sql.Replace("{@LNG@}", this.Group_Id.ToString());
            _sql = _sql.Replace("{@APP@}", this.Application_Id.ToString());
            _sql = _sql.Replace("{@CTRL@}", control_id.ToString());
            _sql = _sql.Replace("{@FRM@}", (form_id.ToString()));
            _sql = _sql.Replace("{@TXT@}", id.ToString());

            // A null result skips both the read and the insert, so the caller gets the empty
            // string and not def.
            _rx = GALVARA.SYS.mDBA.GetDataTable(_sql,true);
            if (_rx != null)
            {
                // Only the first row is read, so extra rows with the same key do not change the
                // result. A DBNull value becomes "" through ToString.
                if (_rx.Rows.Count > 0)
                    ret = _rx.Rows[0]["Language_Text"].ToString();
                else
                {
                    // ret takes def before it is escaped, so the caller gets the text as passed
                    // while the stored copy is escaped.
                    ret = def;
                    // Single quotes are doubled so the text fits inside an SQL string literal, for
                    // example O'Neil becomes O''Neil.
                    def = def.Replace("'", "''");
                    _sql = ServiceSQL002;
                    _sql = _sql.Replace("{@LNG@}", this.Group_Id.ToString());
                    _sql = _sql.Replace("{@APP@}", this.Application_Id.ToString());
                    _sql = _sql.Replace("{@TXT@}", id.ToString());
                    _sql = _sql.Replace("{@CTRL@}", control_id.ToString());
                    _sql = _sql.Replace("{@FRM@}", form_id.ToString());
                    // Each text value is wrapped in single quotes here because the template holds
                    // the tokens without quotes. A null doc is stored as ''.
                    _sql = _sql.Replace("{@DOC@}", "'" + (doc ?? "").Replace("'", "''") + "'");
                    _sql = _sql.Replace("{@DEF@}", "'" + def + "'");
                    // The result of the insert is not used, so ret is def whether or not the row
                    // was written.
                    GALVARA.SYS.mDBA.ExecuteSQLCommand(_sql, true);
                }
            }
            // ret was already copied out of the table as a string, so disposing the table here
            // does not affect the returned value.
            if (_rx != null) _rx.Dispose();
            return (ret);
        }

        /// <summary>
        /// Same lookup and insert as GetLngText, but it goes through the isolated query and command
        /// calls.
        /// </summary>
        public string GetIsolatedLngText(int id, int form_id, int control_id, string def, string doc)
        {
            string _sql = "";
            string ret = "";
            DataTable _rx = new DataTable();

            _sql = ServiceSQL001;
            _sql = _sql.Replace("{@LNG@}", this.Group_Id.ToString());
            _sql = _sql.Replace("{@APP@}", this.Application_Id.ToString());
            _sql = _sql.Replace("{@CTRL@}", control_id.ToString());
            _sql = _sql.Replace("{@FRM@}", (form_id.ToString()));
            _sql = _sql.Replace("{@TXT@}", id.ToString());
            // As in GetLngText, a null result skips the insert and returns the empty string.
            _rx = GALVARA.SYS.mDBA.GetIsolatedDataTable(_sql);
            if (_rx != null)
            {
                if (_rx.Rows.Count > 0)
                    ret = _rx.Rows[0]["Language_Text"].ToString();
                else
                {
                    // def is returned unescaped, and only the copy put into the insert has its
                    // quotes doubled.
                    ret = def;
                    def = def.Replace("'", "''");
                    _sql = ServiceSQL002;
                    _sql = _sql.Replace("{@LNG@}", this.Group_Id.ToString());
                    _sql = _sql.Replace("{@APP@}", this.Application_Id.ToString());
                    _sql = _sql.Replace("{@TXT@}", id.ToString());
                    _sql = _sql.Replace("{@CTRL@}", control_id.ToString());
                    _sql = _sql.Replace("{@FRM@}", form_id.ToString());
                    _sql = _sql.Replace("{@DOC@}", "'" + (doc ?? "").Replace("'", "''") + "'");
                    _sql = _sql.Replace("{@DEF@}", "'" + def + "'");
                    // The insert uses the isolated command call, which pairs with the isolated
                    // query above.
                    GALVARA.SYS.mDBA.ExecuteIsolatedSQLCommand(_sql);
                }
            }
            if (_rx != null) _rx.Dispose();
            return (ret);
        }

        /// <summary>
        /// Filters on Icon_Group_Id instead of Group_Id and reads the Icon_Text column.
        /// </summary>
        public string GetIconText(int id, string def, string doc)
        {
            string _sql = "";
            string ret = "";
            DataTable _rx = new DataTable();

            _sql = ServiceSQL003;
            // icng_id is read directly instead of Group_Id, so the language setting has no effect
            // on icon lookups.
            _sql = _sql.Replace("{@ICN@}", this.icng_id.ToString());
            _sql = _sql.Replace("{@APP@}", this.Application_Id.ToString());
            _sql = _sql.Replace("{@TXT@}", id.ToString());

            _rx = GALVARA.SYS.mDBA.GetDataTable(_sql,true);
            if (_rx != null)
            {
                if (_rx.Rows.Count > 0)
                    ret = _rx.Rows[0]["Icon_Text"].ToString();
                else
                {
                    // The caller gets def unescaped. A null def throws on the Replace below when
                    // no icon row exists.
                    ret = def;
                    def = def.Replace("'", "''");
                    _sql = ServiceSQL004;
                    _sql = _sql.Replace("{@ICN@}", this.icng_id.ToString());
                    _sql = _sql.Replace("{@APP@}", this.Application_Id.ToString());
                    _sql = _sql.Replace("{@TXT@}", id.ToString());
                    // A null doc is stored as an empty quoted literal, and any quotes inside it
                    // are doubled as they are for def.
                    _sql = _sql.Replace("{@DOC@}", "'" + (doc ?? "").Replace("'", "''") + "'");
                    _sql = _sql.Replace("{@DEF@}", "'" + def + "'");
                    GALVARA.SYS.mDBA.ExecuteSQLCommand(_sql,true);
                }
            }
            if (_rx != null) _rx.Dispose();
            return (ret);
        }

        /// <summary>
        /// The constructor does no setup of its own, so the fields keep their declared defaults
        /// until Load runs.
        /// </summary>
        public HLNG() : base() 
        {
        }

        #region HMAN Members

        /// <summary>
        /// Codes 0 and 1 map to fixed messages. Any other code, such as 5, gives "Unexpected Error
        /// LNG#5".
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
                    _ret = "Failed to Open LngFile!";
                    break;
                default:
                    _ret = "Unexpected Error LNG#" + err_id.ToString();
                    break;
            }
            return (_ret);
        }

        public override bool Load()
        {
            bool _ret = true;
            try
            {
                // A non-numeric registry value throws here. Load then returns false, and every
                // field below keeps its previous value, so the order of these reads matters.
                this.Source = (UT_Source)System.Convert.ToInt32(GALVARA.SYS.mREG.GetValue(this.Short_Name + "_SRC", ((int)UT_Source.DBTable).ToString()));

                // Each GetValue passes the current value as its default, so a missing key keeps
                // what the field already holds.
                ServiceSQL001 = GALVARA.SYS.mREG.GetValue(this.Short_Name + "_SQL001", ServiceSQL001);
                ServiceSQL002 = GALVARA.SYS.mREG.GetValue(this.Short_Name + "_SQL002", ServiceSQL002);

                ServiceSQL003 = GALVARA.SYS.mREG.GetValue(this.Short_Name + "_SQL003", ServiceSQL003);
                ServiceSQL004 = GALVARA.SYS.mREG.GetValue(this.Short_Name + "_SQL004", ServiceSQL004);

                // For example, a stored "12" becomes 12. A value like "12a" throws, and the catch
                // below makes Load return false.
                Icon_Group_Id = System.Convert.ToInt32(GALVARA.SYS.mREG.GetValue(this.Short_Name + "_ICON_ID", Icon_Group_Id.ToString()));
                Catalog_Group_Id = System.Convert.ToInt32(GALVARA.SYS.mREG.GetValue(this.Short_Name + "_CAT_ID", Catalog_Group_Id.ToString()));
                Form_Group_Id = System.Convert.ToInt32(GALVARA.SYS.mREG.GetValue(this.Short_Name + "_FRM_ID", Form_Group_Id.ToString()));
                // Group_Id becomes the Language_Id in every text query.
                Group_Id = System.Convert.ToInt32(GALVARA.SYS.mREG.GetValue(this.Short_Name + "_ID", Group_Id.ToString()));
                
                Settings = GALVARA.ReplaceSetting(Settings, "D ", (Enabled) ? " " : "D");
                // If no _CFG key exists, the Settings string rebuilt from Enabled on the previous
                // line is kept.
                Settings = GALVARA.SYS.mREG.GetValue(this.Short_Name + "_CFG", Settings);
                // As in the other managers, any "D" in the stored settings disables this one.
                if (Settings.Contains("D")) Enabled = false; else Enabled = true;
            }
            catch (Exception ex)
            {
                // The full exception text with its stack trace goes to the main log, and only the
                // short message goes to the error log.
                GALVARA.SYS.mLOG.WriteLog(ex.ToString(), LOGTP.ERROR);
                GALVARA.SYS.mLOG.WriteErrLog(ex.Message);
                _ret = false;
            }
            return (_ret);
        }

        /// <summary>
        /// Writes the same keys that Load reads, so the values survive a Save followed by a Load.
        /// If one write fails, the keys written before it stay written and Save returns false.
        /// </summary>
        public override bool Save()
        {
            bool _ret = true;
            try
            {
                GALVARA.SYS.mREG.SetValue(this.Short_Name + "_SRC", ((int)this.Source).ToString());
                GALVARA.SYS.mREG.SetValue(this.Short_Name + "_SQL001", ServiceSQL001);
                GALVARA.SYS.mREG.SetValue(this.Short_Name + "_SQL002", ServiceSQL002);

                GALVARA.SYS.mREG.SetValue(this.Short_Name + "_SQL003", ServiceSQL003);
                GALVARA.SYS.mREG.SetValue(this.Short_Name + "_SQL004", ServiceSQL004);

                GALVARA.SYS.mREG.SetValue(this.Short_Name + "_ICON_ID", Icon_Group_Id.ToString());
                GALVARA.SYS.mREG.SetValue(this.Short_Name + "_CAT_ID", Catalog_Group_Id.ToString());
                GALVARA.SYS.mREG.SetValue(this.Short_Name + "_FRM_ID", Form_Group_Id.ToString());
                GALVARA.SYS.mREG.SetValue(this.Short_Name + "_ID", Group_Id.ToString());

                // Enabled is folded into Settings so that the stored _CFG string carries it, and
                // Load derives Enabled back from that string.
                Settings = GALVARA.ReplaceSetting(Settings, "D ", (Enabled) ? " " : "D");
                GALVARA.SYS.mREG.SetValue(this.Short_Name + "_CFG", Settings);
            }
            catch (Exception ex)
            {
                GALVARA.SYS.mLOG.WriteLog(ex.ToString(), LOGTP.ERROR);
                GALVARA.SYS.mLOG.WriteErrLog(ex.Message);
                _ret = false;
            }
            return (_ret);
        }

        /// <summary>
        /// Unlike the base class, a required manager that is disabled logs a warning before Start
        /// reports failure.
        /// </summary>
        public override bool Start()
        {
            // _ret starts as true, so Start succeeds for an enabled manager and also for a
            // disabled one whose MustHave is false.
            bool _ret = true;
            if (Enabled)
            {
                _ret = true;
            }
            else
            {
                if (MustHave)
                {
                    GALVARA.SYS.mLOG.WriteWarningLog(this.Short_Name + " manager is disabled through configuration, but should be enabled!");
                    _ret = false;
                }
            }
            return (_ret);
        }

        #endregion
    }

}
