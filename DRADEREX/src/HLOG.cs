/*
 * Appends timestamped text lines to a log file. Each category of entry (system, fatal, error,
 * warning, function, SQL, configuration) is switched on by its own flag and can also be echoed in
 * a message box. The category methods all end in MainWriteLog. It resolves the file name, renames
 * the current file to the purge name when it reaches PurgeAfter bytes or when the resolved name
 * changes, then appends the line. Lines that fail to write are kept in memory and written after
 * the next line that succeeds. WriteOtherLog and the CSV methods write straight to their own
 * files, and Load and Save move the settings to and from registry values keyed by Short_Name.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace DRADEREX
{
    /// <summary>
    /// Logger that records events in and LOG file
    /// </summary>
    public class HLOG: HMAN
    {
        /// <summary>
        /// FileName = Specify the file name of the LOG file
        /// </summary>
        public string FileName = "logfile.log";
        /// <summary>
        /// PurgeFileName = Specify the file name of the purge log file
        /// </summary>
        public string PurgeFileName = "pgrlogfile.log";
        /// <summary>
        /// PurgeAfter = Make it greater than 0 to enable auto purging feature - purge the log and start new one
        /// </summary>
        public int PurgeAfter = 0;
        public string FileNameDateTimeFormat = "dd";
        public bool UseDateTimeInFileName = false;
        /// <summary>
        /// Holds the file name resolved without prefix at the last write. When the next one
        /// differs, for example after the date part changes, the rotation block in MainWriteLog
        /// runs once even when PurgeAfter is 0.
        /// </summary>
        private string PreviouslyUsedLogFileName = "";
        /// <summary>
        /// An entry is written only when its Level is at most this value. Error, warning, fatal and
        /// system entries pass this value itself as their level, so they always pass. With 50,
        /// function entries (90) and SQL, CFG and MAN entries (60) are dropped.
        /// </summary>
        public int LimitLevel = 100;
        public bool FatalLog = true;
        public bool ErrorLog = true;
        public bool WarningLog = true;
        public bool FunctionLog = false;
        public bool SQLLog = false;
        public bool SQLDataLog = false;
        public bool DropOutOnFatal = true;
        public bool DropOutOnSystem = true;
        public bool DropOutOnError = false;
        public bool DropOutOnWarning = false;
        public bool SystemErrorLog = false;
        public bool AppIdleLog = false;
        public bool ShowErrors = true;
        public bool ShowFatals = true;
        public bool ShowWarning = true;
        public bool ShowFunction = false;
        public bool ShowSQL = false;
        public bool ShowEachEntry = false;
        /// <summary>
        /// Two spaces per level are put before each line. Only WriteFunctionLog changes the level,
        /// and it never goes below 0.
        /// </summary>
        private int Indent = 0;
        /// <summary>
        /// Lines whose write failed, oldest first, waiting to be written after the next successful
        /// line.
        /// </summary>
        private ArrayList msgs = new ArrayList();
        /// <summary>
        /// An empty name makes WriteCSV_SysLog do nothing; the same holds for LogActivity_FileName
        /// and WriteCSV_ActivityLog.
        /// </summary>
        public string LogSys_FileName = "";
        public string LogActivity_FileName = "";
        public HLOG(string fName)
        {
            // Load may later replace this name with the registry value.
            FileName = fName;
        }
        private string NewFileName(string org_file_name, string prefix, int prefix_id)
        {
            string rVal = org_file_name;
            try
            {
                if (rVal.LastIndexOf(".") > 0 && prefix != "")
                {
                    rVal = rVal.Insert(rVal.LastIndexOf("."), prefix + prefix_id.ToString());
                }
            }
            catch (Exception exp)
            {
                if (this.ShowErrors == true) MessageBox.Show("Log File Name Error: " + exp.ToString());
            }

            try
            {
                if (this.UseDateTimeInFileName == true)
                {
                    rVal = rVal.Replace("{@D@}", DateTime.Now.ToString(this.FileNameDateTimeFormat));
                }
                else
                {
                    if (rVal.Contains("{@D@}") == true)
                    {
                        rVal = rVal.Replace("{@D@}", DateTime.Now.ToString(this.FileNameDateTimeFormat));
                    }
                }
            }
            catch { }
            return rVal;
        }
        /// <summary>
        /// Writes a log
        /// </summary>
        public void WriteSystemLog(string input, string prefix, int prefix_id)
        {
            // Writing needs SystemErrorLog, but the message box depends on ShowFatals. The two are
            // checked independently.
            if (SystemErrorLog == true) MainWriteLog("SERR: " + input, LimitLevel, false, prefix, prefix_id);
            if (ShowFatals == true) MessageBox.Show("System Error: " + input + "!", GALVARA.SYS.mAPP.Application_Name + '-' + GALVARA.SYS.mAPP.Application_Instance_Name + "- System Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void WriteSystemLog(string input, string msg, string prefix, int prefix_id)
        {
            // The log line holds msg, then "\n\r", then input, while the message box shows msg
            // only. The other two-text overloads work the same way.
            if (SystemErrorLog == true) MainWriteLog("SERR: " + msg + "\n\r" + input, LimitLevel, false, prefix, prefix_id);
            if (ShowFatals == true) MessageBox.Show("System Error: " + msg + "!", GALVARA.SYS.mAPP.Application_Name + '-' + GALVARA.SYS.mAPP.Application_Instance_Name + "- System Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public void WriteSystemLog(string input)
        {
            WriteSystemLog(input, "", 0);
        }

        public void WriteSystemLog(string input, string msg)
        {
            WriteSystemLog(input, msg, "", 0);
        }


        public void WriteFatalLog(string input, string prefix, int prefix_id)
        {

            // The box is shown even when FatalLog keeps the line out of the file.
            if (FatalLog == true) MainWriteLog("FERR: " + input, LimitLevel, false, prefix, prefix_id);
            if (ShowFatals == true) MessageBox.Show("Fatal Error: " + input + "!", GALVARA.SYS.mAPP.Application_Name + '-' + GALVARA.SYS.mAPP.Application_Instance_Name + "- Fatal Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void WriteFatalLog(string input, string msg, string prefix, int prefix_id)
        {
            if (FatalLog == true) MainWriteLog("FERR: " + msg + "\n\r" + input, LimitLevel, false, prefix, prefix_id);
            if (ShowFatals == true) MessageBox.Show("Fatal Error: " + msg + "!", GALVARA.SYS.mAPP.Application_Name + '-' + GALVARA.SYS.mAPP.Application_Instance_Name + "- Fatal Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void WriteFatalLog(string input)
        {
            WriteFatalLog(input, "", 0);
        }

        public void WriteFatalLog(string input, string msg)
        {
            WriteFatalLog(input, msg, "", 0);
        }


        public void WriteErrLog(string input, string prefix, int prefix_id)
        {
            if (ErrorLog == true) MainWriteLog("ERR: " + input, LimitLevel, false, prefix, prefix_id);
            if (ShowErrors == true) MessageBox.Show("Error: " + input + "!", GALVARA.SYS.mAPP.Application_Name + '-' + GALVARA.SYS.mAPP.Application_Instance_Name + "- Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void WriteErrLog(string input, string msg, string prefix, int prefix_id)
        {
            if (ErrorLog == true) MainWriteLog("ERR: " + msg + "\n\r" + input, LimitLevel, false, prefix, prefix_id);
            if (ShowErrors == true) MessageBox.Show("Error: " + msg + "!", GALVARA.SYS.mAPP.Application_Name + '-' + GALVARA.SYS.mAPP.Application_Instance_Name + "- Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }



        public void WriteErrLog(string input)
        {
            WriteErrLog(input, "", 0);
        }

        public void WriteErrLog(string input, string msg)
        {
            WriteErrLog(input, msg, "", 0);
        }


        /// <summary>
        /// Same as WriteErrLog but never shows a message box; WriteQuietWarningLog does the same
        /// for warnings.
        /// </summary>
        public void WriteQuietErrLog(string input, string prefix, int prefix_id)
        {
            if (ErrorLog == true) MainWriteLog("ERR: " + input, LimitLevel, false, prefix, prefix_id);
        }

        public void WriteQuietErrLog(string input)
        {
            WriteQuietErrLog(input, "", 0);
        }



        public void WriteWarningLog(string input, string prefix, int prefix_id)
        {
            if (WarningLog == true) MainWriteLog("WRN: " + input, LimitLevel, false, prefix, prefix_id);
            if (ShowWarning == true) MessageBox.Show("Warning: " + input + "!", GALVARA.SYS.mAPP.Application_Name + '-' + GALVARA.SYS.mAPP.Application_Instance_Name + "- Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void WriteWarningLog(string input, string msg, string prefix, int prefix_id)
        {
            if (WarningLog == true) MainWriteLog("WRN: " + msg + "\n\r" + input, LimitLevel, false, prefix, prefix_id);
            if (ShowWarning == true) MessageBox.Show("Warning: " + msg + "!", GALVARA.SYS.mAPP.Application_Name + '-' + GALVARA.SYS.mAPP.Application_Instance_Name + "- Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void WriteWarningLog(string input)
        {
            WriteWarningLog(input, "", 0);
        }
        public void WriteWarningLog(string input, string msg)
        {
            WriteWarningLog(input, msg, "", 0);
        }
        public void WriteQuietWarningLog(string input, string prefix, int prefix_id)
        {
            if (WarningLog == true) MainWriteLog("WRN: " + input, LimitLevel, false, prefix, prefix_id);
        }
        public void WriteQuietWarningLog(string input)
        {
            WriteQuietWarningLog(input, "", 0);
        }
        /// <summary>
        /// Start entries get "+" and raise the indent after writing. End entries get "-" and lower
        /// it before writing, so a matching pair lines up. Starting A, then B, then ending B and A
        /// writes at 0, 2, 2 and 0 spaces. The indent changes even when FunctionLog is off.
        /// </summary>
        public void WriteFunctionLog(string input, bool StartStatus, string prefix, int prefix_id)
        {
            if (StartStatus == true)
            {
                input = "+" + input;
            }
            else
            {
                input = "-" + input;
                Indent--;
                if (Indent < 0) Indent = 0;
            }
            if (FunctionLog == true) MainWriteLog(input, 90, ShowFunction, prefix, prefix_id);
            if (StartStatus == true) Indent++;
        }
        public void WriteFunctionLog(string input, bool StartStatus)
        {
            WriteFunctionLog(input, StartStatus, "", 0);
        }


        public void WriteSQLLog(string input, string prefix, int prefix_id)
        {
            if (SQLLog == true) MainWriteLog("SQL: " + input, 60, ShowSQL, prefix, prefix_id);
        }
        public void WriteSQLLog(string input)
        {
            WriteSQLLog(input, "", 0);
        }

        public void WriteCFGLog(string input, string prefix, int prefix_id)
        {
            // Configuration entries are gated by SQLLog and shown under ShowSQL, like SQL entries.
            // WriteMANLog below does the same.
            if (SQLLog == true) MainWriteLog("CFG: " + input, 60, ShowSQL, prefix, prefix_id);
        }
        public void WriteCFGLog(string input)
        {
            WriteCFGLog(input, "", 0);
        }
        public void WriteMANLog(string input, string prefix, int prefix_id)
        {
            if (SQLLog == true) MainWriteLog("MAN: " + input, 60, ShowSQL, prefix, prefix_id);
        }
        public void WriteMANLog(string input)
        {
            WriteMANLog(input, "", 0);
        }
        public void WriteLog(string input, int Level, string prefix, int prefix_id)
        {
            // Shows a message box for every entry when ShowEachEntry is set.
            MainWriteLog(input, Level, ShowEachEntry, prefix, prefix_id);
        }
        public void WriteLog(string input, int Level)
        {
            WriteLog(input, Level, "", 0);
        }
        private void MainWriteLog(string input, int Level, bool msgshow, string prefix, int prefix_id)
        {
            string IndentStr = "";
            string myLog = "";
            // sfile carries the prefix and is the file actually written and rotated. dfile below
            // is resolved without a prefix and is only used to detect a name change.
            string sfile = NewFileName(FileName, prefix, prefix_id);
            bool moved = false;
            // Nothing happens, not even buffering, when the logger is disabled or the level
            // exceeds LimitLevel.
            if (Enabled == true && Level <= LimitLevel)
            {

                //*Program Auto Purge Log Feature
                try
                {
                    string dfile = NewFileName(FileName, "", 0);
                    if (PreviouslyUsedLogFileName == "") PreviouslyUsedLogFileName = dfile;
                    // The name is taken before any move, so a failed move is not retried by the
                    // nested call in the catch below.
                    bool renamed = PreviouslyUsedLogFileName != dfile;
                    PreviouslyUsedLogFileName = dfile;
                    FileInfo logFile = new FileInfo(sfile);
                    // Rotation only applies to a file that already exists. A new name whose file
                    // is absent is simply created by the write below.
                    if (logFile.Exists == true)
                    {
                        // Rotation renames the current file to the resolved purge name: once the
                        // size limit is reached, or when the name has changed.
                        if (PurgeAfter > 0 || renamed)
                        {
                            // When PurgeAfter is 0 and the name changed, the file length is always
                            // at least 0, so this branch does the move. The branch below therefore
                            // runs only when PurgeAfter is positive, the file is still smaller,
                            // and the name changed.
                            if (logFile.Length >= PurgeAfter)
                            {
                                try
                                {
                                    // The old purge file is deleted first because File.Move fails
                                    // when the target exists. A failed delete is ignored and
                                    // leaves the move to throw.
                                    File.Delete(NewFileName(PurgeFileName, prefix, prefix_id));
                                }
                                catch { }
                                File.Move(sfile, NewFileName(PurgeFileName, prefix, prefix_id));
                                moved = true;
                            }
                            if (moved == false && renamed)
                            {
                                try
                                {
                                    File.Delete(NewFileName(PurgeFileName, prefix, prefix_id));
                                }
                                catch { }
                                File.Move(sfile, NewFileName(PurgeFileName, prefix, prefix_id));
                            }
                        }
                    }
                }
                catch (Exception exp)
                {
                    // A failed move turns size-based rotation off for the rest of the run. The
                    // error is then written with level 1 before the current line is written.
                    PurgeAfter = 0;
                    MainWriteLog("Error: Log File Auto-Purge Option has failed, so it auto disabled!" + exp.ToString(), 1, false, prefix, prefix_id);
                }
                try
                {
                    // The message box is modal, so the write waits until it is dismissed.
                    if (msgshow == true) MessageBox.Show(input, GALVARA.SYS.mAPP.Application_Name + '-' + GALVARA.SYS.mAPP.Application_Instance_Name + "- Message", MessageBoxButtons.OK);
                    IndentStr = IndentStr.PadRight(Indent * 2, ' ');

                    // Line format is date and time as yyyy/MM/dd HH:mm:ss, a colon, three-digit
                    // milliseconds, a space, the indent, then the text.
                    myLog = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + ":" + DateTime.Now.Millisecond.ToString("000") + " " + IndentStr + input;

                    // OpenOrCreate plus the seek to the end appends to an existing file or starts
                    // a new one.
                    FileStream fstream = new FileStream(sfile, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    // The using block closes the file also when a write or the flush throws.
                    using (StreamWriter sw = new StreamWriter(fstream))
                    {
                        sw.BaseStream.Seek(0, SeekOrigin.End);
                        sw.WriteLine(myLog);
                        while (msgs.Count > 0)
                        {
                            // Buffered lines are written after the current line with a "B" in
                            // front. They keep their own timestamps, so the file is not in time
                            // order there.
                            sw.WriteLine("B" + msgs[0].ToString());
                            msgs.RemoveAt(0);
                        }
                        sw.Flush();
                    }

                }
                catch (Exception e1)
                {
                    // The failed line is kept for the next attempt, with " A:" and the exception
                    // added when SystemErrorLog is on. If the failure came before the line was
                    // built, e.g. in the message box, an empty line is kept.
                    msgs.Add(myLog + ((SystemErrorLog == true ? (" A" + ":" + e1.ToString()) : "")));
                    // Once more than 1000 lines are waiting, the whole buffer is discarded.
                    if (msgs.Count > 1000) msgs.Clear();
                }
            }
        }
        /// <summary>
        /// Works apart from the logger's Enabled and LimitLevel. It compares the given level to the
        /// given limit, writes to the given file with a comma after the timestamp, and ignores
        /// every error.
        /// </summary>
        public void WriteOtherLog(string input, int LLevel, int LLimitLevel, string LFileName)
        {
            string Separator = ",";
            string myLog = "";

            if (LLevel <= LLimitLevel)
            {

                try
                {
                    FileStream fstream = new FileStream(LFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    using (StreamWriter sw = new StreamWriter(fstream))
                    {
                        sw.BaseStream.Seek(0, SeekOrigin.End);
                        myLog = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + ":" + DateTime.Now.Millisecond.ToString("000") + Separator + input;
                        sw.WriteLine(myLog);
                        sw.Flush();
                    }

                }
                catch { }
            }


        }

        /// <summary>
        /// Appends the text as it is, with no timestamp. A failure goes to WriteErrLog, which may
        /// show a message box.
        /// </summary>
        public void WriteCSVEntry(string input, string filename)
        {
            string myLog = "";

            try
            {
                FileStream fstream = new FileStream(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite);
                using (StreamWriter sw = new StreamWriter(fstream))
                {
                    sw.BaseStream.Seek(0, SeekOrigin.End);
                    sw.WriteLine(input);
                    sw.Flush();
                }

            }
            catch (Exception e1)
            {
                this.WriteErrLog("Error while writing entry to csv queue: " + e1.ToString());
            }


        }

        public void WriteCSV_SysLog(string input)
        {
            if (LogSys_FileName != "")
                WriteCSVEntry(input, LogSys_FileName);
        }

        public void WriteCSV_ActivityLog(string input)
        {
            if (LogActivity_FileName != "")
                WriteCSVEntry(input, LogActivity_FileName);
        }

        public override string DecodeErrMessage(int err_id)
        {
            string Rval = "";
            switch (err_id)
            {
                case 0:
                    Rval = "Unexpected Error occured!";
                    break;

                case 1:
                    Rval = "Failed to Open LogFile!";
                    break;

                default:
                    Rval = "Unexpected Error LOG#" + err_id.ToString();
                    break;

            }
            return Rval;
        }
        /// <summary>
        /// Load settings from the registry
        /// </summary>
        /// <returns>Returns the result of the process...</returns>
        public override bool Load()
        {
            bool ret = true;

            try
            {
                // Each value is read with the current field as default, so missing keys leave
                // fields unchanged.
                this.FileName = GALVARA.SYS.mREG.GetValue(Short_Name + "_FILE", FileName);
                this.PurgeFileName = GALVARA.SYS.mREG.GetValue(Short_Name + "_PRGFILE", PurgeFileName);
                // Convert throws on text that is not a number or boolean. The catch then returns
                // false, and fields read before that key keep their new values.
                this.Group_Id = Convert.ToInt32(GALVARA.SYS.mREG.GetValue(Short_Name + "_ID", Group_Id.ToString()));
                this.PurgeAfter = Convert.ToInt32(GALVARA.SYS.mREG.GetValue(Short_Name + "_PRGLIMIT", PurgeAfter.ToString()));
                this.LimitLevel = Convert.ToInt32(GALVARA.SYS.mREG.GetValue(Short_Name + "_LIMIT", LimitLevel.ToString()));

                this.UseDateTimeInFileName = Convert.ToBoolean(GALVARA.SYS.mREG.GetValue(Short_Name + "_UDT", UseDateTimeInFileName.ToString()));
                this.FileNameDateTimeFormat = GALVARA.SYS.mREG.GetValue(Short_Name + "_UDTFORMAT", FileNameDateTimeFormat);

                this.DropOutOnError = Convert.ToBoolean(GALVARA.SYS.mREG.GetValue(Short_Name + "_ERROR_EXIT", DropOutOnError.ToString()));

                // Builds the default flag string from the current fields. One letter per switch,
                // uppercase for writing and lowercase for showing, and a letter that is present
                // means that switch is off.
                Settings = GALVARA.ReplaceSetting(Settings, "D ", Enabled == true ? " " : "D");
                Settings = GALVARA.ReplaceSetting(Settings, "E ", ErrorLog == true ? " " : "E");
                Settings = GALVARA.ReplaceSetting(Settings, "W ", WarningLog == true ? " " : "W");
                Settings = GALVARA.ReplaceSetting(Settings, "F ", FunctionLog == true ? " " : "F");
                Settings = GALVARA.ReplaceSetting(Settings, "S ", SQLLog == true ? " " : "S");
                Settings = GALVARA.ReplaceSetting(Settings, "X ", SQLDataLog == true ? " " : "X");
                Settings = GALVARA.ReplaceSetting(Settings, "Z ", SystemErrorLog == true ? " " : "Z");
                Settings = GALVARA.ReplaceSetting(Settings, "Y ", FatalLog == true ? " " : "Y");
                Settings = GALVARA.ReplaceSetting(Settings, "I ", AppIdleLog == true ? " " : "I");
                Settings = GALVARA.ReplaceSetting(Settings, "v ", ShowEachEntry == true ? " " : "v");
                Settings = GALVARA.ReplaceSetting(Settings, "e ", ShowErrors == true ? " " : "e");
                Settings = GALVARA.ReplaceSetting(Settings, "w ", ShowWarning == true ? " " : "w");
                Settings = GALVARA.ReplaceSetting(Settings, "f ", ShowFunction == true ? " " : "f");
                Settings = GALVARA.ReplaceSetting(Settings, "y ", ShowFatals == true ? " " : "y");
                Settings = GALVARA.ReplaceSetting(Settings, "s ", ShowSQL == true ? " " : "s");

                Settings = GALVARA.SYS.mREG.GetValue(Short_Name + "_CFG", Settings);
                // After this step each switch is on exactly when its letter is missing from the
                // stored string. E.g. "D" alone disables the logger and turns every other switch
                // on.
                if (Settings.Contains("D") == true) Enabled = false; else Enabled = true;
                if (Settings.Contains("E") == true) ErrorLog = false; else ErrorLog = true;
                if (Settings.Contains("W") == true) WarningLog = false; else WarningLog = true;
                if (Settings.Contains("F") == true) FunctionLog = false; else FunctionLog = true;
                if (Settings.Contains("S") == true) SQLLog = false; else SQLLog = true;
                if (Settings.Contains("X") == true) SQLDataLog = false; else SQLDataLog = true;
                if (Settings.Contains("Y") == true) FatalLog = false; else FatalLog = true;
                if (Settings.Contains("v") == true) ShowEachEntry = false; else ShowEachEntry = true;
                if (Settings.Contains("e") == true) ShowErrors = false; else ShowErrors = true;
                if (Settings.Contains("w") == true) ShowWarning = false; else ShowWarning = true;
                if (Settings.Contains("f") == true) ShowFunction = false; else ShowFunction = true;
                if (Settings.Contains("s") == true) ShowSQL = false; else ShowSQL = true;
                if (Settings.Contains("y") == true) ShowFatals = false; else ShowFatals = true;
                if (Settings.Contains("Z") == true) SystemErrorLog = false; else SystemErrorLog = true;
                if (Settings.Contains("I") == true) AppIdleLog = false; else AppIdleLog = true;

            }
            catch (Exception exp)
            {
                GALVARA.SYS.mLOG.WriteLog(exp.ToString(), LOGTP.ERROR);
                GALVARA.SYS.mLOG.WriteErrLog(exp.Message);
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Save settings to the registry
        /// </summary>
        /// <returns>Returns the result of the process...</returns>
        public override bool Save()
        {
            bool ret = true;
            try
            {
                GALVARA.SYS.mREG.SetValue(Short_Name + "_FILE", FileName);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_PRGFILE", PurgeFileName);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_ID", Group_Id.ToString());
                GALVARA.SYS.mREG.SetValue(Short_Name + "_PRGLIMIT", PurgeAfter.ToString());
                GALVARA.SYS.mREG.SetValue(Short_Name + "_LIMIT", LimitLevel.ToString());
                GALVARA.SYS.mREG.SetValue(Short_Name + "_UDT", UseDateTimeInFileName.ToString());
                GALVARA.SYS.mREG.SetValue(Short_Name + "_UDTFORMAT", FileNameDateTimeFormat);
                GALVARA.SYS.mREG.SetValue(Short_Name + "_ERROR_EXIT", DropOutOnError.ToString());

                // The flag string is rebuilt from the current fields with the same letters Load
                // reads, so a saved state loads back unchanged.
                Settings = GALVARA.ReplaceSetting(Settings, "D ", Enabled == true ? " " : "D");
                Settings = GALVARA.ReplaceSetting(Settings, "E ", ErrorLog == true ? " " : "E");
                Settings = GALVARA.ReplaceSetting(Settings, "W ", WarningLog == true ? " " : "W");
                Settings = GALVARA.ReplaceSetting(Settings, "F ", FunctionLog == true ? " " : "F");
                Settings = GALVARA.ReplaceSetting(Settings, "S ", SQLLog == true ? " " : "S");
                Settings = GALVARA.ReplaceSetting(Settings, "X ", SQLDataLog == true ? " " : "X");
                Settings = GALVARA.ReplaceSetting(Settings, "Y ", FatalLog == true ? " " : "Y");
                Settings = GALVARA.ReplaceSetting(Settings, "v ", ShowEachEntry == true ? " " : "v");
                Settings = GALVARA.ReplaceSetting(Settings, "e ", ShowErrors == true ? " " : "e");
                Settings = GALVARA.ReplaceSetting(Settings, "w ", ShowWarning == true ? " " : "w");
                Settings = GALVARA.ReplaceSetting(Settings, "f ", ShowFunction == true ? " " : "f");
                Settings = GALVARA.ReplaceSetting(Settings, "s ", ShowSQL == true ? " " : "s");
                Settings = GALVARA.ReplaceSetting(Settings, "y ", ShowFatals == true ? " " : "y");
                Settings = GALVARA.ReplaceSetting(Settings, "Z ", SystemErrorLog == true ? " " : "Z");
                Settings = GALVARA.ReplaceSetting(Settings, "I ", AppIdleLog == true ? " " : "I");
                GALVARA.SYS.mREG.SetValue(Short_Name + "_CFG", Settings);
            }
            catch (Exception exp)
            {
                GALVARA.SYS.mLOG.WriteLog(exp.ToString(), LOGTP.ERROR);
                GALVARA.SYS.mLOG.WriteErrLog(exp.Message);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Returns false only when the logger is disabled and MustHave is set. It first records a
        /// warning through GALVARA.SYS.mLOG.
        /// </summary>
        public override bool Start()
        {
            bool ret = true;
            if (Enabled == true)
            {
                ret = true;
            }
            else
            {
                if (MustHave == true)
                {
                    GALVARA.SYS.mLOG.WriteWarningLog(Short_Name + " manager is disabled through configuration, but should be enabled!");
                    ret = false;
                }
            }
            return ret;
        }

    }
}
