/*
 * Base class for a configurable module. It adds to HOBJ an application id, a group id, a short
 * name, enable and must-have flags, a settings string and an error id. Its virtual lifecycle
 * methods all report success without doing anything, so any real behaviour comes from subclasses
 * that override them.
 */
namespace DRADEREX
{
    public class HMAN : HOBJ
    {
        private bool _musthave = true;
        private bool _enabled = true;

        public bool MustHave { get { return _musthave; } set { _musthave = value; } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; } }

        private int _group_id = 0;

        private int _Application_Id;
        private string _Application_Instance_Name;
        private string _short_name;

        public int Application_Id{ get { return _Application_Id; } set { _Application_Id = value; } }
        public string Application_Instance_Name { get { return _Application_Instance_Name; } set { _Application_Instance_Name = value; } }
        public int Group_Id { get { return _group_id; } set { _group_id = value; } }
        public string Short_Name { get { return _short_name; } set { _short_name = value; } }

        public int Error_Id = 0;

        /// <summary>
        /// Reads through the virtual DecodeErrMessage, so a subclass override supplies the text;
        /// the base version returns an empty string.
        /// </summary>
        public string ErrorMessage { get { return (DecodeErrMessage(this.Error_Id)); } }

        private string _setting = "-";
        public string Settings { get { return _setting; } set { _setting = value; } }

        /// <summary>
        /// Copies the identity fields and the enabled flag and always returns true; MustHave,
        /// Settings and Application_Instance_Name are left as they were.
        /// </summary>
        public virtual bool Init(int _o_id, string _o_name, string _o_sname, int _app, int _grp, bool _enable)
        {
            this.O_Id = _o_id;
            this.O_Name = _o_name;
            this._short_name = _o_sname;
            this._Application_Id = _app;
            this._group_id = _grp;
            this._enabled = _enable;
            return (true);
        }

        public virtual bool Start()
        {
           return (true);
        }

        public virtual bool Load()
        {
            return (true);
        }

        public virtual bool Save()
        {
            return (true);
        }

        public virtual string DecodeErrMessage(int err_id)
        {
            string _ret = "";
            return (_ret);
        }
        
    }

}
