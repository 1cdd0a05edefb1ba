/*
 * Covers the XML helpers and the security service: string serialization saved to and loaded from
 * files, the hxml manager's Enabled flag persisted through XML_CFG, and RSA encryption with
 * base-32 number conversion.
 */
using System;
using System.IO;
using DRADEREX;
using MSC10WIZ;
using Xunit;

public class XmlAndSecurityTests
{
    [Fact]
    public void XmlProcessorStringsAndFiles()
    {
        Host.Start("xml");
        string xml = XMLProcessor.Serialize(new HOBJC { O_Id = 3, O_Name = "three" });
        string fn = Path.GetTempFileName();
        Assert.True(XMLProcessor.SaveXml(xml, fn));
        HOBJC back = XMLProcessor.Deserialize<HOBJC>(XMLProcessor.LoadXml(fn));
        Assert.Equal("three", back.O_Name);
        // Malformed XML yields null, and a path beneath a file yields false, instead of an
        // exception.
        Assert.Null(XMLProcessor.Deserialize<HOBJC>("<broken"));
        Assert.False(XMLProcessor.SaveXml("x", Path.Combine(fn, "no", "such")));
    }

    [Fact]
    public void HxmlKeepsItsSettingAndReadsData()
    {
        HSYS s = Host.Start("hxml");
        string fn = Path.GetTempFileName();
        File.WriteAllText(fn, "<root><a>1</a></root>");
        s.mXML.XMLFile = fn;
        s.mXML.LoadXMLData();
        s.mXML.Enabled = false;
        s.mXML.Save();
        // Save writes Settings into XML_CFG and Load reads Enabled back from it, so setting
        // Enabled to true just before Load is overridden.
        Assert.Equal(s.mXML.Settings, s.mREG.GetValue("XML_CFG", ""));
        s.mXML.Enabled = true;
        s.mXML.Load();
        Assert.False(s.mXML.Enabled);
        s.mXML.Enabled = true;
        // Enabled is restored and saved so later starts of this instance begin enabled.
        s.mXML.Save();
    }

    [Fact]
    public void RsaAndBase32()
    {
        string enc = CommonSecurity_Service.EncryptData("secret", 2);
        Assert.NotEqual("", enc);
        Assert.DoesNotContain("secret", enc);
        // The private keys are placeholders, so nothing decrypts.
        Assert.Equal("", CommonSecurity_Service.DecryptData(enc, 2));
        // 1000 is 31 times 32 plus 8, and digit 31 is written V.
        Assert.Equal("V8", CommonSecurity_Service.Base10to32(1000));
        Assert.Equal(1000, CommonSecurity_Service.Base32to10("V8"));
        // Zero converts to a single 0 digit, not an empty string.
        Assert.Equal("0", CommonSecurity_Service.Base10to32(0));
    }
}
