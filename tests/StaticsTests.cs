/*
 * Checks static helpers on GALVARA: a parameter bank of groups and named nodes, key=value; setting
 * strings, and typed reads from DataRow fields with defaults. The parameter and field tests start
 * a host first, while the setting-string test runs without one.
 */
using System;
using System.Data;
using DRADEREX;
using Xunit;

public class StaticsTests
{
    [Fact]
    public void ParameterBank()
    {
        Host.Start("statics");
        HSP_File bank = new HSP_File();
        HSP_Group g = GALVARA.AddParameterGroup(1, "G", bank, "", 0);
        GALVARA.AddParameterNode(10, "Count", "5", g, "", 0);
        GALVARA.AddParameterNode(11, "Text", "hi", g, "", 0);

        // Count is stored as the string 5 and read back as the integer 5.
        Assert.Equal(5, GALVARA.GetParameterValueI("Count", bank, "", 0));
        Assert.Equal("hi", GALVARA.GetParameterValueS("Text", 1, bank, "", 0));
        Assert.Same(g, GALVARA.GetParameterGroupByName("G", bank, "", 0));
        Assert.Equal("Text", GALVARA.GetParameterByID(11, bank, "", 0).Name);
        Assert.True(GALVARA.SetParameterValue("Text", "G", "bye", bank, "", 0));
        Assert.Equal("bye", GALVARA.GetParameterByName("Text", g, "", 0).Value);
        Assert.Null(GALVARA.GetParameterByName("Missing", bank, "", 0));
        // Unknown names give null or false instead of throwing, and adding a node without a group
        // returns null.
        Assert.False(GALVARA.SetParameterValue("Missing", 1, "x", bank, "", 0));
        Assert.Null(GALVARA.AddParameterNode(1, "n", "v", null, "", 0));
    }

    [Fact]
    public void SettingStrings()
    {
        // Keys match regardless of case, so Port finds PORT=80. A value that contains = yields an
        // empty string.
        Assert.Equal("80", GALVARA.ExtractSetting("Port", "HOST=a;PORT=80;"));
        Assert.Equal("", GALVARA.ExtractSetting("Q", "Q=a=b;"));
        Assert.Equal("A=1;B=2;", GALVARA.SetSetting("A=1;", "B", "2"));
        Assert.Equal("A=9;B=2;", GALVARA.SetSetting("A=1;B=2;", "A", "9"));
        // ID is appended rather than matched inside USERID, so keys are compared whole.
        Assert.Equal("USERID=5;ID=7;", GALVARA.SetSetting("USERID=5;", "ID", "7"));
        // Without a trailing semicolon the value is still replaced, and no semicolon is added.
        Assert.Equal("A=1;B=3", GALVARA.SetSetting("A=1;B=2", "B", "3"));
        // The run of digits 12 is replaced by a single 7.
        Assert.Equal("ab7", GALVARA.ReplaceSetting("ab12", "0123456789", "7"));
        // {@NOW@} is replaced by the current time, formatted with the NOWFORMAT value from the
        // settings string.
        Assert.Equal("at " + DateTime.Now.ToString("yyyy"), GALVARA.ReplaceNOWParameter("at {@NOW@}", "NOWFORMAT=yyyy;"));
    }

    [Fact]
    public void FieldValues()
    {
        Host.Start("statics");
        DataTable t = new DataTable();
        t.Columns.Add("S", typeof(string));
        t.Columns.Add("I", typeof(int));
        t.Rows.Add(DBNull.Value, 4);
        DataRow r = t.Rows[0];
        // A DBNull string field gives an empty string, not the default d.
        Assert.Equal("", GALVARA.GetFieldStringValue(r, "S", "d"));
        Assert.Equal(4, GALVARA.GetFieldIntValue(r, "I", 0));
        Assert.Equal(4, GALVARA.GetFieldIntValue(r, 1, 0));
        // Missing columns return the supplied default, for int and double alike.
        Assert.Equal(9, GALVARA.GetFieldIntValue(r, "Missing", 9));
        Assert.Equal(1.5, GALVARA.GetFieldDoubleValue(r, "Missing", 1.5));
    }
}
