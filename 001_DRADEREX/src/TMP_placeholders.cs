namespace DRADEREX {
public class SecurityWizardStepX : SecurityWizardStepTemplate {}
public class SecurityWizardStepT : SecurityWizardStepTemplate {}
public class SecurityWizardStepA : SecurityWizardStepTemplate {}
public class SecurityWizardStep1 : SecurityWizardStepTemplate {}
public class SecurityWizardStep3 : SecurityWizardStepTemplate {}
public class SecurityWizardStep4 : SecurityWizardStepTemplate {}
public class SecurityWizardStep6 : SecurityWizardStepTemplate {}
}
