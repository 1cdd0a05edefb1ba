/*
 * Two plain data holders with no logic: one stores a code string and an error number, and the
 * other stores a serial number, configuration, header, registration day, months-to-go and error
 * values.
 */
using System.Windows.Forms;
using System.Security.Cryptography;

namespace DRADEREX
{
    /// <summary>
    /// PLC is null until it is set; Error starts at 0.
    /// </summary>
    class S50N20SecurityEnc
    {
        private string myPLC;

        public string PLC
        {
            get
            {
                return myPLC;
            }
            set
            {
                myPLC = value;
            }
        }


    

        private int myErr = 0;
        public int Error
        {
            get { return myErr; }
            set { myErr = value; }
        }
    }

    /// <summary>
    /// SerialNo starts empty and every int property starts at 0, so an unset instance reads as all
    /// zeros.
    /// </summary>
    class S50N20SecurityDec
    {
        public string SerialNo = "";
        private int myCFG = 0;
        private int myPLCH = 0;

        private int myRegDay = 0;
        public int Configuration
        {
            get { return myCFG; }
            set { myCFG = value; }
        }
        public int EncryptionHeader
        {
            get { return myPLCH; }
            set { myPLCH = value; }
        }
        public int Registration_Day
        {
            get { return myRegDay; }
            set { myRegDay = value; }
        }
        private int myM2G = 0;
        public int MonthToGo
        {
            get { return myM2G; }
            set { myM2G = value; }
        }
        private int myErr = 0;
        public int Error
        {
            get { return myErr; }
            set { myErr = value; }
        }
    }
}
