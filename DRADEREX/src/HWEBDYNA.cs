/*
 * Builds HTML for a WebBrowser control from database queries and template files, with the path
 * chosen by an HWEBDYNA_E scenario. HWEB_Content expands {@...@} placeholders in each query
 * through ProcessSQLCommands, then fetches a whole page (LoadDynamicHTML) or a template from a
 * file or query whose placeholders LoadDynamicContent fills from row values. Parameter_Group holds
 * caller values that every expansion reads.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace DRADEREX
{
    public class HWEBDYNA
    {
        /// <summary>
        /// Named values substituted into every query; may be set to null, which ProcessSQLCommands
        /// tolerates.
        /// </summary>
        public HSP_Group Parameter_Group = new HSP_Group();        
        public HWEBDYNA()
        {

        }


        #region PUBLIC METHODS

        public string ProcessSQLCommands(string sSQL)
        {
            // The invariant culture keeps the '/' and ':' separators whatever the machine's culture.
            sSQL = sSQL.Replace("{@NOW@}", DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
            sSQL = sSQL.Replace("{@CURRENT@}", DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture));
            sSQL = sSQL.Replace("{@Application_Id@}", GALVARA.SYS.Application_Id.ToString());
            sSQL = sSQL.Replace("{@Terminal_Id@}", GALVARA.SYS.Terminal_Id.ToString());
            sSQL = sSQL.Replace("{@Program_User_Id@}", GALVARA.SYS.mUSR.User_Id.ToString());
            sSQL = sSQL.Replace("{@Program_User_Type_Id@}", GALVARA.SYS.mUSR.User_Type_Id.ToString());
            sSQL = sSQL.Replace("{@Plant_Id@}", GALVARA.SYS.mUSR.Plant_Id.ToString());

            if (Parameter_Group != null)
            {
                // A node named like a built-in placeholder never affects it, because the built-ins
                // are already replaced above.
                foreach (HSP_Node pr in Parameter_Group.Nodes)
                {
                    sSQL = sSQL.Replace("{@" + pr.Name + "@}", pr.Value);
                    sSQL = sSQL.Replace("{@" + Parameter_Group.Name + "." + pr.Name + "@}", pr.Value);
                }
            }


            return sSQL;
        }

        /// <summary>
        /// Dynamic_All and Dynamic_Template_Content return an empty string without touching the
        /// browser when their required query is empty.
        /// </summary>
        public string HWEB_Content(HWEBDYNA_E Scenario, WebBrowser wb, string WEB_CONTENT_SQL, string WEB_CONTENT_FILE, string WEB_TEMPLATE_SQL, string WEB_TEMPLATE_FILE)
        {
            string sSQL = "";
            string sCONTENT = "";
            string sWEBSITE = "";

            // The new HTML is compared with this snapshot so that DocumentText is assigned, and
            // the page reloaded, only when the text changes.
            sWEBSITE = wb.DocumentText;
            switch (Scenario)
            {
                case HWEBDYNA_E.Dynamic_All:
                    sSQL = WEB_CONTENT_SQL;
                    if (sSQL == "") return sCONTENT;
                    sSQL = ProcessSQLCommands(sSQL);
                    sCONTENT = LoadDynamicHTML(sSQL);

                    if (sCONTENT != sWEBSITE)
                    {
                        wb.DocumentText = sCONTENT;
                    }
                    break;
                case HWEBDYNA_E.Static_Template_Dynamic_Content:
                    // A missing or unreadable template yields an error message string, which is
                    // then shown as the page.
                    sCONTENT = LoadHTMLFile(WEB_TEMPLATE_FILE);
                    sSQL = WEB_CONTENT_SQL;
                    // Without a content query the template is shown as it stands.
                    if (sSQL != "")
                    {
                        sSQL = ProcessSQLCommands(sSQL);
                        sCONTENT = LoadDynamicContent(sCONTENT, sSQL);
                    }

                    if (sCONTENT != sWEBSITE)
                    {
                        wb.DocumentText = sCONTENT;
                    }
                    break;
                case HWEBDYNA_E.Dynamic_Template_Content:
                    sSQL = WEB_TEMPLATE_SQL;
                    if (sSQL == "") return sCONTENT;
                    sSQL = ProcessSQLCommands(sSQL);
                    sCONTENT = LoadDynamicHTML(sSQL);
                    sSQL = WEB_CONTENT_SQL;
                    if (sSQL != "")
                    {
                        sSQL = ProcessSQLCommands(sSQL);
                        sCONTENT = LoadDynamicContent(sCONTENT, sSQL);
                    }

                    if (sCONTENT != sWEBSITE)
                    {
                        wb.DocumentText = sCONTENT;
                    }
                    break;
                // Other scenarios navigate to WEB_CONTENT_FILE, which must be an absolute URI or
                // the Uri constructor throws. Navigation is skipped when the current URL already
                // contains that string.
                default:
                    sWEBSITE = (wb.Url == null) ? "" : wb.Url.ToString();
                    sCONTENT = WEB_CONTENT_FILE;
                    if (sWEBSITE.Contains(sCONTENT) == false)
                    {
                        wb.Navigate(new Uri(sCONTENT));
                    }
                    break;
            } //end switch
            return sCONTENT;
        }


        #endregion
        #region PRIVATE METHODS - MISC
        private string LoadDynamicContent(string sCONTENT, string sSQL)
        {
            DataTable oDT = GALVARA.SYS.mDBA.GetIsolatedDataTable(ProcessSQLCommands(sSQL));
            if (oDT != null)
            {
                int rn = 0;
                foreach (DataRow dr in oDT.Rows)
                {
                    foreach (DataColumn col in oDT.Columns)
                    {
                        try
                        {
                            sCONTENT = sCONTENT.Replace("{@" + col.ColumnName + "@}", dr[col].ToString());
                            sCONTENT = sCONTENT.Replace("{@" + col.ColumnName + rn.ToString() + "@}", dr[col].ToString());
                        }
                        catch (Exception) { }
                    }
                    rn++;
                }
            }
            return sCONTENT;
        }

        /// <summary>
        /// On any read failure the exception text becomes the returned HTML.
        /// </summary>
        private string LoadHTMLFile(string fn)
        {
            string sHTM = "";

            try
            {
                sHTM = System.IO.File.ReadAllText(fn);
            }
            catch (Exception er)
            {
                sHTM = "Template file error: " + er.ToString();
            }
         
            return sHTM;
        }

        /// <summary>
        /// Uses only the WEBPAGE field of the first row; returns an empty string when there is no
        /// table or no rows.
        /// </summary>
        private string LoadDynamicHTML(string sSQL)
        {            
            string sHTML = "";
            DataTable oDT = GALVARA.SYS.mDBA.GetIsolatedDataTable(ProcessSQLCommands(sSQL));
            if (oDT != null)
            {
                if (oDT.Rows.Count > 0)
                {
                    try
                    {
                        sHTML = GALVARA.GetFieldStringValue(oDT.Rows[0], "WEBPAGE", "No Information provided!");
                    }
                    catch (Exception ex)
                    {
                        sHTML = "ERROR OCCURED: " + ex.ToString();
                    }

                }
            }
            return sHTML;
        }
        #endregion
    }



    /// <summary>
    /// Value type: Replace called on a copy changes only that copy.
    /// </summary>
    public struct HSSQL
    {
        public string SQL_Text;
        public int Access_Level_Id;
        public UT_SQL SQL_Type_Id;
        public void Replace(string prm_name, string prm_value)
        {
            SQL_Text = SQL_Text.Replace(prm_name, prm_value);
        }
        public HSSQL(string txt, int Access_Level, UT_SQL type)
        {
            SQL_Text = txt;
            Access_Level_Id = Access_Level;
            SQL_Type_Id = type;
        }
    }
}
