namespace DRADEREX
{
    /// <summary>
    /// User roles, in the order of the settings dialog's role combo.
    /// </summary>
    public enum UT_Role
    {
        Guest,
        Everyone,
        Operator,
        Operator_Team_Leader,
        Operator_Supervisor,
        Manager,
        Manager_Supervisor,
        Admin,
        System,
        SysAdmin
    }

    /// <summary>
    /// Where a manager reads its texts from.
    /// </summary>
    public enum UT_Source
    {
        None,
        DBTable,
        XMLFile
    }

    public enum UT_SQL
    {
        Query,
        Command
    }

    /// <summary>
    /// How HWEBDYNA.HWEB_Content builds a page; Static_File navigates to the content file.
    /// </summary>
    public enum HWEBDYNA_E
    {
        Static_File,
        Dynamic_All,
        Static_Template_Dynamic_Content,
        Dynamic_Template_Content
    }

    /// <summary>
    /// Log levels for HLOG.WriteLog.
    /// </summary>
    public static class LOGTP
    {
        public const int ERROR = 0;
    }

    public delegate void SecurityWizardStepTemplateDataExchange(object sender, object value);
    public delegate void AMSCFG_Handler(object sender);
    public delegate int NoTerminalEventHandler(object sender);
    public delegate string DecryptEventHandler(object sender, string pass_in);
}
