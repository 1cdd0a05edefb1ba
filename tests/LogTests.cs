using System;
using System.IO;
using DRADEREX;
using Xunit;

public class LogTests
{
    private static string Dir()
    {
        string d = Path.Combine(Path.GetTempPath(), "hlog" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(d);
        return d;
    }

    [Fact]
    public void WritesWithinLimitAndDropsAbove()
    {
        HSYS s = Host.Start("log");
        string fn = Path.Combine(Dir(), "app.log");
        s.mLOG.FileName = fn;
        s.mLOG.LimitLevel = 5;
        s.mLOG.WriteLog("kept line", 5);
        s.mLOG.WriteLog("dropped line", 6);
        s.mLOG.WriteErrLog("error line");
        string text = File.ReadAllText(fn);
        Assert.Contains("kept line", text);
        Assert.DoesNotContain("dropped line", text);
        Assert.Contains("error line", text);
    }

    [Fact]
    public void FileNamePatternsAndPurge()
    {
        HSYS s = Host.Start("log");
        string d = Dir();
        s.mLOG.FileName = Path.Combine(d, "app{@D@}.log");
        s.mLOG.PurgeFileName = Path.Combine(d, "old{@D@}.log");
        s.mLOG.FileNameDateTimeFormat = "yyyy";
        string y = DateTime.Now.ToString("yyyy");
        s.mLOG.WriteLog("first", 0, "T", 3);
        Assert.True(File.Exists(Path.Combine(d, "app" + y + "T3.log")));

        s.mLOG.PurgeAfter = 1;
        s.mLOG.WriteLog("second", 0, "T", 3);
        Assert.Contains("first", File.ReadAllText(Path.Combine(d, "old" + y + "T3.log")));
        Assert.DoesNotContain("first", File.ReadAllText(Path.Combine(d, "app" + y + "T3.log")));
    }

    [Fact]
    public void FlagsInSettingsSwitchLogsOff()
    {
        HSYS s = Host.Start("logflags");
        s.mREG.SetValue("LOG_CFG", "Ee");
        s.mLOG.Load();
        Assert.False(s.mLOG.ErrorLog);
        Assert.False(s.mLOG.ShowErrors);
        Assert.True(s.mLOG.WarningLog);
        s.mREG.SetValue("LOG_CFG", "D");
        s.mLOG.Load();
        Assert.False(s.mLOG.Enabled);
        string fn = Path.Combine(Dir(), "off.log");
        s.mLOG.FileName = fn;
        s.mLOG.WriteLog("nothing", 0);
        Assert.False(File.Exists(fn));
        s.mREG.SetValue("LOG_CFG", "ewyf");
        s.Save();
    }

    [Fact]
    public void CsvAndOtherLogs()
    {
        HSYS s = Host.Start("log");
        string d = Dir();
        s.mLOG.LogSys_FileName = "";
        s.mLOG.WriteCSV_SysLog("ignored");
        s.mLOG.LogActivity_FileName = Path.Combine(d, "act.csv");
        s.mLOG.WriteCSV_ActivityLog("a,b,c");
        Assert.Equal("a,b,c" + Environment.NewLine, File.ReadAllText(Path.Combine(d, "act.csv")));
        Assert.Single(Directory.GetFiles(d));

        string other = Path.Combine(d, "other.log");
        s.mLOG.WriteOtherLog("low", 1, 2, other);
        s.mLOG.WriteOtherLog("high", 3, 2, other);
        string text = File.ReadAllText(other);
        Assert.Contains(",low", text);
        Assert.DoesNotContain("high", text);
    }
}
