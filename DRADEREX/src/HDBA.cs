/*
 * ODBC access with two paths. GetDataTable and ExecuteSQLCommand run on one shared connection that
 * is opened lazily and then kept. The Isolated variants open a separate connection per call from
 * the same ConnectionString and dispose it before returning. Both paths end in Fill or Execute,
 * which log the SQL first and report failure by returning null or false rather than throwing. The
 * connection string and formatting settings are loaded from and saved to GALVARA.SYS.mREG under
 * keys prefixed with Short_Name.
 */
using System;
using System.Data;
using System.Data.Odbc;

namespace DRADEREX
{
    /// <summary>
    /// Database access over ODBC. The shared connection is opened on first use and kept; the
    /// isolated calls open a connection of their own and close it before they return.
    /// </summary>
    public class HDBA : HMAN
    {
        public string ConnectionString = "";
        public bool UseQuickSQLArray = false;
        public string CultureCode = "en-US";
        public string DateSqlFormat = "yyyy-MM-dd HH:mm:ss";
        public string DateDelimiter = "'";
        public string Text2AReplace = "''";
        public string TextUniDelimiter = "'";
        public string TextUniDelimiterEnd = "'";
        public string ServiceSQL001 = "";
        public string ServiceSQL002 = "";

        /// <summary>
        /// The shared connection. It is null until the first successful Open, and null again after
        /// Close or a failed Open.
        /// </summary>
        private OdbcConnection conn = null;

        public HDBA()
        {
        }

        public bool IsOpen
        {
            // A connection that exists but is closed or broken counts as not open, so the next
            // shared call reopens it.
            get { return conn != null && conn.State == ConnectionState.Open; }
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
                    Rval = "Failed to Open Database!";
                    break;

                default:
                    Rval = "Unexpected Error DBA#" + err_id.ToString();
                    break;
            }
            return Rval;
        }

        /// <summary>
        /// Opens the shared connection. With prompt, the connection string is asked for first,
        /// with the current one as the default; cancelling gives false.
        /// </summary>
        public bool Open(bool prompt)
        {
            if (prompt)
            {
                // InputBox returns an empty string both on Cancel and on an empty entry. Either
                // way Open aborts without touching the current connection.
                string cs = Microsoft.VisualBasic.Interaction.InputBox("Connection string:", "Database", ConnectionString, -1, -1);
                if (cs == "") return false;
                ConnectionString = cs;
            }
            // Any existing shared connection is closed first, so after a failed open there is no
            // connection left, not even the old one.
            Close();
            try
            {
                conn = new OdbcConnection(ConnectionString);
                conn.Open();
            }
            catch (Exception exp)
            {
                conn = null;
                // Error_Id 1 maps to "Failed to Open Database!" in DecodeErrMessage.
                Error_Id = 1;
                GALVARA.SYS.mLOG.WriteErrLog(exp.Message);
                return false;
            }
            return true;
        }

        public void Close()
        {
            if (conn != null)
            {
                conn.Close();
                conn = null;
            }
        }

        public DataTable GetDataTable(string sql)
        {
            return GetDataTable(sql, false);
        }

        public DataTable GetDataTable(string sql, bool quiet)
        {
            // Opens lazily without prompting. If that fails the caller gets null, and the SQL is
            // not logged.
            if (!IsOpen && !Open(false)) return null;
            return Fill(conn, sql, quiet);
        }

        public bool ExecuteSQLCommand(string sql)
        {
            return ExecuteSQLCommand(sql, false);
        }

        public bool ExecuteSQLCommand(string sql, bool quiet)
        {
            // Uses the same lazy open as GetDataTable; a failed open gives false.
            if (!IsOpen && !Open(false)) return false;
            return Execute(conn, sql, quiet);
        }

        public DataTable GetIsolatedDataTable(string sql)
        {
            using (OdbcConnection iconn = OpenIsolated())
            {
                // The using block disposes the isolated connection after Fill, also when Fill
                // returns null. A null connection from OpenIsolated is allowed by using.
                return iconn == null ? null : Fill(iconn, sql, false);
            }
        }

        public bool ExecuteIsolatedSQLCommand(string sql)
        {
            using (OdbcConnection iconn = OpenIsolated())
            {
                // Execute is only reached when the connection opened.
                return iconn != null && Execute(iconn, sql, false);
            }
        }

        private OdbcConnection OpenIsolated()
        {
            // Never prompts and leaves conn and Error_Id untouched; an open failure is only
            // logged.
            OdbcConnection iconn = new OdbcConnection(ConnectionString);
            try
            {
                iconn.Open();
            }
            catch (Exception exp)
            {
                iconn.Dispose();
                GALVARA.SYS.mLOG.WriteErrLog(exp.Message);
                return null;
            }
            return iconn;
        }

