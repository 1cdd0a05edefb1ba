using System;
using System.Windows.Forms;
using System.Data;

namespace DRADEREX
{
    /// <summary>
    /// Static entry point for the whole framework. Every member is static, so the system object,
    /// the service object, the main form and the exit flags are shared process-wide.
    /// </summary>
    public class GALVARA
    {

        #region SYS: Handle the HSYS: the system (program root) class object.
        /// <summary>
        /// Created lazily by the SYS getter. Application_Exit and Application_ExitOnError read this
        /// field directly and not through SYS, so before the first SYS access it can still be null
        /// there.
        /// </summary>
        private static HSYS _sys = null;

        /// <summary>
        /// SYS: This is the main system class which may have all necessary utilities. The OK function is
        /// to bring in the own code by instantiating and accessing this class.<br/>
        /// FLOW: Application.Run --> (if) MainForm==null --> NEW MainForm --> OPEN template[login] 
        /// --> IF (Pass the Login by) AM.GALVARA.SYS.mUSR.[CheckUserNameAndPassword or CheckUserNameAndEncryptedPassword]
        /// --> OPEN [FROM THE XML] template[main_menu] --> focused events, etc. <br/>
        /// ACCESS: <b>GALVARA.SYS;</b>
        /// <div><b>NOTE: YOUR CODE HAS TO CREATE AT LEAST ONE CONFIG FILE:</b>
        /// // ------------------------
        /// // GENERAL
        /// // [GENERAL]
        /// // ------------------------
        /// // XP -> mREG.UseXML_Instead = false;
        /// // VISTA -> mREG.UseXML_Instead = true;
        /// // ------------------------
        /// // XML DATABASE
        /// // ------------------------
        /// // mREG.UseXML_Database = true;
        /// </div>
        /// </summary>
        public static HSYS SYS
        {
            get
            {
                // The check and the creation are not locked. Two threads reaching this at once on
                // the first access could each build an HSYS, and only the last one assigned is
                // kept.
                if (_sys == null)
                {
                    _sys = new HSYS();
                }
                return _sys;
            }
            set
            {
                // Replacing the instance drops every manager held by the old one. Assigning null
                // makes the next read build a fresh HSYS.
                _sys = value;
            }
        }
        #endregion
        #region SER: Handle the HSER: the service class object.
        private static HSER _ser = null;

        /// <summary>
        /// SER: This is the main service class which can connect to other's SYS class.<br/>
        /// FLOW: Application.Run --> (if) MainForm==null --> NEW MainForm --> try to CONNECT TO 
        /// ANOTHER APPLICATION --> OPEN template[login] --> IF (Pass the Login by) 
        /// AA.SYS.mUSR.[CheckUserNameAndPassword or CheckUserNameAndEncryptedPassword]
        /// --> try to CONNECT TO ANOTHER APPLICATION --> OPEN [FROM THE XML] template[main_menu]
        /// --> focused events, etc. <br/>
        /// ACCESS: <b>GALVARA.SER;</b>
        /// <div><b>NOTE: YOUR CODE HAS TO CREATE AT LEAST ONE CONFIG FILE:</b>
        /// // ------------------------
        /// // GENERAL
        /// // [GENERAL]
        /// // ------------------------
        /// // XP -> mREG.UseXML_Instead = false;
        /// // VISTA -> mREG.UseXML_Instead = true;
        /// // ------------------------
        /// // XML DATABASE
        /// // ------------------------
        /// // mREG.UseXML_Database = true;
        /// </div>
        /// </summary>
        public static HSER SER
        {
            get
            {
                // Same lazy pattern as SYS, also without locking.
                if (_ser == null)
                {
                    _ser = new HSER();
                }
                return _ser;
            }
            set
            {
                _ser = value;
            }
        }
        #endregion

        #region Utility Variables and Methods.
        /// <summary>
        /// Set to true only by the exit helpers before they call Application.Exit. Code elsewhere
        /// can read Application_ExitAllowed to tell a requested shutdown from any other close.
        /// </summary>
        private static bool _exitApplication = false;
        /// <summary>
        /// When true, Application_ExitOnError does nothing, so the application stays up after an
        /// error.
        /// </summary>
        public static bool Application_OverrideExitAllowed = false;

        public static bool Application_ExitAllowed
        {
            get { return _exitApplication; }
            set { _exitApplication = value; }
        }

        private static Form _mainForm = null;
        public static Form MainForm
        {
            get { return _mainForm; }
            set { _mainForm = value; }
        }

