using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace DRADEREX
{
    /// <summary>
    /// Builds installation codes and reads licence codes. A code is the digit of its key pair
    /// followed by CommonSecurity_Service.EncryptData of "name=value;" text.
    /// </summary>
    class S50N20Security
    {
        /// <summary>
        /// Blank names are taken from this machine. Without a serial, one is derived from the
        /// machine identity and the application id, the same on every run.
        /// </summary>
        public S50N20iSecurityEnc S50N20iEncode(string name, string user, string domain, int application_id, int configuration, int header, string serial)
        {
            S50N20iSecurityEnc ret = new S50N20iSecurityEnc();
            if (name == "") name = SystemInformation.ComputerName;
            if (user == "") user = SystemInformation.UserName;
            if (domain == "") domain = SystemInformation.UserDomainName;
            if (header < 1 || header > 6) header = 1;
            if (serial == "")
            {
                byte[] hash = SHA1.Create().ComputeHash(Encoding.UTF8.GetBytes(name + "|" + domain + "|" + application_id.ToString()));
                serial = CommonSecurity_Service.Base10to32(BitConverter.ToInt32(hash, 0) & 0x3FFFFFFF);
            }
            ret.SerialNo = serial;

            string txt = "Computer_Name=" + name + ";Computer_User=" + user + ";Computer_Domain=" + domain +
                ";Application_Id=" + application_id.ToString() + ";Configuration=" + configuration.ToString() +
                ";EncryptionHeader=" + header.ToString() + ";SerialNo=" + serial + ";";
            string enc = CommonSecurity_Service.EncryptData(txt, header);
            if (enc == "") ret.Error = 1;
            ret.ILC = header.ToString() + enc;
            return ret;
        }

        /// <summary>
        /// A code that does not decrypt, or whose numbers do not parse, sets Error.
        /// </summary>
        public S50N20SecurityDec S50N20Decode(string code, int application_id)
        {
            S50N20SecurityDec ret = new S50N20SecurityDec();
            string txt = "";
            if (code != null && code.Length > 1 && char.IsDigit(code[0]))
            {
                txt = CommonSecurity_Service.DecryptData(code.Substring(1), code[0] - '0');
            }
            if (txt == "")
            {
                ret.Error = 1;
                return ret;
            }
            try
            {
                ret.SerialNo = GALVARA.ExtractSetting("SerialNo", txt);
                ret.Configuration = Convert.ToInt32(GALVARA.ExtractSetting("Configuration", txt));
                ret.Registration_Day = Convert.ToInt32(GALVARA.ExtractSetting("Registration_Day", txt));
                ret.MonthToGo = Convert.ToInt32(GALVARA.ExtractSetting("MonthToGo", txt));
                ret.EncryptionHeader = Convert.ToInt32(GALVARA.ExtractSetting("EncryptionHeader", txt));
            }
            catch (FormatException)
            {
                ret.Error = 3;
            }
            return ret;
        }
    }
}
