/*
 * Keeps one shared instance each of the about form, login form and configuration object in static
 * properties; the first read creates it, and setting null makes the next read create a new one.
 */
using System.Windows.Forms;

namespace DRADEREX {
    public class FRMS
    {
        private static FRMAbout _about = null;
        public static FRMAbout About { get { if (_about == null) { _about = new FRMAbout(); }  return (_about); } set { _about = value; } }

        private static FRMLogin _login = null;
        public static FRMLogin Login { get { if (_login == null) { _login = new FRMLogin(); } return (_login); } set { _login = value; } }

        private static GCAAM50CFG _config = null;
        public static GCAAM50CFG Config { get { if (_config == null) { _config = new GCAAM50CFG(); } return (_config); } set { _config = value; } }



    }
}
