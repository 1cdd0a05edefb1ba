/*
 * Keeps string settings for the program's managers either in the Windows registry or in an
 * in-memory Reg_Matrix that is serialized to an XML .config file under the common application data
 * folder. PreInit picks the store: in XML mode it loads the file or writes a new empty one, and in
 * registry mode it reads REG_SETTING to choose a hive and then opens MainKey below it. GetValue
 * and SetValue route each key by its manager prefix to one Reg_Matrix list, or read and write
 * values on ActiveKey. ActiveKey is shared state that ResetToLocal, ActivateMainTree and
 * ActiveSection move up and down the tree. A nonzero Error_Id makes reads return the default and
 * makes writes do nothing, and Save writes the matrix back to disk.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO;
using System.Xml.Serialization;

namespace DRADEREX
{
    public class HREG : HMAN 
    {
        /// <summary>
        /// When true, which is the default, GetValue and SetValue work on MARRAY rather than the
        /// registry, and PreInit loads the XML file instead of opening registry keys.
        /// </summary>
        public bool UseXML_Instead = true;
        public bool UseXML_Database = false;

        /// <summary>
        /// Holds all XML-mode settings; LoadXML replaces it as a whole, and changes to it stay in
        /// memory until Save runs.
        /// </summary>
        public Reg_Matrix MARRAY = new Reg_Matrix();

        /// <summary>
        /// The key that registry reads and writes act on; it starts at the LocalMachine hive root
        /// and each descent replaces it with an opened subkey.
        /// </summary>
        public RegistryKey ActiveKey = Registry.LocalMachine;

        public bool UseDBRegistry = false;
        public string DBRegistryConnectionString = "";

        /// <summary>
        /// Path opened relative to ActiveKey by ActivateMainTree; in registry mode PreInit may
        /// replace it with the stored REG_KEY value.
        /// </summary>
        public string MainKey = "SOFTWARE\\DRADEREX10";
        /// <summary>
        /// Set by LoadXML and Save to the folder that holds the .config file.
        /// </summary>
        public string XMLFolder = "";

        #region Constructor
        public HREG()
        {
            // Error_Id 0 means the store is usable; 1 is set when a registry key could neither be
            // opened nor created.
            Error_Id = 0;
        }
        #endregion

        #region ResetToLocal
        /// <summary>
        /// Puts ActiveKey back at the LocalMachine hive root, so the next ActivateMainTree or
        /// ActiveSection starts from there and not from a deeper key.
        /// </summary>
        public void ResetToLocal()
        {
            try
            {
                // The key left open by an earlier descent is closed; closing a hive root does
                // nothing.
                if (ActiveKey != null) ActiveKey.Close();
                ActiveKey = Registry.LocalMachine;
            }
            catch (Exception exp)
            {
                GALVARA.SYS.mLOG.WriteErrLog("ResetToLocal: " + exp.ToString()," Failed to reset to local registry rerion.");
            }
        }
        #endregion

        #region ActivateMainTree
        /// <summary>
        /// Opens MainKey for writing relative to the current ActiveKey, creating it when missing; a
        /// second call without ResetToLocal therefore goes one MainKey deeper instead of reopening
        /// the same key.
        /// </summary>
        public void ActivateMainTree()
        {
            try
            {
                // The parent is kept because OpenSubKey returns null for a missing key, and the
                // parent is then needed to create it.
                RegistryKey rkey = ActiveKey;
                ActiveKey = ActiveKey.OpenSubKey(MainKey,true);
                if (ActiveKey == null)
                {
                    // ActiveKey is null at this point, so the parent has to be restored before
                    // CreateSubKey can be called on it.
                    ActiveKey =rkey;
                    // The handle CreateSubKey returns is closed at once, and the key is reopened
                    // writable on the next line.
                    ActiveKey.CreateSubKey(MainKey).Close();
                    ActiveKey = ActiveKey.OpenSubKey(MainKey,true);
                    if (ActiveKey == null)
                    {
                        // If the key still cannot be opened, ActiveKey stays null and the parent
                        // stays open; Error_Id 1 then blocks later reads and writes, and it makes
                        // PreInit return false.
                        Error_Id = 1;
                        Enabled = false;
                        GALVARA.SYS.mLOG.WriteErrLog("Failed to Init Reg MainKey!");
                    }
                    else
                    {
                        Error_Id = 0;
                    }
                }
                // The parent is closed once the descent has left it.
                if (ActiveKey != null) rkey.Close();
            }
            catch (Exception exp)
            {
                GALVARA.SYS.mLOG.WriteErrLog("ActiveMainTree: " + exp.ToString(),"Failed to load main registry key!");
            }
        }
        #endregion

        #region ActivateMainTree(mk)
        /// <summary>
        /// Replaces MainKey before descending, so later calls of the parameterless overload use
        /// this path too.
        /// </summary>
        public void ActivateMainTree(string mk)
        {
            MainKey = mk;
            ActivateMainTree();
        }
        #endregion

        #region ActiveSection
        /// <summary>
        /// ActiveSection() : Activate registry section under main key.
        /// sec : section required.
        /// </summary>
        public bool ActiveSection(string sec)
        {
            // Returns true only when ActiveKey ends on the section, whether it was found or newly
            // created.
            bool ret_bool = false;
            try
            {
                // An empty section name, or an earlier failure recorded in Error_Id, returns false
                // without moving ActiveKey; a null name throws, the exception is logged, and the
                // method returns false. Sections nest: activating "A" and then "B" leaves
                // ActiveKey at MainKey\A\B.
                if (Error_Id == 0 && sec.Length > 0)
                {
                    RegistryKey rkey = ActiveKey;
                    ActiveKey = ActiveKey.OpenSubKey(sec,true);
                    if (ActiveKey == null)
                    {
                        ActiveKey = rkey;
                        ActiveKey.CreateSubKey(sec).Close();
                        ActiveKey = ActiveKey.OpenSubKey(sec,true);
                        if (ActiveKey == null)
                        {
                            Error_Id = 1;
                            Enabled = false;
                            GALVARA.SYS.mLOG.WriteErrLog("Failed to Init Reg Section!");
                        }
                        else
                        {
                            Error_Id = 0;
                            ret_bool = true;
                        }
                    }
                    else
                    {
                        ret_bool = true;
                    }
                    if (ActiveKey != null) rkey.Close();
                }
            }
            catch (Exception exp)
            {
                GALVARA.SYS.mLOG.WriteErrLog("ActiveSection: " + exp.ToString(),"Failed to activate registry section!");
            }
            return ret_bool;
        }
        #endregion

        #region Get Value...
        /// <summary>
        /// Returns the stored value for key, or def when nothing usable is stored; both stores may
        /// write def back, so the first read of a key also creates it.
        /// </summary>
        public string GetValue(string key, string def)
        {
            string ret_str = "";
            try
            {
                if (Error_Id == 0)
                {
                    if (UseXML_Instead)
                    {
                        bool r_bool = false;
                        Reg_Item r_ritem = null;
                        // The first manager whose Short_Name followed by "_" starts the key
                        // decides the list, e.g. "LOG_Level" goes to MARRAY.LOG. If no manager
                        // matches, r_ritem stays null, def is returned and nothing is stored.
                        for (int i = 0; i < GALVARA.SYS.Managers.Length && !r_bool; i++)
                        {
                            if (key.IndexOf(GALVARA.SYS.Managers[i].Short_Name + "_") == 0)
                            {
                                r_bool = true;
                                // "CFG", "XML" and any unlisted short name share MARRAY.Custom,
                                // and "SS" maps to MARRAY.LIX.
                                switch (GALVARA.SYS.Managers[i].Short_Name)
                                {
                                    case "LOG":
                                        r_ritem = FindXMLKey(MARRAY.LOG, key, def);
                                        break;
                                    case "REG":
                                        r_ritem = FindXMLKey(MARRAY.REG, key, def);
                                        break;
                                    case "DBA":
                                        r_ritem = FindXMLKey(MARRAY.DBA, key, def);
                                        break;
                                    case "LNG":
                                        r_ritem = FindXMLKey(MARRAY.LNG, key, def);
                                        break;
                                    case "CFG":
                                        r_ritem = FindXMLKey(MARRAY.Custom, key, def);
                                        break;                                        
                                    case "XML":
                                        r_ritem = FindXMLKey(MARRAY.Custom, key, def);
                                        break;
                                    case "SS":
                                        r_ritem = FindXMLKey(MARRAY.LIX, key, def);
                                        break;
                                    case "APP":
                                        r_ritem = FindXMLKey(MARRAY.APP, key, def);
                                        break;
                                    case "USR":
                                        r_ritem = FindXMLKey(MARRAY.USR, key, def);
                                        break;
                                    default:
                                        r_ritem = FindXMLKey(MARRAY.Custom, key, def);
                                        break;
                                }
                            }
                        }
                        // Name holds the value; FindXMLKey has already added a missing key with
                        // def as its value, so the next Save writes it to the file.
                        if (r_ritem != null) ret_str = r_ritem.Name; else ret_str = def;
                    }
                    else
                    {
                        if (ActiveKey != null)
                        {
                            // A missing registry value reads as "" through the default argument.
                            object val = ActiveKey.GetValue(key, "");
                            ret_str = val.ToString();
                            // An empty stored value is replaced by a non-empty def and written
                            // back, so a registry value cannot stay empty while callers pass a
                            // non-empty default.
                            if (ret_str == "" && ret_str != def)
                            {
                                ret_str = def;
                                SetValue(key, ret_str);
                            }
                        }
                    }
                }
                else
                {
                    // An exception caught before ret_str is assigned makes the method return ""
                    // rather than def.
                    ret_str = def;
                }
            }
            catch (Exception exp)
            {
                GALVARA.SYS.mLOG.WriteErrLog("GetValue: " + exp.ToString(),"Failed to get registry key!");
            }
            return ret_str;
        }
        /// <summary>
        /// Scans lst for the first item whose Id equals id exactly, using case-sensitive ordinal
        /// comparison; if none is found, it appends a new item holding default_value. It never
        /// returns null, and the added item is shared with the list, so callers that change it
        /// change the stored setting.
        /// </summary>
        public Reg_Item FindXMLKey(List<Reg_Item> lst, string id,string default_value)
        {
            Reg_Item r_ritem = null;
            bool find = false;
            for (int i = 0; i < lst.Count && !find; i++)
            {
                if (lst[i].Id == id) { r_ritem = lst[i]; find = true; }
            }
            if (!find)
            {
                r_ritem = new Reg_Item();
                r_ritem.Id = id;
                r_ritem.Name = default_value;
                lst.Add(r_ritem);
            }
            return r_ritem;
        }
        #endregion
        #region SetValue
        /// <summary>
        /// Stores val under key in the active store; in XML mode the change lives only in MARRAY
        /// until Save runs.
        /// </summary>
        public void SetValue(string key, string val)
        {
            if (Error_Id == 0)
            {
                try
                {
                    if (UseXML_Instead)
                    {
                        bool r_bool = false;
                        Reg_Item r_ritem = null;
                        // Routing matches GetValue, so a key written here is read back from the
                        // same list; a key without a known manager prefix is dropped silently.
                        for (int i = 0; i < GALVARA.SYS.Managers.Length && !r_bool; i++)
                        {
                            if (key.IndexOf(GALVARA.SYS.Managers[i].Short_Name + "_") == 0)
                            {
                                r_bool = true;
                                switch (GALVARA.SYS.Managers[i].Short_Name)
                                {
                                    case "LOG":
                                        r_ritem = FindXMLKey(MARRAY.LOG, key, val);
                                        break;
                                    case "REG":
                                        r_ritem = FindXMLKey(MARRAY.REG, key, val);
                                        break;
                                    case "DBA":
                                        r_ritem = FindXMLKey(MARRAY.DBA, key, val);
                                        break;
                                    case "LNG":
                                        r_ritem = FindXMLKey(MARRAY.LNG, key, val);
                                        break;
                                    case "CFG":
                                        r_ritem = FindXMLKey(MARRAY.Custom, key, val);
                                        break;                                        
                                    case "XML":
                                        r_ritem = FindXMLKey(MARRAY.Custom, key, val);
                                        break;
                                    case "SS":
                                        r_ritem = FindXMLKey(MARRAY.LIX, key, val);
                                        break;
                                    case "APP":
                                        r_ritem = FindXMLKey(MARRAY.APP, key, val);
                                        break;
                                    case "USR":
                                        r_ritem = FindXMLKey(MARRAY.USR, key, val);
                                        break;
                                    default:
                                        r_ritem = FindXMLKey(MARRAY.Custom, key, val);
                                        break;
                                }
                            }
                        }
                        if (r_ritem != null)
                        {
                            // A new item already holds val; this assignment updates an item that
                            // was already there.
                            r_ritem.Name = val;
                        }
                    }
                    else
                    {
                        if (ActiveKey != null)
                        {
                            // A string argument is written as a string registry value on the
                            // current ActiveKey, so the key lands in whatever section was last
                            // activated.
                            ActiveKey.SetValue(key, val);
                        }
                    }
                }
                catch (Exception exp)
                {
                    GALVARA.SYS.mLOG.WriteErrLog("SetValue: " + exp.ToString(), "Failed to set registry key value!");
                }
            }
        }
        #endregion
        #region PreInit
        /// <summary>
        /// Method PreInit() is used to load the registry keys from the 
        /// registry hierarchy.
        /// </summary>
        public bool PreInit()
        {
            // Returns false on an exception, or when Error_Id is nonzero after setup, e.g. when
            // MainKey could not be opened.
            bool ret_bool = true;
            try
            {
                if (UseXML_Instead)
                {
                    LoadXML("");
                }
                else
                {
                    // REG_SETTING is read and written on whatever ActiveKey is before the switch
                    // below and before MainKey is opened, so it lives outside MainKey.
                    string mode = GetValue("REG_SETTING","L");
                    // "L", "C" and "U" pick LocalMachine, ClassesRoot and CurrentUser; any other
                    // value falls back to LocalMachine and is overwritten with "L". Each case
                    // writes REG_SETTING and REG_KEY back so that both exist on the next start.
                    switch (mode) 
                    {
                        case "L":
                            SetValue("REG_SETTING", "L");
                            MainKey = GetValue("REG_KEY", MainKey);
                            SetValue("REG_KEY",MainKey);
                            ActiveKey = Registry.LocalMachine;
                            break;
                        case "C":
                            SetValue("REG_SETTING", "C");
                            MainKey = GetValue("REG_KEY", MainKey);
                            SetValue("REG_KEY",MainKey);
                            ActiveKey = Registry.ClassesRoot;
                            break;
                        case "U":
                            SetValue("REG_SETTING", "U");
                            MainKey = GetValue("REG_KEY", MainKey);
                            SetValue("REG_KEY",MainKey);
                            ActiveKey = Registry.CurrentUser;
                            break;
                        default:
                            SetValue("REG_SETTING", "L");
                            MainKey = GetValue("REG_KEY", MainKey);
                            SetValue("REG_KEY", MainKey);
                            ActiveKey = Registry.LocalMachine;
                            break;
                    }
                    // Opens MainKey under the hive just chosen; a failure here only shows through
                    // Error_Id, which the check near the end turns into false.
                    ActivateMainTree();
                    // Reads the "<Short_Name>_CFG" value through GALVARA.SYS.mREG, keeping the
                    // current Settings as the default and storing it when missing.
                    Settings = GALVARA.SYS.mREG.GetValue(Short_Name + "_CFG", Settings);
                }
            }
            catch (Exception exp)
            {
                GALVARA.SYS.mLOG.WriteErrLog("ResetToLocal: " + exp.ToString(),"Failed to initialize registry environment!");
                ret_bool = false;
            }
            if (ret_bool && Error_Id > 0) ret_bool = false;
            return ret_bool;
            
        }
        #endregion
        #region Decode Error Message
        /// <summary>
        /// Maps an Error_Id to text: 1 is the key initialization failure, and 0 as well as unknown
        /// codes give generic messages.
        /// </summary>
        public override string DecodeErrMessage(int err_id)
        {
            string ret_str = "";
            switch (err_id)
            {
                case 0:
                    ret_str = "Unexpected Error occured!";
                    break;
                case 1:
                    ret_str = "Error: Failed to Init Active Key!";
                    break;
                default:
                    ret_str = "Unexpected Error REG#" + err_id.ToString();
                    break;
            }
            return ret_str;
        }
        #endregion      
        #region Save Schema
        /// <summary>
        /// Overwrites fn with matrix as XML and returns true; when Demo_Code contains "[S]",
        /// nothing is written and it still returns true. Errors are logged and give false.
        /// </summary>
        public virtual bool SaveSchema(Reg_Matrix matrix, string fn)
        {
            bool retval = false;           
            try
            {
                if (GALVARA.SYS.Demo_Code.Contains("[S]"))
                {
                    retval = true;
                }
                else
                {
                    // XmlSerializer writes each public read-write property under its own name, so
                    // renaming a Reg_Matrix or Reg_Item property changes the file format and hides
                    // existing values.
                    XmlSerializer x = new XmlSerializer(typeof(Reg_Matrix));
                    using (TextWriter tw = new StreamWriter(fn))
                    {
                        x.Serialize(tw, matrix);
                        tw.Flush();
                    }
                    retval = true;
                }
            }
            catch (Exception exp)
            {
                GALVARA.SYS.mLOG.WriteErrLog("SaveSchema: " + exp.ToString(), "Failed to save configuration to file \n\r" + fn);
            }
            return retval;
        }
        #endregion
        #region Load Schema
        /// <summary>
        /// Returns the deserialized matrix, or null on any failure, such as a missing file or
        /// malformed XML, without logging; in "[S]" mode it returns a new empty matrix without
        /// reading.
        /// </summary>
        public virtual Reg_Matrix LoadSchema(string fn)
        {
            bool retval = false;
            Reg_Matrix matrix = null;
            try
            {
                if (GALVARA.SYS.Demo_Code.Contains("[S]"))
                {
                    retval = true;
                    matrix = new Reg_Matrix();
                }
                else
                {
                    XmlSerializer x = new XmlSerializer(typeof(Reg_Matrix));
                    // The using block closes the file also when it fails to parse, so LoadXML can
                    // write over it.
                    using (TextReader tr = new StreamReader(fn))
                    {
                        matrix = (Reg_Matrix)x.Deserialize(tr);
                    }
                    if (matrix != null)
                    {
                        retval = true;
                    }
                }
            }
            catch
            {
            }
            // Clears a matrix that was only partly obtained, so callers see just null or a
            // complete result.
            if (!retval) matrix = null;
            return matrix;
        }
        #endregion
        #region Create Master Path
        /// <summary>
        /// Builds CommonApplicationData\Provider_Name\Project_Name\Version_Master and creates every
        /// missing folder level; the path is returned even when creation failed or was skipped in
        /// "[S]" mode.
        /// </summary>
        public string CreateMasterPath()
        {
             string fn = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
             fn = fn + "\\" + GALVARA.SYS.mAPP.Provider_Name + "\\" + GALVARA.SYS.mAPP.Project_Name + "\\" + GALVARA.SYS.mAPP.Version_Master;
            try
            {
                if (GALVARA.SYS.Demo_Code.Contains("[S]"))
                {
                }
                else
                {
                    Directory.CreateDirectory(fn);
                }
            }
            catch (Exception exp)
            {
                GALVARA.SYS.mLOG.WriteErrLog("While Initiating Main Data Path: " + exp.ToString(), "Failed to initialize Registry Path!");
            }
            return fn;
        }
        /// <summary>
        /// Same as the parameterless overload, with subfolder appended as one more level.
        /// </summary>
        public string CreateMasterPath(string subfolder)
        {
            string fn = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            fn = fn + "\\" + GALVARA.SYS.mAPP.Provider_Name + "\\" + GALVARA.SYS.mAPP.Project_Name + "\\" + GALVARA.SYS.mAPP.Version_Master + "\\" + subfolder;
            try
            {
                if (GALVARA.SYS.Demo_Code.Contains("[S]"))
                {
                }
                else
                {
                    Directory.CreateDirectory(fn);
                }
            }
            catch (Exception exp)
            {
                GALVARA.SYS.mLOG.WriteErrLog("While Initiating Main Data Path: " + exp.ToString(), "Failed to initialize Registry Path!");
            }
            return fn;
        }
        #endregion
        #region LoadXML
        /// <summary>
        /// The file is "&lt;Application_Name&gt;-&lt;Application_Instance_Name&gt;.config" in the
        /// master path, e.g. "App-A1.config" for the name "App" and instance "A1".
        /// </summary>
        public bool LoadXML(string fname)
        {
            bool retval = false;
            string path = "";
            try
            {
                if (GALVARA.SYS.Demo_Code.Contains("[S]"))
                {
                    retval = true;
                }
                else
                {
                    path = CreateMasterPath();
                    XMLFolder = path;
                    Reg_Matrix loaded = LoadSchema(path + "\\" + GALVARA.SYS.mAPP.Application_Name + "-" + GALVARA.SYS.mAPP.Application_Instance_Name + ".config");
                    // A missing or unreadable file is replaced by an empty matrix that is saved at
                    // once, so a file that fails to parse is overwritten and its settings are
                    // lost.
                    if (loaded == null)
                    {
                        MARRAY = new Reg_Matrix();
                        SaveSchema(MARRAY, path + "\\" + GALVARA.SYS.mAPP.Application_Name + "-" + GALVARA.SYS.mAPP.Application_Instance_Name + ".config");
                    }
                    else
                    {
                        MARRAY = loaded;
                    }
                    // True is returned even when writing the new empty file failed, since
                    // SaveSchema's result is not checked here.
                    retval = true;
                }
            }
            catch (Exception exp)
            {
                GALVARA.SYS.mLOG.WriteErrLog("LoadXML: " + exp.ToString(), "Failed to find or load configuration file \n\r" 
                    + path + "\\" + GALVARA.SYS.mAPP.Application_Name + "-" + GALVARA.SYS.mAPP.Application_Instance_Name + ".config");
            }
            return retval;
        }
        /// <summary>
        /// Writes MARRAY to the same file LoadXML reads, then combines that result with
        /// base.Save().
        /// </summary>
        public override bool Save()
        {
            bool ret = true;
            string path = "";
            try
            {
                if (GALVARA.SYS.Demo_Code.Contains("[S]"))
                {
                }
                else
                {
                    path = CreateMasterPath();
                    XMLFolder = path;
                    path = path + "\\" + GALVARA.SYS.mAPP.Application_Name + "-" + GALVARA.SYS.mAPP.Application_Instance_Name + ".config";
                    // A file that could not be written makes Save return false.
                    ret = SaveSchema(MARRAY, path);
                }
            }
            catch (Exception exp)
            {
                GALVARA.SYS.mLOG.WriteErrLog("Error Save Reg:" + exp.ToString(),"Failed to save configuration to file \n\r" 
                    + path + "\\" + GALVARA.SYS.mAPP.Application_Name + "-" + GALVARA.SYS.mAPP.Application_Instance_Name + ".config");
                ret = false;
            }
            // base.Save() runs even when the "[S]" branch skipped writing or the write failed.
            return base.Save() && ret;
        }
        #endregion
    }

    /// <summary>
    /// One setting: Id holds the full key including its manager prefix, and Name holds the value.
    /// </summary>
    public class Reg_Item
    {
        private string _Id = "";
        public string Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private string _Name = "";
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public Reg_Item() 
        {
        }
    }
    /// <summary>
    /// Groups settings into one list per manager prefix, as chosen by HREG.GetValue and SetValue;
    /// it is the root object of the XML .config file.
    /// </summary>
    public class Reg_Matrix
    {
        #region Variables
        /// <summary>
        /// Backs the Custom property, which takes "CFG", "XML" and unrecognized prefixes.
        /// </summary>
        private List<Reg_Item> _lst = new List<Reg_Item>();
        private List<Reg_Item> _APP = new List<Reg_Item>();
        private List<Reg_Item> _LIX = new List<Reg_Item>();
        private List<Reg_Item> _LOG = new List<Reg_Item>();
        private List<Reg_Item> _DBA = new List<Reg_Item>();
        private List<Reg_Item> _USR = new List<Reg_Item>();
        private List<Reg_Item> _LNG = new List<Reg_Item>();
        private List<Reg_Item> _REG = new List<Reg_Item>();
        #endregion
        #region Property
        /// <summary>
        /// Each list setter replaces the whole list, which is how the XmlSerializer fills a matrix
        /// when it reads a file.
        /// </summary>
        public List<Reg_Item> Custom
        {
            get { return _lst; }
            set { _lst = value; }
        }
        public List<Reg_Item> APP
        {
            get { return _APP; }
            set { _APP = value; }
        }
        public List<Reg_Item> LIX
        {
            get { return _LIX; }
            set { _LIX = value; }
        }
        public List<Reg_Item> LOG
        {
            get { return _LOG; }
            set { _LOG = value; }
        }
        public List<Reg_Item> DBA
        {
            get { return _DBA; }
            set { _DBA = value; }
        }
        public List<Reg_Item> USR
        {
            get { return _USR; }
            set { _USR = value; }
        }
        public List<Reg_Item> LNG
        {
            get { return _LNG; }
            set { _LNG = value; }
        }
        public List<Reg_Item> REG
        {
            get { return _REG; }
            set { _REG = value; }
        }
        #endregion
        #region Constructor
        public Reg_Matrix() { }
        #endregion
    }
}
