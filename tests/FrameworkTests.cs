/*
 * Exercises the framework's host object end to end. Each test boots a fresh instance through
 * Host.Start, changes manager properties, then saves and boots again to see what persisted. The
 * instance name picks the configuration file, TestApp-<instance>.config in the registry manager's
 * XML folder, so a second start with the same name reads what the first one saved. The
 * disabled-manager test turns Enabled back on and saves at the end, so the next run of that test
 * starts from an enabled manager.
 */
using System;
using System.IO;
using DRADEREX;
using Xunit;

public class FrameworkTests
{
    [Fact]
    public void SettingsSurviveSaveAndFreshStart()
    {
        HSYS s = Host.Start("save");
        s.mAPP.Company_Name = "ACME";
        s.mDBA.ConnectionString = "DSN=x";
        s.mUSR.UserName = "bob";
        Assert.True(s.Save());
        // The folder may hold backslashes. Replacing them lets Path.Combine and File.Exists work
        // where the separator is a slash.
        Assert.True(File.Exists(Path.Combine(s.mREG.XMLFolder.Replace('\\', '/'), "TestApp-save.config")));

        HSYS t = Host.Start("save");
        Assert.NotSame(s, t);
        Assert.Equal("ACME", t.mAPP.Company_Name);
        Assert.Equal("DSN=x", t.mDBA.ConnectionString);
        Assert.Equal("bob", t.mUSR.UserName);

        // A configuration file that cannot be written is logged and makes Save fail.
        string cfg = Path.Combine(t.mREG.XMLFolder.Replace('\\', '/'), "TestApp-save.config");
        string log = Path.GetTempFileName();
        t.mLOG.FileName = log;
        File.Delete(cfg);
        // A directory in place of the configuration file makes the write fail, which is how the
        // save failure is forced. The finally removes it so later saves can write the file again.
        Directory.CreateDirectory(cfg);
        try
        {
            Assert.False(t.Save());
        }
        finally
        {
            Directory.Delete(cfg);
        }
        // The failed write is logged under SaveSchema in the file assigned to mLOG.FileName above.
        Assert.Contains("SaveSchema", File.ReadAllText(log));
    }

    [Fact]
    public void CommandLineSwitches()
    {
        // VISTA selects the XML store, and the bracketed switches turn on the XML database and
        // demo mode. Demo mode is reported by Demo_Code as [S]. XP, used in the next test, leaves
        // UseXML_Instead false.
        HSYS s = Host.Start("switch", "VISTA [XMLDB] [DEMO]");
        Assert.True(s.mREG.UseXML_Instead);
        Assert.True(s.mREG.UseXML_Database);
        Assert.Equal("[S]", s.Demo_Code);
        s.mAPP.Company_Name = "demo";
        s.Save();
        // Demo mode writes no configuration.
        Assert.False(File.Exists(Path.Combine(s.mREG.XMLFolder.Replace('\\', '/'), "TestApp-switch.config")));
    }

    [Fact]
    public void RegistryModeKeepsValues()
    {
        HSYS s = Host.Start("reg", "XP");
        Assert.False(s.mREG.UseXML_Instead);
        s.mREG.SetValue("LOG_PROBE", "42");
        // A second start of the same instance reads LOG_PROBE back, so the value persists in the
        // registry store rather than living only in s.
        Assert.Equal("42", Host.Start("reg", "XP").mREG.GetValue("LOG_PROBE", "0"));
        Assert.True(s.mREG.ActiveSection("SECTION"));
    }

    [Fact]
    public void XmlStoreFilesKeysByManagerPrefix()
    {
        HSYS s = Host.Start("prefix");
        s.mREG.SetValue("DBA_PROBE", "d");
        Assert.Contains(s.mREG.MARRAY.DBA, i => i.Id == "DBA_PROBE" && i.Name == "d");
        // Reading a missing key stores its default; a key of no manager is never stored.
        Assert.Equal("x", s.mREG.GetValue("USR_NEW", "x"));
        Assert.Contains(s.mREG.MARRAY.USR, i => i.Id == "USR_NEW");
        Assert.Equal("y", s.mREG.GetValue("NOPE_KEY", "y"));
        Assert.Equal("y", s.mREG.GetValue("NOPE_KEY", "y"));
    }

    [Fact]
    public void DisabledManagerFailsStartOnlyWhenRequired()
    {
        HSYS s = Host.Start("disabled");
        s.mXML.Enabled = false;
        s.Save();
        HSYS t = Host.Start("disabled");
        Assert.False(t.mXML.Enabled);
        t.mXML.MustHave = false;
        // With the manager disabled, Start succeeds while the manager is optional and fails once
        // MustHave is set.
        Assert.True(t.mXML.Start());
        t.mXML.MustHave = true;
        Assert.False(t.mXML.Start());
        t.mXML.Enabled = true;
        t.Save();
    }
}

public class UserTests
{
    [Fact]
    public void TerminalAndPasswordGoThroughTheHostsHandlers()
    {
        HSYS s = Host.Start("user");
        Assert.Equal(0, s.mUSR.SetTerminalID(0));
        s.mUSR.NoTerminalSet += o => 12;
        Assert.Equal(12, s.mUSR.SetTerminalID(0));
        Assert.Equal(5, s.mUSR.SetTerminalID(5));

        Assert.Equal("", s.mUSR.Decrypt("abc"));
        s.mUSR.DecryptIt += (o, p) => p.ToUpper();
        Assert.Equal("ABC", s.mUSR.Decrypt("abc"));
        s.mUSR.Settings = "X";
        Assert.Equal("abc", s.mUSR.Decrypt("abc"));
    }
}
