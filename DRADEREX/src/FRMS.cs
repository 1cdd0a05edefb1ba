using System.Windows.Forms;

namespace DRADEREX {
    public class FRMS
    {
        /// <summary>
        /// Each form is created on first read and then reused. Assigning null makes the next read
        /// create a new one.
        /// </summary>
        private static FRMAbout am1 = null;
        public static FRMAbout About { get { if (am1 == null) { am1 = new FRMAbout(); }  return (am1); } set { am1 = value; } }

        private static FRMLogin am2 = null;
        public static FRMLogin Login { get { if (am2 == null) { am2 = new FRMLogin(); } return (am2); } set { am2 = value; } }

        private static GCAAM50CFG am3 = null;
        public static GCAAM50CFG Config { get { if (am3 == null) { am3 = new GCAAM50CFG(); } return (am3); } set { am3 = value; } }



    }
}
