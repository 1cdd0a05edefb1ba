/*
 * Reads and writes per-terminal, per-program configuration values in the sys_Config table, and
 * keeps this manager's enabled flag and command-line parameter in the registry. Each database
 * method copies one of the SQL templates and replaces its {@...@} placeholders with the terminal
 * and application ids and with quote-doubled key and value text. It then runs the statement
 * through GALVARA.SYS.mDBA. Set_DB_INI_Key only runs an UPDATE, so among these methods only
 * Get_DB_INI_Key inserts a row, and it does so when a read finds none. Load and Save share the
 * Settings flag string, where a D means disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace DRADEREX
{
    public class HINI : HMAN
    {
        public string FileName = "";
        public string Command_Line_Parameter = "";

        /// <summary>
        /// The templates are filled by plain string replacement. Key and value text goes through
        /// SqlEscape first, while the ids are integers printed with ToString.
        /// </summary>
        public string ServiceSQL001 = "SELECT Key_Value FROM sys_Config WHERE Terminal_Id={@TRM@} AND Program_Id={@APP@} AND Key_Name='{@KEY@}'";
        public string ServiceSQL002 = "INSERT INTO sys_Config (Terminal_Id,Program_Id,Key_Name,Key_Value) VALUES({@TRM@},{@APP@},'{@KEY@}','{@VAL@}')";
        public string ServiceSQL003 = "UPDATE sys_Config SET Key_Value='{@VAL@}' WHERE Terminal_Id={@TRM@} AND Program_Id={@APP@} AND Key_Name='{@KEY@}'";
        /// <summary>
        /// Key names are compared as strings, so Get_DB_INI_Keys runs it once per index with both
        /// bounds set to that key, e.g. 'Item2' to 'Item2'.
        /// </summary>
        public string ServiceSQL101 = "SELECT Key_Value FROM sys_Config WHERE Terminal_Id={@TRM@} AND Program_Id={@APP@} AND (Key_Name>='{@KEY1@}' AND Key_Name<='{@KEY2@}')";
        /// <summary>
        /// Same statement text as ServiceSQL002.
        /// </summary>
        public string ServiceSQL102 = "INSERT INTO sys_Config (Terminal_Id,Program_Id,Key_Name,Key_Value) VALUES({@TRM@},{@APP@},'{@KEY@}','{@VAL@}')";

        public HINI()
        {
        }

        /// <summary>
        /// Doubles each single quote so that text placed inside the templates' quoted literals
        /// stays one SQL literal, e.g. it's becomes it''s. A null value comes back as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Ids 0 and 1 map to fixed texts. Any other id gives the generic text with the number
        /// appended, e.g. 7 gives "Unexpected Error INI#7".
        /// </summary>
        public override string DecodeErrMessage(int err_id)
        {
            string Rval = "";
            switch (err_id)
            {
                case 0:
                    Rval = "Unexpected Error occured!";
                    break;

                case 1:
                    Rval = "Failed to Open Ini!";
                    break;

                default:
                    Rval = "Unexpected Error INI#" + err_id.ToString();
                    break;

            }
            return Rval;
        }
        /// <summary>
        /// Load settings from the registry
        /// </summary>
        /// <returns>Returns the result of the process...</returns>
        public override bool Load()
        {
            bool ret = true;

            try
            {

                // Writes the current Enabled state into the flag string first, so that string is
                // the default returned when the registry holds no _CFG value yet.
                Settings = GALVARA.ReplaceSetting(Settings, "D ", Enabled == true ? " " : "D");
                Settings = GALVARA.SYS.mREG.GetValue(Short_Name + "_CFG", Settings);
                // A D anywhere in the stored string disables the manager, and its absence enables
                // it.
                if (Settings.Contains("D") == true) Enabled = false; else Enabled = true;
                // The current parameter is the default when no _CLPAR value exists.
                Command_Line_Parameter = GALVARA.SYS.mREG.GetValue(Short_Name + "_CLPAR", Command_Line_Parameter);

            }
            catch (Exception exp)
            {
                // On failure the method returns false. Fields set before the failing call keep
                // their new values.
                GALVARA.SYS.mLOG.WriteLog(exp.ToString(), LOGTP.ERROR);
                GALVARA.SYS.mLOG.WriteErrLog(exp.Message);
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Save settings to the registry
        /// </summary>
        /// <returns>Returns the result of the process...</returns>
        public override bool Save()
        {
            bool ret = true;
            try
            {
                // The flag string is brought in line with Enabled before it is stored, so a later
                // Load restores the same Enabled value.
                Settings = GALVARA.ReplaceSetting(Settings, "D ", Enabled == true ? " " : "D");
                GALVARA.SYS.mREG.SetValue(Short_Name + "_CFG", Settings);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_CLPAR", Command_Line_Parameter);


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
        /// Returns false only when the manager is disabled and MustHave is set. A disabled optional
        /// manager still reports success.
        /// </summary>
        public override bool Start()
        {
            bool ret = true;
            if (Enabled == true)
            {
                ret = true;
            }
            else
            {
                if (MustHave == true)
                {
                    ret = false;
                }
            }
            return ret;
        }
        /// <summary>
        /// Values come in index order, from Start_Index to End_Index. An index whose query returns
        /// null adds nothing. Exceptions reach the caller, and a missing Key_Value field becomes "".
        /// </summary>
        public List<string> Get_DB_INI_Keys(string Key_Name, int Start_Index, int End_Index)
        {
            List<string> rVal = new List<string>();
            string SQLStr;
            DataTable tmpDT = null;
            // If Start_Index is greater than End_Index, the loop never runs and the list is empty.
            // Each index is its own query, so Key_Name "Item" with 1 to 3 runs three queries, for
            // Item1, Item2 and Item3.
            for (int i = Start_Index; i <= End_Index; i++)
            {
                SQLStr = ServiceSQL101;
                SQLStr = SQLStr.Replace("{@TRM@}", GALVARA.SYS.Terminal_Id.ToString());
                SQLStr = SQLStr.Replace("{@APP@}", GALVARA.SYS.Application_Id.ToString());
                SQLStr = SQLStr.Replace("{@KEY1@}", SqlEscape(Key_Name + i.ToString()));
                SQLStr = SQLStr.Replace("{@KEY2@}", SqlEscape(Key_Name + i.ToString()));
                tmpDT = GALVARA.SYS.mDBA.GetDataTable(SQLStr, true);
                if (tmpDT != null)
                {
                    foreach (DataRow drow in tmpDT.Rows)
                    {
                        rVal.Add(GALVARA.GetFieldStringValue(drow, "Key_Value", ""));
                    }
                }
                // Each table is disposed before the next index is queried.
                if (tmpDT != null) tmpDT.Dispose();
            }
            return rVal;
        }
        public string Get_DB_INI_Key(string Key_Name, string Key_Value_Default)
        {
            return Get_DB_INI_Key(GALVARA.SYS.Terminal_Id, GALVARA.SYS.Application_Id, Key_Name, Key_Value_Default);
        }
        /// <summary>
        /// Returns the first matching row's Key_Value, or inserts Key_Value_Default and returns
        /// that. Every exception is swallowed. The caller then gets the default, or the value
        /// already read if the failure came later, e.g. in the log call.
        /// </summary>
        public string Get_DB_INI_Key(int _Terminal_Id, int _Application_Id, string Key_Name, string Key_Value_Default)
        {
            string rVal = Key_Value_Default;
            string SQLStr;
            DataTable tmpDT = null;
            try
            {

                SQLStr = ServiceSQL001;
                SQLStr = SQLStr.Replace("{@TRM@}", _Terminal_Id.ToString());
                SQLStr = SQLStr.Replace("{@APP@}", _Application_Id.ToString());
                SQLStr = SQLStr.Replace("{@KEY@}", SqlEscape(Key_Name));
                SQLStr = SQLStr.Replace("{@VAL@}", SqlEscape(Key_Value_Default));
                tmpDT = GALVARA.SYS.mDBA.GetDataTable(SQLStr, true);
                if (tmpDT != null && tmpDT.Rows.Count > 0)
                {
                    // Only the first row counts when several match.
                    rVal = tmpDT.Rows[0]["Key_Value"].ToString();
                }
                else
                {
                    // Let's insert a row
                    SQLStr = ServiceSQL002;
                    SQLStr = SQLStr.Replace("{@TRM@}", _Terminal_Id.ToString());
                    SQLStr = SQLStr.Replace("{@APP@}", _Application_Id.ToString());
                    SQLStr = SQLStr.Replace("{@KEY@}", SqlEscape(Key_Name));
                    SQLStr = SQLStr.Replace("{@VAL@}", SqlEscape(Key_Value_Default));
                    // The default is returned whether or not the insert succeeds, since
                    // ExecuteSQLCommand's result is not checked.
                    rVal = Key_Value_Default;
                    GALVARA.SYS.mDBA.ExecuteSQLCommand(SQLStr, true);
                }
                if (tmpDT != null) tmpDT.Dispose();
                GALVARA.SYS.mLOG.WriteCFGLog(Key_Name + " = " + rVal);
            }
            catch { }
            return rVal;
        }
        public bool Set_DB_INI_Key(string Key_Name, string Key_Value_Default)
        {
            return Set_DB_INI_Key(GALVARA.SYS.Terminal_Id, GALVARA.SYS.Application_Id, Key_Name, Key_Value_Default);
        }
        /// <summary>
        /// Only updates. When no row matches, nothing is inserted and the result is whatever
        /// ExecuteSQLCommand reports. Any exception gives false.
        /// </summary>
        public bool Set_DB_INI_Key(int _Terminal_Id, int _Application_Id, string Key_Name, string Key_Value_Default)
        {
            bool ret = true;
            string SQLStr;
            try
            {

                SQLStr = ServiceSQL003;
                SQLStr = SQLStr.Replace("{@TRM@}", _Terminal_Id.ToString());
                SQLStr = SQLStr.Replace("{@APP@}", _Application_Id.ToString());
                SQLStr = SQLStr.Replace("{@KEY@}", SqlEscape(Key_Name));
                SQLStr = SQLStr.Replace("{@VAL@}", SqlEscape(Key_Value_Default));
                ret = GALVARA.SYS.mDBA.ExecuteSQLCommand(SQLStr, true);
                // The log line is written even when the update reported false.
                GALVARA.SYS.mLOG.WriteCFGLog(Key_Name + " = " + Key_Value_Default);
            }
            catch { ret = false; }
            return ret;
        }
    }
}
