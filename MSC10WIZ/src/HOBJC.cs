/*
 * Holds an object's id, name, type tag and two extra strings, each in a private field behind a
 * public read-write property.
 */
namespace MSC10WIZ
{
    public class HOBJC
    {
        private int _id = 0;
        public int O_Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name = "";
        public string O_Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// A new object reports "HOBJ" as its type until a caller sets another value.
        /// </summary>
        private string _otype = "HOBJ";
        public string O_Type
        {
            get { return _otype; }
            set { _otype = value; }
        }

        private string _A1 = "";
        public string O_A1
        {
            get { return _A1; }
            set { _A1 = value; }
        }

        private string _A2 = "";
        public string O_A2
        {
            get { return _A2; }
            set { _A2 = value; }
        }
    }
}
