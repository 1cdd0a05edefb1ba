using System;
using DRADEREX;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the framework as a host does: names, PreInit with the command line, Init, Load.
/// Every message box is switched off so nothing waits for a click.
/// </summary>
static class Host
{
    public static HSYS Start(string instance, string cmd = "VISTA")
    {
        GALVARA.SYS = null;
        HSYS s = GALVARA.SYS;
        s.mAPP.Application_Name = "TestApp";
        s.mAPP.Provider_Name = "DradTests";
        s.mAPP.Project_Name = "P";
        s.mAPP.Version_Master = "1";
        s.Program_Id = 7;
        s.Program_Instance_Name = instance;
        s.mLOG.ShowErrors = false;
        s.mLOG.ShowWarning = false;
        s.mLOG.ShowFatals = false;
        Assert.True(s.PreInit(AppDomain.CurrentDomain.BaseDirectory, cmd));
        s.Init(100, "SYS", "SYS", 7, 0, true);
        s.Load();
        return s;
    }
}
