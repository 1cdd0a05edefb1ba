namespace DRADEREX {
public class FRMAbout : System.Windows.Forms.Form {}
public class FRMLogin : System.Windows.Forms.Form {}
public class SecurityWizardStepX : SecurityWizardStepTemplate {}
public class SecurityWizardStepT : SecurityWizardStepTemplate {}
public class SecurityWizardStepA : SecurityWizardStepTemplate {}
public class SecurityWizardStep1 : SecurityWizardStepTemplate {}
public class SecurityWizardStep3 : SecurityWizardStepTemplate {}
public class SecurityWizardStep4 : SecurityWizardStepTemplate {}
public class SecurityWizardStep6 : SecurityWizardStepTemplate {}
}
namespace DRADEREX { public class ST50N20ILC : System.Windows.Forms.Form { public string ILC; public string PLC = ""; } }
