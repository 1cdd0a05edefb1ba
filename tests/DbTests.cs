/*
 * Each test starts from a fresh HSYS whose mDBA points at the test database with five tables
 * emptied. It then checks queries, INI keys, texts, the GALVARA.SER control fillers, form info and
 * HWEBDYNA content. Several tests also close the connection and name a driver that does not exist,
 * and expect null, false or defaults instead of exceptions.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DRADEREX;
using Xunit;

/// <summary>
/// Runs against the PostgreSQL database that test.sh starts; its ODBC connection string comes in
/// DRAD_TEST_DB.
/// </summary>
public class DbTests
{
    /// <summary>
    /// The connection string is set before the deletes so that they reach the test database. Any
    /// DELETE that returns false fails the calling test.
    /// </summary>
    private static HSYS Start()
    {
        HSYS s = Host.Start("db");
        s.mDBA.ConnectionString = Environment.GetEnvironmentVariable("DRAD_TEST_DB");
        foreach (string t in new[] { "sys_Config", "sys_Language_Text", "astLanguage_Text", "astIcon", "astForm" })
        {
            Assert.True(s.mDBA.ExecuteSQLCommand("DELETE FROM " + t));
        }
        return s;
    }

    [Fact]
    public void SharedAndIsolatedQueries()
    {
        HSYS s = Start();
        // Closing first means GetDataTable has to reopen the connection itself, and IsOpen shows
        // that the connection stays open afterwards.
        s.mDBA.Close();
        Assert.Equal(2, Convert.ToInt32(s.mDBA.GetDataTable("SELECT 2 AS n").Rows[0]["n"]));
        Assert.True(s.mDBA.IsOpen);
        Assert.True(s.mDBA.ExecuteIsolatedSQLCommand("INSERT INTO astIcon (Icon_Group_Id, Program_Id, Icon_Id) VALUES (1, 1, 1)"));
        Assert.Equal(1, s.mDBA.GetIsolatedDataTable("SELECT * FROM astIcon").Rows.Count);
    }

    [Fact]
    public void BadSqlAndBadConnectionGiveNullOrFalse()
    {
        HSYS s = Start();
        // Bad SQL has to give null or false without breaking the shared connection, and the SELECT
        // 1 afterwards checks this.
        Assert.Null(s.mDBA.GetDataTable("SELEC nothing", true));
        Assert.False(s.mDBA.ExecuteSQLCommand("DELETE FROM no_such_table", true));
        Assert.Null(s.mDBA.GetIsolatedDataTable("SELEC nothing"));
        Assert.NotNull(s.mDBA.GetDataTable("SELECT 1"));

        s.mDBA.Close();
        s.mDBA.ConnectionString = "Driver={No Such Driver};";
        Assert.False(s.mDBA.Open(false));
        Assert.Null(s.mDBA.GetDataTable("SELECT 1"));
        Assert.False(s.mDBA.ExecuteIsolatedSQLCommand("SELECT 1"));
    }

    [Fact]
    public void IniKeys()
    {
        HSYS s = Start();
        // The first Get stores its default, so the second returns def and ignores other. The quote
        // in it's red checks that a quote survives the write and the read back.
        Assert.Equal("def", s.mINI.Get_DB_INI_Key("Colour", "def"));
        Assert.Equal("def", s.mINI.Get_DB_INI_Key("Colour", "other"));
        Assert.True(s.mINI.Set_DB_INI_Key("Colour", "it's red"));
        Assert.Equal("it's red", s.mINI.Get_DB_INI_Key("Colour", "x"));

        s.mINI.Get_DB_INI_Key("Item1", "a");
        s.mINI.Get_DB_INI_Key("Item2", "b");
        s.mINI.Get_DB_INI_Key("Item3", "c");
        Assert.Equal(new[] { "a", "b" }, s.mINI.Get_DB_INI_Keys("Item", 1, 2).ToArray());
        s.mINI.Get_DB_INI_Key("Item10", "j");
        // The range 2 to 10 gives b, c and j. Item4 to Item9 are absent and are skipped, and
        // Item10 comes after Item3, so keys are ordered by number, not as text.
        Assert.Equal(new[] { "b", "c", "j" }, s.mINI.Get_DB_INI_Keys("Item", 2, 10).ToArray());
    }

    [Fact]
    public void LanguageAndIconTexts()
    {
        HSYS s = Start();
        s.mLNG.Group_Id = 2;
        // Texts behave like INI keys: a missing text is stored with its default under Group_Id 2.
        // The isolated reads then see texts 5 and 6 that the shared calls stored.
        Assert.Equal("Hello", s.mLNG.GetLngText(5, 0, 0, "Hello", "greeting"));
        Assert.Equal("O'Neil", s.mLNG.GetLngText(6, 0, 0, "O'Neil", null));
        Assert.Equal("O'Neil", s.mLNG.GetLngText(6, 0, 0, "other", null));
        Assert.Equal("O'Neil", s.mLNG.GetIsolatedLngText(6, 0, 0, "other", null));
        Assert.Equal("Hello", s.mLNG.GetIsolatedLngText(5, 0, 0, "other", null));

        s.mLNG.Icon_Group_Id = 3;
        Assert.Equal("Bob's", s.mLNG.GetIconText(1, "Bob's", "icon"));
        Assert.Equal("Bob's", s.mLNG.GetIconText(1, "Other", "icon"));

        Assert.True(s.mDBA.ExecuteSQLCommand("INSERT INTO astLanguage_Text (Language_Id, Program_Id, Text_Id, Language_Text) VALUES (2, 7, 1, 'Eins'), (3, 7, 1, 'Un')"));
        s.mLNG.Source = UT_Source.DBTable;
        // Of the two inserted rows, only language 2, which matches Group_Id, is expected in the
        // private gtbl that LoadResources fills.
        Assert.True(s.mLNG.LoadResources());
        DataTable t = (DataTable)typeof(HLNG).GetField("gtbl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(s.mLNG);
        Assert.Equal("Eins", t.Rows[0]["Language_Text"]);
        Assert.Equal(1, t.Rows.Count);
    }

    [Fact]
    public void ControlFillers()
    {
        HSYS s = Start();
        // The rows go in as 1, 12, 2, and ORDER BY returns them as 1, 2, 12, so id 2 is at index 1
        // and id 12 is at index 2.
        s.mDBA.ExecuteSQLCommand("INSERT INTO astIcon (Icon_Group_Id, Program_Id, Icon_Id, Icon_Text) VALUES (9, 7, 1, 'one'), (9, 7, 12, 'twelve'), (9, 7, 2, 'two')");
        string sql = "SELECT Icon_Id AS Item_Id, Icon_Text AS Item_Name FROM astIcon WHERE Icon_Group_Id=9 ORDER BY Icon_Id";

        ComboBox cmb = new ComboBox();
        Assert.True(GALVARA.SER.LoadCombo(cmb, 2, sql));
        Assert.Equal("two", ((HOBJ)cmb.SelectedItem).O_Name);

        CheckedListBox chk = new CheckedListBox();
        // The {id} list checks ids 12 and 1, which sit at indices 0 and 2.
        Assert.True(GALVARA.SER.LoadCheckList(chk, "{12}{1}", sql));
        Assert.Equal(new[] { 0, 2 }, new[] { chk.CheckedIndices[0], chk.CheckedIndices[1] });
        Assert.Equal(2, chk.CheckedItems.Count);
        Assert.Equal("twelve", chk.GetItemText(chk.Items[2]));

        ListView lv = new ListView();
        Assert.True(GALVARA.SER.LoadLView(lv, 12, sql));
        Assert.Equal(new[] { false, false, true }, new[] { lv.Items[0].Selected, lv.Items[1].Selected, lv.Items[2].Selected });
        Assert.Equal(12, lv.Items[2].Tag);
        Assert.False(GALVARA.SER.LoadCombo(cmb, 0, "SELEC"));
        // No rows is a normal result: no error box, nothing selected.
        bool errorShown = false;
        // A forms timer ticks only while messages are pumped, as under a modal dialog. The tick
        // records any open form and closes it, so the call cannot hang.
        Timer t = new Timer { Interval = 300 };
        t.Tick += (o, e) => { foreach (Form f in Application.OpenForms) { errorShown = true; f.Close(); break; } };
        t.Start();
        Assert.True(GALVARA.SER.LoadCombo(cmb, 0, sql.Replace("=9", "=8")));
        t.Stop();
        Assert.False(errorShown);
        Assert.Equal(-1, cmb.SelectedIndex);
    }

    [Fact]
    public void FormInfoIsRecordedThenRead()
    {
        HSYS s = Start();
        Form f = new Form();
        f.Text = "Default's title";
        // The first load records a row for form 4. After that row's Form_Text is changed, loading
        // a new form takes its title from the row.
        Assert.True(GALVARA.SER.LoadFormInfo(f, 4, 1, "doc"));
        Assert.Equal(1, s.mDBA.GetDataTable("SELECT * FROM astForm WHERE Form_Id=4").Rows.Count);
        s.mDBA.ExecuteSQLCommand("UPDATE astForm SET Form_Text='Stored' WHERE Form_Id=4");
        Form g = new Form();
        GALVARA.SER.LoadFormInfo(g, 4, 1, "doc");
        Assert.Equal("Stored", g.Text);

        s.mDBA.Close();
        s.mDBA.ConnectionString = "Driver={No Such Driver};";
        // With the database unreachable, the call still returns true and leaves the title as it
        // was set.
        Assert.True(GALVARA.SER.LoadFormInfo(f, 4, 1, "doc"));
        Assert.Equal("Default's title", f.Text);
    }

    [Fact]
    public void WebContent()
    {
        HSYS s = Start();
        HWEBDYNA w = new HWEBDYNA();
        w.Parameter_Group.Name = "P";
        GALVARA.AddParameterNode(1, "Who", "world", w.Parameter_Group, "", 0);
        // Application_Id gives 7, and Who resolves both on its own and when qualified with the
        // group name P.
        Assert.Equal("7 world world", w.ProcessSQLCommands("{@Application_Id@} {@Who@} {@P.Who@}"));
        System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        try
        {
            // Under de-DE, whose dates read dd.MM.yyyy, NOW still has to start with MM/dd/yyyy.
            // The culture is restored in finally so that later code on this thread is not
            // affected.
            Assert.Equal(DateTime.Now.ToString("MM'/'dd'/'yyyy"), w.ProcessSQLCommands("{@NOW@}").Substring(0, 10));
        }
        finally
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }

        WebBrowser wb = new WebBrowser();
        Assert.Equal("<b>world</b>", w.HWEB_Content(HWEBDYNA_E.Dynamic_All, wb, "SELECT '<b>{@Who@}</b>' AS \"WEBPAGE\"", "", "", ""));

        string tpl = System.IO.Path.GetTempFileName();
        System.IO.File.WriteAllText(tpl, "<p>{@Name@} and {@Name1@}</p>");
        // The query gives two rows of Name: {@Name@} takes the first row, a, and {@Name1@} takes
        // the second, b.
        Assert.Equal("<p>a and b</p>", w.HWEB_Content(HWEBDYNA_E.Static_Template_Dynamic_Content, wb,
            "SELECT 'a' AS \"Name\" UNION ALL SELECT 'b'", "", "", tpl));
    }
}