        private DataTable Fill(OdbcConnection c, string sql, bool quiet)
        {
            // The statement is logged before it runs, so a failing query still appears in the SQL
            // log.
            GALVARA.SYS.mLOG.WriteSQLLog(sql);
            DataTable dt = new DataTable();
            try
            {
                using (OdbcDataAdapter da = new OdbcDataAdapter(sql, c))
                {
                    da.Fill(dt);
                }
            }
            catch (Exception exp)
            {
                // A partly filled table is discarded, so callers see null and never partial rows.
                dt.Dispose();
                LogError(exp.Message + "\n" + sql, quiet);
                return null;
            }
            return dt;
        }

        private bool Execute(OdbcConnection c, string sql, bool quiet)
        {
            GALVARA.SYS.mLOG.WriteSQLLog(sql);
            try
            {
                using (OdbcCommand cmd = new OdbcCommand(sql, c))
                {
                    // The affected row count is ignored; success only means no exception was
                    // thrown.
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception exp)
            {
                LogError(exp.Message + "\n" + sql, quiet);
                return false;
            }
            return true;
        }

        private void LogError(string msg, bool quiet)
        {
            // quiet only chooses WriteQuietErrLog over WriteErrLog; the error is logged either
            // way.
            if (quiet) GALVARA.SYS.mLOG.WriteQuietErrLog(msg); else GALVARA.SYS.mLOG.WriteErrLog(msg);
        }

        public override bool Load()
        {
            bool ret = true;
            try
            {
                Settings = GALVARA.ReplaceSetting(Settings, "D ", Enabled == true ? " " : "D");
                Settings = GALVARA.SYS.mREG.GetValue(Short_Name + "_CFG", Settings);
                if (Settings.Contains("D") == true) Enabled = false; else Enabled = true;
                // A stored _ID that is not a number makes Convert.ToInt32 throw. Load then returns
                // false, and every field after this line keeps its previous value.
                Group_Id = Convert.ToInt32(GALVARA.SYS.mREG.GetValue(Short_Name + "_ID", Group_Id.ToString()));
                ConnectionString = GALVARA.SYS.mREG.GetValue(Short_Name + "_CS", ConnectionString);
                // Accepts the "True" or "False" text that Save writes with bool.ToString.
                UseQuickSQLArray = Convert.ToBoolean(GALVARA.SYS.mREG.GetValue(Short_Name + "_UQAA", UseQuickSQLArray.ToString()));
                CultureCode = GALVARA.SYS.mREG.GetValue(Short_Name + "_CUL", CultureCode);
                DateSqlFormat = GALVARA.SYS.mREG.GetValue(Short_Name + "_DBSF", DateSqlFormat);
                DateDelimiter = GALVARA.SYS.mREG.GetValue(Short_Name + "_DD", DateDelimiter);
                Text2AReplace = GALVARA.SYS.mREG.GetValue(Short_Name + "_REP", Text2AReplace);
                TextUniDelimiter = GALVARA.SYS.mREG.GetValue(Short_Name + "_UTS", TextUniDelimiter);
                TextUniDelimiterEnd = GALVARA.SYS.mREG.GetValue(Short_Name + "_UTE", TextUniDelimiterEnd);
                ServiceSQL001 = GALVARA.SYS.mREG.GetValue(Short_Name + "_SQL1", ServiceSQL001);
                ServiceSQL002 = GALVARA.SYS.mREG.GetValue(Short_Name + "_SQL2", ServiceSQL002);
            }
            catch (Exception exp)
            {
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
                // Save writes the same twelve keys that Load reads, so each saved value is read
                // back by Load.
                Settings = GALVARA.ReplaceSetting(Settings, "D ", Enabled == true ? " " : "D");
                GALVARA.SYS.mREG.SetValue(Short_Name + "_CFG", Settings);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_ID", Group_Id.ToString());
                GALVARA.SYS.mREG.SetValue(Short_Name + "_CS", ConnectionString);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_UQAA", UseQuickSQLArray.ToString());
                GALVARA.SYS.mREG.SetValue(Short_Name + "_CUL", CultureCode);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_DBSF", DateSqlFormat);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_DD", DateDelimiter);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_REP", Text2AReplace);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_UTS", TextUniDelimiter);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_UTE", TextUniDelimiterEnd);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_SQL1", ServiceSQL001);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_SQL2", ServiceSQL002);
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
