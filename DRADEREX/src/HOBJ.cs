namespace DRADEREX
{
    /// <summary>
    /// The framework's base object: the id, name and type fields of MSC10WIZ.HOBJC.
    /// </summary>
    public class HOBJ : MSC10WIZ.HOBJC
    {
        public HOBJ()
        {
        }

        public HOBJ(int id, string name)
        {
            O_Id = id;
            O_Name = name;
        }
    }
}
