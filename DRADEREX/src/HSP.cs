using System.Collections.Generic;

namespace DRADEREX
{
    /// <summary>
    /// Parameter bank: a file of groups, each group a list of named values.
    /// </summary>
    public class HSP_File
    {
        private List<HSP_Group> _groups = new List<HSP_Group>();
        public List<HSP_Group> Groups { get { return _groups; } set { _groups = value; } }
    }

    public class HSP_Group
    {
        public int ID = 0;
        public string Name = "";
        private List<HSP_Node> _nodes = new List<HSP_Node>();
        public List<HSP_Node> Nodes { get { return _nodes; } set { _nodes = value; } }
    }

    public class HSP_Node
    {
        public int ID = 0;
        public string Name = "";
        public string Value = "";
    }
}
