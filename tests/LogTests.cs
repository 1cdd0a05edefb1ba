/*
 * Tests the log manager's file output: a level limit that filters lines, file names built from a
 * date pattern plus a suffix and number, moving a grown log into a purge file, switches read from
 * LOG_CFG, and the separate CSV and other-log writers. Each test points FileName into its own
 * fresh folder from Dir, so files from one test never show up in another.
 */
using System;
using System.IO;
using DRADEREX;
using Xunit;

public class LogTests
{
    private static string Dir()
    {
        // A GUID in the folder name makes each call's directory unique, so checks such as
        // Assert.Single see only the files this test created.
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
        // With LimitLevel 5 a line at level 5 is written and a line at level 6 is not. The error
        // line still appears.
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
        // With format yyyy, {@D@} becomes the current year followed by the extra arguments T and
        // 3, so app{@D@}.log turns into app, the year, T3, .log.
        Assert.True(File.Exists(Path.Combine(d, "app" + y + "T3.log")));

        // A limit of 1 is already exceeded by the existing log. The next write therefore moves its
        // content to the old file and starts the app file afresh.
        s.mLOG.PurgeAfter = 1;
        s.mLOG.WriteLog("second", 0, "T", 3);
        Assert.Contains("first", File.ReadAllText(Path.Combine(d, "old" + y + "T3.log")));
        Assert.DoesNotContain("first", File.ReadAllText(Path.Combine(d, "app" + y + "T3.log")));

        // Below the limit, and when names change, the log grows instead of being moved.
        s.mLOG.PurgeAfter = 100000;
        s.mLOG.WriteLog("third", 0, "T", 3);
        Assert.Contains("second", File.ReadAllText(Path.Combine(d, "app" + y + "T3.log")));
        s.mLOG.PurgeAfter = 0;
        s.mLOG.FileName = Path.Combine(d, "new.log");
        s.mLOG.WriteLog("fourth", 0);
        s.mLOG.WriteLog("fifth", 0, "T", 3);
        s.mLOG.WriteLog("sixth", 0);
        // PurgeAfter 0 and a changed FileName must still leave fourth in new.log.
        Assert.Contains("fourth", File.ReadAllText(Path.Combine(d, "new.log")));

        // A move that fails switches the purge off once, and the line is still written.
        string b = Path.Combine(d, "b.log");
        File.WriteAllText(b, "");
        // The purge target's folder does not exist, so moving b.log there fails.
        s.mLOG.PurgeFileName = Path.Combine(d, "missing", "old.log");
        s.mLOG.FileName = b;
        s.mLOG.WriteLog("seventh", 0);
        string text = File.ReadAllText(b);
        Assert.Contains("Auto-Purge Option has failed", text);
        Assert.Contains("seventh", text);
    }

    [Fact]
    public void FlagsInSettingsSwitchLogsOff()
    {
        HSYS s = Host.Start("logflags");
        // E and e in LOG_CFG clear ErrorLog and ShowErrors and leave WarningLog on. D disables the
        // whole manager, so no file is created.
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
        // Saving a new LOG_CFG value means a later start of this instance does not load the
        // disabled state.
        s.mREG.SetValue("LOG_CFG", "ewyf");
        s.Save();
    }

    [Fact]
    public void CsvAndOtherLogs()
    {
        HSYS s = Host.Start("log");
        string d = Dir();
        s.mLOG.LogSys_FileName = "";
        // An empty LogSys_FileName makes this write nothing. Assert.Single confirms it by finding
        // only act.csv in the folder.
        s.mLOG.WriteCSV_SysLog("ignored");
        s.mLOG.LogActivity_FileName = Path.Combine(d, "act.csv");
        s.mLOG.WriteCSV_ActivityLog("a,b,c");
        // The activity line is written exactly as given, followed only by a newline.
        Assert.Equal("a,b,c" + Environment.NewLine, File.ReadAllText(Path.Combine(d, "act.csv")));
        Assert.Single(Directory.GetFiles(d));

        string other = Path.Combine(d, "other.log");
        // Level 1 is within limit 2 and is kept, with its text following a comma. Level 3 is
        // dropped.
        s.mLOG.WriteOtherLog("low", 1, 2, other);
        s.mLOG.WriteOtherLog("high", 3, 2, other);
        string text = File.ReadAllText(other);
        Assert.Contains(",low", text);
        Assert.DoesNotContain("high", text);
    }
}
