/*
 * Drives the licence, settings and login dialogs through their controls. Each control is found by
 * name, filled in, and clicked with PerformClick. Where the call under test blocks in a modal
 * dialog, a timer on the same message loop finds the dialog and answers it so the call can return.
 * No licence check can pass here, so the tests assert on what is left behind: stored codes, error
 * ids, log entries and control states.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DRADEREX;
using Xunit;

/// <summary>
/// Dialogs driven as a user would: shown, fields typed, buttons clicked. The licence server is the
/// stand-in that test.sh starts and points http_proxy at; it refuses everything.
/// </summary>
public class UiTests
{
    private static Control Find(Control parent, string name)
    {
        // Searches nested controls and takes the first match. A missing name throws
        // IndexOutOfRangeException, which fails the test at that point.
        return parent.Controls.Find(name, true)[0];
    }

    private static string LogTo(HSYS s)
    {
        // A temp file per call lets the test read back only what this run logged.
        string fn = Path.GetTempFileName();
        s.mLOG.FileName = fn;
        return fn;
    }

    [Fact]
    public void MadeUpCodeIsRefusedAndInstallationCodeIsSet()
    {
        HSYS s = Host.Start("licence");
        // The code is a 1 followed by encrypted SerialNo and Configuration settings.
        s.mSEX.Authentication_Code = "1" + CommonSecurity_Service.EncryptData("SerialNo=X;Configuration=0;", 1);
        Assert.False(s.mSEX.Authorised(s.mSEX.Authentication_Code));
        // Even a refused check leaves an installation code starting with 1.
        Assert.StartsWith("1", s.mSEX.ILC);
        string serial = s.mSEX.WebSerialNumber;
        Assert.NotEqual("", serial);
        // Checking DEMO must leave WebSerialNumber as the first check produced it.
        s.mSEX.Authorised("DEMO");
        Assert.Equal(serial, s.mSEX.WebSerialNumber);
    }

    [Fact]
    public void StartTakesTheOfflineCodeAndStillRefuses()
    {
        HSYS s = Host.Start("offline");
        s.mSEX.Settings = "[OO][O]";
        // Start blocks in the offline-code dialog. The timer tick records the shown installation
        // code, types a code and clicks OK. Calling Stop first keeps later ticks from answering
        // again.
        Timer t = new Timer { Interval = 200 };
        string shownIlc = null;
        t.Tick += (o, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is ST50N20ILC)
                {
                    t.Stop();
                    shownIlc = Find(f, "txtILC").Text;
                    Find(f, "txtPLC").Text = "1NOTACODE";
                    ((Button)Find(f, "btnOk")).PerformClick();
                    return;
                }
            }
        };
        t.Start();
        Assert.False(s.mSEX.Start());
        // The installation code shown must start with 1 and be longer than 100 characters.
        Assert.True(shownIlc.StartsWith("1") && shownIlc.Length > 100);
        Assert.Equal("1NOTACODE", s.mSEX.Authentication_Code);
        // Error_Id 1000 is the state the refused offline code leaves.
        Assert.Equal(1000, s.mSEX.Error_Id);
    }

    [Fact]
    public void WizardSeesTheRefusingServer()
    {
        HSYS s = Host.Start("wizard");
        string log = LogTo(s);
        using (SecurityWizard w = new SecurityWizard())
        {
            // Constructing the wizard probes the server. Refusal leaves ServerOK false, WLMS null,
            // and a log entry containing -1 ERROR=.
            Assert.False(w.ServerOK);
            Assert.Null(w.WLMS);
        }
        Assert.Contains("-1 ERROR=", File.ReadAllText(log));

        // A server that drops after the probe still leaves the built-in agreement shown.
        s.mSEX.Settings = "[O]";
        using (LicenseAgreementForm f = new LicenseAgreementForm())
        {
            // Nothing listens on port 1 of loopback, and an empty WebProxy bypasses any proxy from
            // the environment, so calls through this client fail. It replaces the form's private
            // srv field before Show.
            DRADEREX.bmssrv.LMS dropped = new DRADEREX.bmssrv.LMS { Url = "http://127.0.0.1:1/", Proxy = new System.Net.WebProxy() };
            typeof(LicenseAgreementForm).GetField("srv", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, dropped);
            f.Show();
            // The agreement text must therefore come from the form's built-in copy.
            Assert.Contains("END USER LICENSE AGREEMENT", f.LicenseAgreement);
        }
    }

    [Fact]
    public void WizardMovesFromTermsToCodeExchangeToFinish()
    {
        HSYS s = Host.Start("wizard");
        SecurityWizard w = new SecurityWizard();
        w.Show();
        Button next = (Button)Find(w, "btnNext");
        // Next stays disabled until the terms box is ticked.
        Assert.False(next.Enabled);
        ((CheckBox)Find(w, "chkAccept")).Checked = true;
        next.PerformClick();
        Assert.Equal("Code Exchange Method!", Find(w, "lblPageTitle").Text);
        Assert.Equal(s.mSEX.ILC, Find(w, "txtILC").Text);

        Find(w, "txtPLC").Text = "1MADEUP";
        // Next submits the typed code. The code is stored as Authentication_Code and refused, the
        // result label reports it, and Next is disabled again.
        next.PerformClick();
        Assert.Equal("1MADEUP", s.mSEX.Authentication_Code);
        Assert.False(next.Enabled);
        Assert.Equal("License is not valid!", Find(w, "lblResult").Text);
        ((Button)Find(w, "btnFinish")).PerformClick();
        // Finish may either dispose or just hide the wizard, so both outcomes pass.
        Assert.True(w.IsDisposed || !w.Visible);
    }

    [Fact]
    public void SettingsDialogOkSavesAndCancelReloads()
    {
        HSYS s = Host.Start("cfg");
        s.mAPP.Company_Name = "Before";
        // The MR settings must survive the dialog's OK.
        s.mSEX.Settings = "MR";
        s.Save();
        GCAAM50CFG c = FRMS.Config;
        c.Show();
        Find(c, "txtAPP_COM").Text = "After Ok";
        ((Button)Find(c, "btnOk")).PerformClick();
        Assert.Equal("After Ok", s.mAPP.Company_Name);
        Assert.Contains("MR", s.mSEX.Settings);
        Assert.Contains("After Ok", File.ReadAllText(Path.Combine(s.mREG.XMLFolder.Replace('\\', '/'), "TestApp-cfg.config")));

        // The same dialog is reused. Cancel reloads the saved settings, discarding both the text
        // box edit and the Company_Name set directly on the manager.
        c.Show();
        s.mAPP.Company_Name = "Unsaved";
        Find(c, "txtAPP_COM").Text = "Discarded";
        ((Button)Find(c, "btnCancel")).PerformClick();
        Assert.Equal("After Ok", s.mAPP.Company_Name);
        // Reopening after Cancel and pressing OK must not bring back the discarded text.
        c.Show();
        ((Button)Find(c, "btnOk")).PerformClick();
        Assert.Equal("After Ok", s.mAPP.Company_Name);
        // Clearing FRMS.Config keeps the shared reference from pointing at the disposed form.
        FRMS.Config = null;
        c.Dispose();
    }

    [Fact]
    public void LoginAcceptsOnlyTheStoredUser()
    {
        HSYS s = Host.Start("login");
        s.mUSR.UserName = "ann";
        s.mUSR.UserPSW = "enc:pw";
        s.mUSR.AutoLogin = false;
        // The handler strips the enc: prefix, so the stored password decrypts to pw.
        s.mUSR.DecryptIt += (o, p) => p.Substring(4);
        FRMLogin f = new FRMLogin();
        f.Show();
        Assert.Equal("ann", Find(f, "txtUser").Text);
        Find(f, "txtPass").Text = "wrong";
        ((Button)Find(f, "btnOk")).PerformClick();
        // A wrong password leaves the form open, and the right one sets DialogResult.OK.
        Assert.True(f.Visible);
        Find(f, "txtPass").Text = "pw";
        ((Button)Find(f, "btnOk")).PerformClick();
        Assert.Equal(DialogResult.OK, f.DialogResult);
    }
}
