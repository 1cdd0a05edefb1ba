namespace DRADEREX {
public class FRMAbout : System.Windows.Forms.Form {}
public class FRMLogin : System.Windows.Forms.Form {}
}
namespace DRADEREX { public class ST50N20ILC : System.Windows.Forms.Form { public string ILC; public string PLC = ""; } }
