/*
 * Fills in the application identity on the shared HSYS from GALVARA.SYS, then calls PreInit, Init
 * and Load in that order. The login dialog opens only when Start returns true, and Save runs
 * whether or not it did.
 */
using System;
using System.Windows.Forms;
using DRADEREX;

namespace Host
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            HSYS sys = GALVARA.SYS;
            sys.mAPP.Application_Name = "Host";
            sys.mAPP.Provider_Name = "Example";
            sys.mAPP.Project_Name = "Host";
            sys.mAPP.Version_Master = "1";
            sys.mAPP.Version_Name = "1.0";
            sys.mAPP.Product_Name = "Host Example";
            sys.Program_Id = 1;
            sys.Program_Instance_Name = "MAIN";

            // Switches such as VISTA, XP, [CFG], [DEMO] and [XMLDB] pass through.
            sys.PreInit(Application.StartupPath, string.Join(" ", args));
            sys.Init(100, "SYS", "SYS", sys.Program_Id, 0, true);
            sys.Load();
            if (sys.Start())
            {
                FRMS.Login.ShowDialog();
            }
            sys.Save();
        }
    }
}