        /// <summary>
        /// Parses a "name=value;" string and returns the value for the given name, compared
        /// case-insensitively. It returns "" when the name is missing. For example, ("Port",
        /// "HOST=a;PORT=80;") returns "80". If a name appears twice, the last one wins. A null
        /// value throws.
        /// </summary>
        public static string ExtractSetting(string name, string value)
        {
            string ret = "";

            char[] delimiters = { ';' };
            string[] settings_arr = value.Split(delimiters);

            char[] equalsign = { '=' };
            foreach (string setting in settings_arr)
            {
                // A part whose value itself holds '=' splits into more than two pieces, so it is
                // skipped. For example, "Q=a=b" gives 3 pieces and is never matched. Empty parts,
                // such as the one after a trailing ';', are skipped the same way.
                string[] name_value = setting.Split(equalsign);
                if (name_value.Length == 2)
                {
                    if (name_value[0].ToUpper() == name.ToUpper())
                    {
                        ret = name_value[1];
                    }
                }
            }

            return ret;
        }
        public static string ReplaceNOWParameter(string org_text, string setting)
        {
            string ret = org_text;
            string fmt_now = GALVARA.ExtractSetting("NOWFORMAT", setting);
            // An invalid custom format throws FormatException. It is swallowed here and org_text
            // comes back unchanged.
            try
            {
                if (fmt_now == "")
                {
                    ret = ret.Replace("{@NOW@}", DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
                }
                else
                {
                    ret = ret.Replace("{@NOW@}", DateTime.Now.ToString(fmt_now));
                }
            }
            catch { }

            return ret;
        }
        /// <summary>
        /// Sets or appends name=value in a "name=value;" string. Unlike ExtractSetting, this
        /// matching is case-sensitive and takes the first occurrence.
        /// </summary>
        public static string SetSetting(string previous_cfg, string name, string value)
        {
            string ret = previous_cfg;

            // The name must start the string or follow a ';', so name "ID" does not match inside
            // "USERID=5;".
            int at = (";" + previous_cfg).IndexOf(";" + name + "=");
            if (at >= 0)
            {
                int start = at + name.Length + 1;
                // The last entry may lack its ';'; its value then runs to the end of the string.
                int end = ret.IndexOf(";", start);
                ret = ret.Substring(0, start) + value + (end < 0 ? "" : ret.Substring(end));
            }
            else
            {
                // The string is appended as it stands, so previous_cfg must already end with ';'
                // for the new entry to stay separate. For example, ("A=1;", "B", "2") gives
                // "A=1;B=2;".
                ret = ret + name + "=" + value + ";";
            }


            return ret;
        }
        /// <summary>
        /// Removes from oldvalue every character that appears anywhere in possible, then appends
        /// newvalue. For example, ("ab12", "0123456789", "7") gives "ab7".
        /// </summary>
        public static string ReplaceSetting(string oldvalue, string possible, string newvalue)
        {
            string ret = "";
            for (int i = 0; i < oldvalue.Length; i++)
            {
                if (possible.Contains(oldvalue.Substring(i, 1)))
                {
                }
                else
                {
                    ret = ret + oldvalue.Substring(i, 1);
                }
            }
            ret = ret + newvalue;

            return ret;
        }

        /// <summary>
        /// This method is needed to shutdown the application if you are using Windows Forms. 
        /// Never try to quit an application by using <b>Application.Exit</b> method.
        /// </summary>
        public static void Application_Exit()
        {
            // The flag is set before Application.Exit so that handlers which run during the exit
            // already see that the exit was allowed.
            try
            {
                Application_ExitAllowed = true;
                Application.Exit();
            }
            catch (Exception eEX)
            {
                // This uses the _sys field directly. If SYS was never read, _sys is null here and the
                // logging call itself throws inside the catch.
                _sys.mLOG.WriteErrLog("Request: <ShutdownApplication> Error:" + eEX.ToString());
            }
        }
        /// <summary>
        /// Same exit as Application_Exit, but it is skipped when Application_OverrideExitAllowed is
        /// true.
        /// </summary>
        public static void Application_ExitOnError()
        {
            try
            {
                if (Application_OverrideExitAllowed == false)
                {
                    Application_ExitAllowed = true;
                    Application.Exit();
                }
            }
            catch (Exception eEX)
            {
                _sys.mLOG.WriteErrLog("Request: <ShutdownApplicationOnError> Error:" + eEX.ToString());
            }
        }


        /// <summary>
        /// This method retruns the column in row by column name.
        /// </summary>
        public static string GetFieldStringValue(DataRow row, string field_name, string default_value)
        {
            string ret = default_value;

            try
            {
                // A DBNull field gives "" and not default_value, because DBNull.ToString() returns
                // an empty string.
                ret = row[field_name].ToString();
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("SYS: Field Error <GetFieldStringValue(" + field_name + ")>: " + eEX.ToString());
            }

            return ret;
        }
        /// <summary>
        /// This method retruns the column in row by column name.
        /// </summary>
        public static int GetFieldIntValue(DataRow row, string field_name, int default_value)
        {
            int ret = default_value;

            try
            {
                // The field goes through its string form. A DBNull field gives "", which fails to
                // convert, so it is logged and default_value is returned. Convert uses the current
                // culture here.
                ret = Convert.ToInt32(row[field_name].ToString());
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("SYS: Field Error <GetFieldIntValue(" + field_name + ")>: " + eEX.ToString());
            }

            return ret;
        }
        /// <summary>
        /// This method retruns the column in row by column name.
        /// </summary>
        public static double GetFieldDoubleValue(DataRow row, string field_name, double default_value)
        {
            double ret = default_value;

            try
            {
                // The parse uses the current culture, so a value like "1.5" can fail or read
                // differently under a culture that uses ',' as the decimal separator.
                ret = Convert.ToDouble(row[field_name].ToString());
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("SYS: Field Error <GetFieldDoubleValue(" + field_name + ")>: " + eEX.ToString());
            }

            return ret;
        }
        /// <summary>
        /// This method retruns the column in row by column name.
        /// </summary>
        public static DateTime GetFieldDateTimeValue(DataRow row, string field_name, DateTime default_value)
        {
            DateTime ret = default_value;

            try
            {
                // The date string is parsed with the current culture, so day and month order
                // depend on the machine's settings.
                ret = Convert.ToDateTime(row[field_name].ToString());
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("SYS: Field Error <GetFieldDateTimeValue(" + field_name + ")>: " + eEX.ToString());
            }

            return ret;
        }
        /// <summary>
        /// This method retruns the column in row by column name.
        /// </summary>
        public static Guid GetFieldGuidValue(DataRow row, string field_name, string default_value)
        {
            Guid ret = new Guid();

            try
            {
                // The default is parsed before the field is read so that a failed field read still
                // returns the parsed default.
                ret = new Guid(default_value);
            }
            catch { }

            try
            {
                ret = new Guid(row[field_name].ToString());
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("SYS: Field Error <GetFieldGuidValue(" + field_name + ")>: " + eEX.ToString());
            }

            return ret;
        }




        /// <summary>
        /// This method retruns the column in row by column index.
        /// </summary>
        public static string GetFieldStringValue(DataRow row, int field_index, string default_value)
        {
            string ret = default_value;

            try
            {
                ret = row[field_index].ToString();
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("SYS: Field Error <GetFieldStringValue(" + field_index.ToString() + ")>: " + eEX.ToString());
            }

            return ret;
        }
        /// <summary>
        /// This method retruns the column in row by column index.
        /// </summary>
        public static int GetFieldIntValue(DataRow row, int field_index, int default_value)
        {
            int ret = default_value;

            try
            {
                ret = Convert.ToInt32(row[field_index].ToString());
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("SYS: Field Error <GetFieldIntValue(" + field_index.ToString() + ")>: " + eEX.ToString());
            }

            return ret;
        }
        /// <summary>
        /// This method retruns the column in row by column index.
        /// </summary>
        public static double GetFieldDoubleValue(DataRow row, int field_index, double default_value)
        {
            double ret = default_value;

            try
            {
                ret = Convert.ToDouble(row[field_index].ToString());
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("SYS: Field Error <GetFieldDoubleValue(" + field_index.ToString() + ")>: " + eEX.ToString());
            }

            return ret;
        }
        /// <summary>
        /// This method retruns the column in row by column index.
        /// </summary>
        public static DateTime GetFieldDateTimeValue(DataRow row, int field_index, DateTime default_value)
        {
            DateTime ret = default_value;

            try
            {
                ret = Convert.ToDateTime(row[field_index].ToString());
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("SYS: Field Error <GetFieldDateTimeValue(" + field_index.ToString() + ")>: " + eEX.ToString());
            }

            return ret;
        }
        /// <summary>
        /// This method retruns the column in row by column index.
        /// </summary>
        public static Guid GetFieldGuidValue(DataRow row, int field_index, string default_value)
        {
            Guid ret = new Guid();

            try
            {
                ret = new Guid(default_value);
            }
            catch { }

            try
            {
                ret = new Guid(row[field_index].ToString());
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("SYS: Field Error <GetFieldGuidValue(" + field_index.ToString() + ")>: " + eEX.ToString());
            }

            return ret;
        }
        #endregion

        #region Utility functions for application parameter management

        /// <summary>
        /// This method is designed to return the related parameter class item from Parameter_Bank[HSP_File].
        /// </summary>
        /// <param name="prm_id">Parameter id which is unique under Project_File.Parameter_Bank[HSP_File] variable.</param>
        public static HSP_Node GetParameterByID(int prm_id, HSP_File Parameter_Bank, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            try
            {
                foreach (HSP_Group gr in Parameter_Bank.Groups)
                {
                    foreach (HSP_Node nd in gr.Nodes)
                    {
                        if (nd.ID == prm_id)
                        {
                            return nd;
                        }
                    }
                }

                // Reached only when nothing matched. A missing parameter is logged quietly and the
                // method returns null; it does not throw.
                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterByID-NOT FOUND:" + prm_id.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }
            catch (Exception eEX)
            {
                // A null Parameter_Bank, or null Groups or Nodes, ends up here, and null is
                // returned.
                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterByID:" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }

            return null;
        }
        /// <summary>
        /// This method is designed to return the related parameter class item from Parameter_Bank[HSP_File].
        /// </summary>
        /// <param name="prm_id">Parameter id which is unique under Project_File.Parameter_Bank[HSP_File] variable.</param>
        public static HSP_Node GetParameterByID(int prm_id, int grp_id, HSP_File Parameter_Bank, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            try
            {
                foreach (HSP_Group gr in Parameter_Bank.Groups)
                {
                    // Only groups with this ID are searched. Several groups sharing the ID are all
                    // searched in order.
                    if (gr.ID == grp_id)
                    {
                        foreach (HSP_Node nd in gr.Nodes)
                        {
                            if (nd.ID == prm_id)
                            {
                                return nd;
                            }
                        }
                    }
                }

                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterByID-NOT FOUND:" + prm_id.ToString() + "-" + grp_id.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterByID:" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }

            return null;
        }

        /// <summary>
        /// Matches either the bare node name or "Group.Node" within groups that have this ID. The
        /// comparison is case-sensitive.
        /// </summary>
        public static HSP_Node GetParameterByName(string prm_name, int grp_id, HSP_File Parameter_Bank, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            try
            {
                foreach (HSP_Group gr in Parameter_Bank.Groups)
                {
                    if (gr.ID == grp_id)
                    {
                        foreach (HSP_Node nd in gr.Nodes)
                        {
                            // The qualified form lets callers pass "Group.Node". A node whose own
                            // Name contains a dot can match either form.
                            if ((nd.Name == prm_name) || ((gr.Name + "." + nd.Name) == prm_name))
                            {
                                return nd;
                            }
                        }
                    }
                }

                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterByNID-NOT FOUND:" + prm_name + "-" + grp_id.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterByNID:" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }

            return null;
        }
        /// <summary>
        /// Searches a single group object. A null grp is caught, logged, and null is returned.
        /// </summary>
        public static HSP_Node GetParameterByName(string prm_name, HSP_Group grp, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            try
            {
                foreach (HSP_Node nd in grp.Nodes)
                {
                    if ((nd.Name == prm_name) || ((grp.Name + "." + nd.Name) == prm_name))
                    {
                        return nd;
                    }
                }

                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterByGID-NOT FOUND:" + prm_name, Log_File_Prefix, Log_File_Prefix_Id);
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterByGID:" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }

            return null;
        }
        /// <summary>
        /// This method is designed to return the related parameter class item from Parameter_Bank[HSP_File].
        /// </summary>
        /// <param name="prm_name">Parameter name which is unique under Project_File.Parameter_Bank[HSP_File] variable.</param>
        public static HSP_Node GetParameterByName(string prm_name, HSP_File Parameter_Bank, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            try
            {
                foreach (HSP_Group gr in Parameter_Bank.Groups)
                {
                    foreach (HSP_Node nd in gr.Nodes)
                    {
                        if ((nd.Name == prm_name) || ((gr.Name + "." + nd.Name) == prm_name))
                        {
                            return nd;
                        }
                    }
                }

                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterByName-NOT FOUND:" + prm_name, Log_File_Prefix, Log_File_Prefix_Id);
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterByName:" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }

            return null;
        }
        /// <summary>
        /// This method is designed to return the related parameter class item from Parameter_Bank[HSP_File].
        /// </summary>
        /// <param name="prm_name">Parameter name which is unique under Project_File.Parameter_Bank[HSP_File] variable.</param>
        public static HSP_Node GetParameterByName(string prm_name, string grp_name, HSP_File Parameter_Bank, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            try
            {
                foreach (HSP_Group gr in Parameter_Bank.Groups)
                {
                    // The group name must match exactly. prm_name may still be given in qualified
                    // form.
                    if (gr.Name == grp_name)
                    {
                        foreach (HSP_Node nd in gr.Nodes)
                        {
                            if ((nd.Name == prm_name) || ((gr.Name + "." + nd.Name) == prm_name))
                            {
                                return nd;
                            }
                        }
                    }
                }

                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterByName-NOT FOUND:" + grp_name + "." + prm_name, Log_File_Prefix, Log_File_Prefix_Id);
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterByName:" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }

            return null;
        }

        public static HSP_Group GetParameterGroupByID(int grp_id, HSP_File Parameter_Bank, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            try
            {
                foreach (HSP_Group gr in Parameter_Bank.Groups)
                {
                    if (gr.ID == grp_id)
                    {
                        return gr;
                    }
                }

                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterGroupByID-NOT FOUND:" + grp_id.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterGroupByID:" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }

            return null;
        }
        public static HSP_Group GetParameterGroupByName(string grp_name, HSP_File Parameter_Bank, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            try
            {
                foreach (HSP_Group gr in Parameter_Bank.Groups)
                {
                    if (gr.Name == grp_name)
                    {
                        return gr;
                    }
                }

                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterGroupByName-NOT FOUND:" + grp_name, Log_File_Prefix, Log_File_Prefix_Id);
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteQuietErrLog("DRADEREX.GetParameterGroupByName:" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }

            return null;
        }

        /// <summary>
        /// Duplicate IDs or names are not checked, so adding an existing group creates a second
        /// one. The lookups above then return the first one.
        /// </summary>
        public static HSP_Group AddParameterGroup(int id, string name, HSP_File Parameter_Bank, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            HSP_Group ret = new HSP_Group();

            try
            {
                ret.ID = id;
                ret.Name = name;

                Parameter_Bank.Groups.Add(ret);
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteQuietErrLog("DRADEREX.AddParameterGroup:" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
                // Setting ret to null tells the caller the add failed, for example because
                // Parameter_Bank or its Groups was null.
                ret = null;
            }

            return ret;
        }

        /// <summary>
        /// As with groups, no duplicate check is made. Returns null if grp or grp.Nodes is null.
        /// </summary>
        public static HSP_Node AddParameterNode(int id, string name, string value, HSP_Group grp, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            HSP_Node ret = new HSP_Node();

            try
            {
                ret.ID = id;
                ret.Name = name;
                ret.Value = value;

                grp.Nodes.Add(ret);
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteQuietErrLog("DRADEREX.AddParameterNode:" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
                ret = null;
            }

            return ret;
        }

        /// <summary>
        /// This method is designed to return the numberical value of parameter class item from Parameter_Bank[HSP_File].
        /// </summary>
        /// <param name="prm_name">Parameter name which is unique under Project_File.Parameter_Bank[HSP_File] variable.</param>
        public static int GetParameterValueI(string prm_name, HSP_File Parameter_Bank, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            int ret = 0;

            try
            {
                HSP_Node tmp_nd = GetParameterByName(prm_name, Parameter_Bank, Log_File_Prefix, Log_File_Prefix_Id);

                // Convert.ToInt32 of a null Value returns 0, not an exception.
                ret = Convert.ToInt32(tmp_nd.Value);
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("DRADEREX:GetParameterValue(I):" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }

            return ret;
        }
        /// <summary>
        /// This method is designed to return the text value of parameter class item from Parameter_Bank[HSP_File].
        /// </summary>
        /// <param name="prm_name">Parameter name which is unique under Project_File.Parameter_Bank[HSP_File] variable.</param>
        public static string GetParameterValueS(string prm_name, HSP_File Parameter_Bank, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            string ret = "";

            try
            {
                HSP_Node tmp_nd = GetParameterByName(prm_name, Parameter_Bank, Log_File_Prefix, Log_File_Prefix_Id);

                ret = tmp_nd.Value;
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteLog("DRADEREX:GetParameterValue(S<" + prm_name + ">): " + eEX.Message, 90, Log_File_Prefix, Log_File_Prefix_Id);
            }

            return ret;
        }
        /// <summary>
        /// This method is designed to return the numberical value of parameter class item from Parameter_Bank[HSP_File].
        /// </summary>
        /// <param name="prm_name">Parameter name which is unique under Project_File.Parameter_Bank[HSP_File] variable.</param>
        public static int GetParameterValueI(string prm_name, int grp_id, HSP_File Parameter_Bank, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            int ret = 0;

            try
            {
                HSP_Node tmp_nd = GetParameterByName(prm_name, grp_id, Parameter_Bank, Log_File_Prefix, Log_File_Prefix_Id);

                ret = Convert.ToInt32(tmp_nd.Value);
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("DRADEREX:GetParameterValue(I):" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }

            return ret;
        }
        /// <summary>
        /// This method is designed to return the text value of parameter class item from Parameter_Bank[HSP_File].
        /// </summary>
        /// <param name="prm_name">Parameter name which is unique under Project_File.Parameter_Bank[HSP_File] variable.</param>
        public static string GetParameterValueS(string prm_name, int grp_id, HSP_File Parameter_Bank, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            string ret = "";

            try
            {
                HSP_Node tmp_nd = GetParameterByName(prm_name, grp_id, Parameter_Bank, Log_File_Prefix, Log_File_Prefix_Id);

                ret = tmp_nd.Value;
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("DRADEREX:GetParameterValue(S):" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }

            return ret;
        }
        /// <summary>
        /// Returns false when the node is not found, because assigning to the null result throws
        /// and is caught.
        /// </summary>
        public static bool SetParameterValue(string prm_name, int grp_id, string value, HSP_File Parameter_Bank, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            bool ret = true;

            try
            {
                HSP_Node tmp_nd = GetParameterByName(prm_name, grp_id, Parameter_Bank, Log_File_Prefix, Log_File_Prefix_Id);

                tmp_nd.Value = value;
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("DRADEREX:SetParameterValue(I):" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
                ret = false;
            }

            return ret;
        }
        public static bool SetParameterValue(string prm_name, string grp_name, string value, HSP_File Parameter_Bank, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            bool ret = true;

            try
            {
                HSP_Node tmp_nd = GetParameterByName(prm_name, grp_name, Parameter_Bank, Log_File_Prefix, Log_File_Prefix_Id);

                tmp_nd.Value = value;
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("DRADEREX:SetParameterValue(I):" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
                ret = false;
            }

            return ret;
        }

        public static bool SetParameterValue(string prm_name, HSP_Group grp, string value, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            bool ret = true;

            try
            {
                HSP_Node tmp_nd = GetParameterByName(prm_name, grp, Log_File_Prefix, Log_File_Prefix_Id);

                tmp_nd.Value = value;
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteErrLog("DRADEREX:SetParameterValue(I):" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// This method is designed to return the text value of parameter class item from Parameter_Bank[HSP_File].
        /// </summary>
        /// <param name="prm_name">Parameter name which is unique under Project_File.Parameter_Bank[HSP_File] variable.</param>
        public static string GetParameterValueS(string prm_name, HSP_Group grp, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            string ret = "";

            try
            {
                HSP_Node tmp_nd = GetParameterByName(prm_name, grp, Log_File_Prefix, Log_File_Prefix_Id);

                ret = tmp_nd.Value;
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteQuietErrLog("DRADEREX:GetParameterValue(S):" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }

            return ret;
        }
        /// <summary>
        /// This method is designed to return the numberical value of parameter class item from Parameter_Bank[HSP_File].
        /// </summary>
        /// <param name="prm_name">Parameter name which is unique under Project_File.Parameter_Bank[HSP_File] variable.</param>
        public static int GetParameterValueI(string prm_name, HSP_Group grp, string Log_File_Prefix, int Log_File_Prefix_Id)
        {
            int ret = 0;

            try
            {
                HSP_Node tmp_nd = GetParameterByName(prm_name, grp, Log_File_Prefix, Log_File_Prefix_Id);

                ret = Convert.ToInt32(tmp_nd.Value);
            }
            catch (Exception eEX)
            {
                SYS.mLOG.WriteQuietErrLog("DRADEREX:GetParameterValue(I):" + eEX.ToString(), Log_File_Prefix, Log_File_Prefix_Id);
            }

            return ret;
        }
        #endregion
    }
}
