/*
 * Two data holders with no logic: one carries the ILC string, a serial number and an error number;
 * the other carries the computer name, user and domain, an application id, a header value and an
 * error number.
 */
using System.Windows.Forms;
using System.Security.Cryptography;


namespace DRADEREX
{
    /// <summary>
    /// ILC is null until assigned while SerialNo starts as an empty string, so code that reads both
    /// must handle the difference.
    /// </summary>
    class S50N20iSecurityEnc
    {
        private string myILC;
        public string ILC
        {
            get { return myILC; }
            set
            {
                myILC = value;
            }
        }
        public string SerialNo = "";
        private int myErr = 0;
        public int Error
        {
            get { return myErr; }
            set { myErr = value; }
        }
    }
    /// <summary>
    /// The three computer strings start null and the three ints start at 0; the properties only
    /// store and return values, with no checks.
    /// </summary>
    class S50N20iSecurityDec
    {
        private string myPC;
        private string myPU;
        private string myPD;
        private int myApp = 0;
        private int myHeader = 0;

        public string Computer_Name
        {
            get
            {
                return myPC;
            }
            set
            {
                myPC = value;
            }
        }
        public string Computer_User
        {
            get
            {
                return myPU;
            }
            set
            {
                myPU = value;
            }
        }
        public string Computer_Domain
        {
            get
            {
                return myPD;
            }
            set
            {
                myPD = value;
            }
        }
        public int Application_Id
        {
            get
            {
                return myApp;
            }
            set
            {
                myApp = value;
            }
        }
        public int EncryptionHeader
        {
            get
            {
                return myHeader;
            }
            set
            {
                myHeader = value;
            }
        }

        private int myErr = 0;
        public int Error
        {
            get { return myErr; }
            set { myErr = value; }
        }

    }
}
