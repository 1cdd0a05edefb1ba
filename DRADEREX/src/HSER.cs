/*
 * Fills WinForms list controls from query results and records each form's title and placement in
 * the astForm table. Each loader sends its SQL to GALVARA.SYS.mDBA.GetDataTable, reads the Item_Id
 * and Item_Name columns of every row, and adds one entry per row, so every query must return those
 * two column names. A null table makes a loader return false and leave the control cleared. A
 * non-null table, even an empty one, returns true. After filling, a loader preselects the entry
 * that matches the requested id. LoadFormInfo reads a form's stored title, or inserts a row
 * holding the form's current title and bounds if none exists.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace DRADEREX
{
    public class HSER
    {
        public HSER()
        {

        }
        /// <summary>
        /// The combo is cleared even when the query fails. The preselected index is the last row
        /// whose id equals _id, or index 0 when nothing matches. For example, ids 3,5,5 with _id 5
        /// select index 2, and with _id 9 they select index 0.
        /// </summary>
        public bool LoadCombo(ComboBox cmb, int _id, string sSQL)
        {
            bool _Result = false;
            cmb.Items.Clear();
            int _n = 0;
            DataTable _TEMP_TABLE = GALVARA.SYS.mDBA.GetDataTable(sSQL);
            if (_TEMP_TABLE != null)
            {
                // The combo displays and returns these HOBJ members, since each item added below
                // is an HOBJ rather than a DataRow.
                cmb.DisplayMember = "O_Name";
                cmb.ValueMember = "O_Id";
                string _Temp_Name = "";
                int _Temp_ID = 0;
                foreach (DataRow _D in _TEMP_TABLE.Rows)
                {
                    _Temp_Name = "";
                    _Temp_ID = 0;
                    try
                    {
                        // If Item_Id can't be converted or a column is missing, the exception is
                        // swallowed and the row is still added as id 0 with an empty name, because
                        // the resets above survive.
                        _Temp_ID = Convert.ToInt32(_D["Item_Id"].ToString());                        
                        _Temp_Name = _D["Item_Name"].ToString();
                    }
                    catch
                    {
                    }
                    HOBJ _Temp_HOBJ = new HOBJ(_Temp_ID, _Temp_Name);
                    int _iN = cmb.Items.Add(_Temp_HOBJ);
                    // _id 0 means no particular choice, so the first item added becomes the
                    // default. A real match later in the loop overrides it.
                    if ((_id == _Temp_ID) || ((_id == 0) && (_iN == 0)))
                    {
                        _n = _iN;
                    }
                }
                if (_TEMP_TABLE != null) _TEMP_TABLE.Dispose();
                try
                {
                    // On an empty table Count is 0, so nothing is selected. This avoids setting
                    // SelectedIndex to 0 on an empty list.
                    if (cmb.Items.Count > _n)
                        cmb.SelectedIndex = _n;
                }
                catch (Exception ER)
                {
                    MessageBox.Show("Error:" + ER.ToString());
                }
                _Result = true;
            }
            return _Result;
        }

        /// <summary>
        /// Follows the same steps as LoadCombo, but each row becomes a ListViewItem with the HOBJ
        /// name as Text and the HOBJ itself in Tag. Callers read the id back from Tag.
        /// </summary>
        public bool LoadListView(ListView lst, int _id, string sSQL)
        {
            bool _Result = false;
            lst.Items.Clear();
            int _n = 0;
            DataTable _TEMP_TABLE = GALVARA.SYS.mDBA.GetDataTable(sSQL);
            if (_TEMP_TABLE != null)
            {
                string _Temp_Name = "";
                int _Temp_ID = 0;
                foreach (DataRow _D in _TEMP_TABLE.Rows)
                {
                    _Temp_Name = "";
                    _Temp_ID = 0;
                    try
                    {
                        _Temp_ID = Convert.ToInt32(_D["Item_Id"].ToString());
                        _Temp_Name = _D["Item_Name"].ToString();
                    }
                    catch
                    {
                    }
                    HOBJ _Temp_HOBJ = new HOBJ(_Temp_ID, _Temp_Name);

                    ListViewItem _iL = new ListViewItem();
                    _iL.Text = _Temp_HOBJ.O_Name;
                    _iL.Tag = _Temp_HOBJ;
                    lst.Items.Add(_iL);
                    // Index is only valid here because the item was added on the line above.
                    if ((_id == _Temp_ID) || ((_id == 0) && (_iL.Index == 0)))
                    {
                        _n = _iL.Index;
                    }
                }
                if (_TEMP_TABLE != null) _TEMP_TABLE.Dispose();
                try
                {
                    if(lst.Items.Count>_n)
                        lst.Items[_n].Selected = true;
                }
                catch (Exception ER)
                {
                    MessageBox.Show("Error:" + ER.ToString());
                }
                _Result = true;
            }
            return _Result;
        }
        /// <summary>
        /// _id holds a string of braced ids, and an item is checked when its own id appears braced
        /// in it. For example, "{3}{12}" checks ids 3 and 12 but not 1 or 2, because the braces
        /// stop partial matches. Nothing is preselected, and false comes back only when the query
        /// yields no table.
        /// </summary>
        public bool LoadCheckList(CheckedListBox cmb, string _id, string sSQL)
        {
            bool _Result = false;
            cmb.Items.Clear();
            bool _b = false;
            DataTable _TEMP_TABLE = GALVARA.SYS.mDBA.GetDataTable(sSQL);
            if (_TEMP_TABLE != null)
            {

                cmb.DisplayMember = "O_Name";
                cmb.ValueMember = "O_Id";
                string _Temp_Name = "";
                int _Temp_ID = 0;
                foreach (DataRow _D in _TEMP_TABLE.Rows)
                {
                    _Temp_Name = "";
                    _Temp_ID = 0;
                    _b = false;
                    try
                    {
                        _Temp_ID = Convert.ToInt32(_D["Item_Id"].ToString());
                        _Temp_Name = _D["Item_Name"].ToString();
                        // This runs inside the try, so a row whose id fails conversion, or a null
                        // _id, leaves the item unchecked rather than stopping the load.
                        _b = _id.Contains("{" + _Temp_ID.ToString() + "}");
                    }
                    catch
                    {
                    }
                    HOBJ _Temp_HOBJ = new HOBJ(_Temp_ID, _Temp_Name);
                    cmb.Items.Add(_Temp_HOBJ, _b);                    
                }
                if (_TEMP_TABLE != null) _TEMP_TABLE.Dispose();
                _Result = true;
            }
            return _Result;
        }
        /// <summary>
        /// If the form has a stored row, its title comes from the table. Otherwise the current
        /// title, position and size are inserted as that form's row, so the first open records the
        /// defaults. A lookup that yields no table leaves the form as it is. Always returns true.
        /// </summary>
        public bool LoadFormInfo(Form frm, int _id, int _pid, string doc)
        {
            string _Temp_Name = "";
             DataTable _TEMP_TABLE = new DataTable();
            // The lookup uses group, application and form id as keys. The insert below writes the
            // same three values, so the next call for this form finds the row and only reads the
            // title.
            string sSQL = "SELECT * FROM astForm WHERE Form_Group_Id=" + _pid.ToString();
            sSQL=sSQL + " AND Program_Id=" + GALVARA.SYS.mDBA.Application_Id.ToString();
            sSQL = sSQL + " AND Form_Id=" + _id.ToString();
            _TEMP_TABLE = GALVARA.SYS.mDBA.GetDataTable(sSQL);
            if (_TEMP_TABLE == null) return true;
            if (_TEMP_TABLE.Rows.Count > 0)
            {
                frm.Text = _TEMP_TABLE.Rows[0]["Form_Text"].ToString();
            }
            else
            {
                _Temp_Name = frm.Text;
                sSQL = "INSERT INTO astForm (Form_Id, Form_Group_Id, Program_Id, Doc_Description, Form_Text, Pos_Left, Pos_Top, Pos_Width, Pos_Height)";
                sSQL = sSQL + " VALUES(" + _id.ToString() + ",";
                sSQL = sSQL + " " + _pid.ToString() + ",";
                sSQL = sSQL + " " + GALVARA.SYS.mDBA.Application_Id.ToString() + ",";
                // Single quotes are doubled so the title and description stay inside their SQL
                // string literals.
                _Temp_Name = _Temp_Name.Replace("'", "''");
                sSQL = sSQL + " '" + (doc ?? "").Replace("'", "''") + "',";
                sSQL = sSQL + " '" + _Temp_Name + "',";
                sSQL = sSQL + " " + frm.Left.ToString() + ",";
                sSQL = sSQL + " " + frm.Top.ToString() + ",";
                sSQL = sSQL + " " + frm.Width.ToString() + ",";
                sSQL = sSQL + " " + frm.Height.ToString() + ")";
                GALVARA.SYS.mDBA.ExecuteSQLCommand(sSQL);
            }
            if (_TEMP_TABLE != null) _TEMP_TABLE.Dispose();
            return true;
        }


        /// <summary>
        /// Ignores its arguments and returns true without touching the panel or label.
        /// </summary>
        public bool LoadDetailsPanelInfo(Panel pnl, Label lbl, int _id, string doc)
        {
            return true;
        }

        /// <summary>
        /// Unlike the other loaders, Tag holds the int id rather than an HOBJ, and a row that fails
        /// conversion throws instead of being skipped; redrawing is switched back on first.
        /// </summary>
        public bool LoadLView(ListView lst, int _id, string sSQL)
        {
            bool _Result = false;
            int _n = 0;
            lst.Items.Clear();
            DataTable _TEMP_TABLE = GALVARA.SYS.mDBA.GetDataTable(sSQL);
            if (_TEMP_TABLE != null)
            {
                // BeginUpdate stops the list from repainting for every Add. The finally block
                // ensures EndUpdate still runs if a row throws.
                lst.BeginUpdate();
                try
                {
                    ListViewItem _iL;
                    foreach (DataRow _D in _TEMP_TABLE.Rows)
                    {

                        _iL = new ListViewItem();
                        _iL.Text = _D["Item_Name"].ToString();
                        _iL.Tag = Convert.ToInt32(_D["Item_Id"].ToString());
                        lst.Items.Add(_iL);
                        // Every row whose id equals _id is selected, so duplicate ids can select
                        // several items. With _id 0 only the first row is selected, because _n
                        // becomes 1. When _id is nonzero and unmatched, nothing is selected,
                        // unlike the other loaders.
                        if ((_id == Convert.ToInt32(_D["Item_Id"].ToString())) || ((_id == 0) && (_n == 0)))
                        {
                            _iL.Selected = true;
                            _n = 1;
                        }
                    }
                }
                finally
                {
                    lst.EndUpdate();
                }
                _Result = true;
            }
            return _Result;

        }
    }
}
