/*
 * Data classes for XML serialization. FileDataXml holds a list of DATA records, a DATANA block and
 * two public flags. DATANA holds its own list of DATA and a string. Every collection starts as an
 * empty list, so a new object has no null list unless a caller assigns one.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MSC10WIZ
{
    public class FileDataXml
    {
        private List<DATA> _data = new List<DATA>();
        public List<DATA> List
        {
            get { return _data; }
            set { _data = value; }
        }

        private DATANA _cfg = new DATANA();
        public DATANA CFG
        {
            get { return _cfg; }
            set { _cfg = value; }
        }

        /// <summary>
        /// XmlSerializer writes public fields as well as public properties, so both flags travel
        /// with the object.
        /// </summary>
        public bool _LOAD_REZ_FILE = false;
        public bool _LOAD_LIX_FILE = true;
    }

    public class DATA
    {
        private int _INX = 0;
        public int INX
        {
            get { return _INX; }
            set
            {
                _INX = value;
            }
        }

        private string _NAME = "";
        public string NAME
        {
            get { return _NAME; }
            set { _NAME = value; }
        }

        private string _CODE = "";
        public string CODE
        {
            get { return _CODE; }
            set { _CODE = value; }
        }

        private string _TITLE = "";
        public string TITLE
        {
            get { return _TITLE; }
            set { _TITLE = value; }
        }

        /// <summary>
        /// Declaring the two-argument constructor removes the implicit parameterless one, and
        /// XmlSerializer needs a parameterless constructor to create DATA while reading.
        /// </summary>
        public DATA() { }

        public DATA(int inx, string name)
        {
            _INX = inx;
            _NAME = name;
        }

    }

    public class DATANA
    {
        private List<DATA> _data = new List<DATA>();
        public List<DATA> F
        {
            get { return _data; }
            set { _data = value; }
        }

        private string _CFG = "";
        public string CFG
        {
            get { return _CFG; }
            set { _CFG = value; }
        }
    }
}
