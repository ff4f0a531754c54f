/*
 * Writes the program's text logs into the folder held in csvPath: a daily CSV of readings, an
 * exception log (ksm3.log), a system-error log (ksmsyserr.log), and a write test for a chosen
 * folder. SaveLogs builds each CSV row from the public arrays arrTxCur, alarms and relays, and
 * writes only while ClsSerial.ActConn is set. The header of a new CSV depends on ClsSys.cFirmware,
 * so the firmware code has to be known before the first row of a day is written. SystemLogs and
 * CSaveLog each skip a message equal to the last one they wrote. File errors are swallowed, shown
 * or logged rather than thrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;    
using Velderia.Properties;

namespace Velderia
{	
    public static class ClsLogs
    {
        /// <summary>
        /// Channel values read by CLogsKSMData; slots 0 to 6 are used, and slot 7 only when the
        /// firmware is "3c".
        /// </summary>
        public static string[] arrTxCur = new string[8];
        /// <summary>
        /// Alarm and relay strings for each channel; CLogsKSMData writes them side by side with no
        /// separator, in the column after the channel value.
        /// </summary>
        public static string[] alarms = new string[8];
        public static string[] relays = new string[8];
        /// <summary>
        /// Last message CSaveLog wrote; an identical next message is skipped.
        /// </summary>
        public static string String = "";  
		/// <summary>
		/// Last message SystemLogs wrote, used the same way for ksm3.log.
		/// </summary>
		public static string ErrStr = "";  
     
        /// <summary>
        /// Log folder, set from settings when FmStart loads; file paths are built as csvPath + "\\"
        /// + name.
        /// </summary>
        public static string csvPath;
        /// <summary>
        /// Prefix of the daily CSV name; SaveLogs appends the date as yyMMdd and then ".csv".
        /// </summary>
        public static string csvKsmName;
        public static string csvAlxName;
        public static bool ClickSave; 

        /// <summary>
        /// Set while SystemLogs logs one of its own exceptions, so a second failure returns instead
        /// of recursing without end.
        /// </summary>
        private static bool inLogError;
        
        
        /// <summary>
        /// Local time in a sortable 24-hour form, used as the line prefix in CSaveLog.
        /// </summary>
        public static string CGetDateTime()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        
        /// <summary>
        /// Checks that fPath is writable by writing test.log there and deleting it; on any
        /// exception it shows the message in a box and returns false. fPath is joined to the name
        /// with no separator, so it must already end with one.
        /// </summary>
        public static bool CLogSaveCheck(string fPath)
        {
            bool ret = true;
            string fileName = fPath + "test.log";
            string Text;
            FileInfo fi = new FileInfo(fileName);
            try
            {
                if (fi.Exists)
                {
                    using (StreamWriter sw = File.AppendText(fileName))
                    {
                        sw.WriteLine("test");
                        sw.Close();
                    }
                }
                else
                {
                    using (StreamWriter sw = new StreamWriter(fileName))
                    {
                        Text = "check";
                        sw.WriteLine(Text);
                        sw.Close();
                    }
                }
                // Reached from both branches, so a test.log that existed before the check is
                // deleted as well.
                fi.Delete();
            }
            catch (Exception ex)
            {   
                ret = false;
                MessageBox.Show(ex.Message, "Error", 
                          MessageBoxButtons.OK, 
                          MessageBoxIcon.Exclamation);
            }
            return ret;
        }

        /// <summary>
        /// Returns false without writing when no connection is active or an exception occurs; it
        /// returns true when a row was written and also when the row was skipped because every
        /// channel field was empty.
        /// </summary>
        public static bool SaveLogs()
        {
            
            try
            {
                
                bool ret = true;
                
                if (!ClsSerial.ActConn)
                    return false;

                string lines;
                
                string cKSMs = CLogsKSMData();
                
                DateTime dateValue = DateTime.Now;
                string date = DateTime.Now.ToString("yyyy-MM-dd");
                string time = DateTime.Now.ToString("HH:mm:ss");

                // One file per day: the name takes the current date, so the first row after
                // midnight creates a new file with a new header.
                string filePath = csvPath + "\\" + csvKsmName +
                                                dateValue.ToString("yyMMdd") +
                                                ".csv";
                                                
                // cKSMs begins with a comma, so the row reads date,time,value,alarm-relay,... and
                // lines up with the header columns.
                lines = date + "," + time + cKSMs + System.Environment.NewLine;
                // "none" from CLogsKSMData means every channel field was empty, and nothing is
                // written.
                if (cKSMs != "none") 
                {
                    // A new file gets the header, then the data row built above.
                    if (!File.Exists(filePath))
                    {
                        // The "3c" header has eight value/AR column pairs, matching the eight
                        // channels CLogsKSMData writes for that firmware; the other listed codes
                        // have seven.
                        switch (ClsSys.cFirmware)
                        {
                            case "00":
                            case "1e":
                            case "23":
                            case "28":
                            case "32":
                            case "df":
                            case "46":
                                lines = "Date,Time,LIQ(C),AR,CH1(C),AR,CH2(C),AR,Fan(RPM),AR,Pump(RPM),AR,Flow(LPM),AR,Level,AR";
                                break;
                            case "3c":
                                lines = "Date,Time,LIQ(C),AR,EXT(C),AR,LIQ-AMB(C),AR,EXT-AMB(C),AR,Fan(RPM),AR,Pump(RPM),AR,Flow(LPM),AR,Level,AR";
                                break;
                        }
            
                        lines += System.Environment.NewLine;
                        
                        // The data row is built again here because lines now holds the header.
                        File.WriteAllText(filePath, lines + date + "," + time + cKSMs + System.Environment.NewLine);
                    }
                    else
                    {
        
                        File.AppendAllText(filePath, lines);
                    }
                }
                
                return ret;
                
            } 
            catch
            {
                return false;
            }   
        }

      /// <summary>
      /// Appends "date, time, message" to ksm3.log, creating the file first with a header line of
      /// program version and firmware code. A message equal to the previous one is dropped, so an
      /// error that keeps repeating is written once until a different message comes between.
      /// </summary>
      public static void SystemLogs(string fLogs)
       {
           	try
           	  {
           		  if (fLogs == ErrStr)
           		  	return;
           		  	
                  string lines;
                  string header;

                  DateTime dateValue = DateTime.Now;
                  string date = DateTime.Now.ToString("yyyy-MM-dd");
                  string time = DateTime.Now.ToString("HH:mm:ss");

                  string filePath = csvPath + "\\" + "ksm3.log";

                  lines = date + ", " + time + ", " + fLogs + System.Environment.NewLine;
                    
         
                  if (!File.Exists(filePath))
                  {	
                      header = ClsSys.cVersion + " " + ClsSys.cFirmware + " Exception Logs" + System.Environment.NewLine;
                      File.WriteAllText(filePath, header);
                      File.AppendAllText(filePath, lines);
                  }
                  else
                  {	
                      File.AppendAllText(filePath, lines);
                  }
                  // Stored only after a successful write, so a message whose write failed is not
                  // treated as a repeat next time.
                  ErrStr = fLogs;
                  
          	} catch ( Exception e) {
          		// A failure while logging an exception returns here, so that second error is not
          		// written.
          		if (inLogError)
          			return;
          		inLogError = true;
          		SystemLogs("Exception: " + e.Message);
          		inLogError = false;
            }  
      }   
      
      /// <summary>
      /// Builds ",value,alarmrelay" for each channel, seven or eight when the firmware is "3c";
      /// value "25.1" with empty alarm and relay adds ",25.1,". If every field is null or empty,
      /// the result is just 2 commas per channel (14 for seven), equal to sHex, and "none" is
      /// returned instead.
      /// </summary>
      private static string CLogsKSMData()
      {
          string ret = "";
          string dat1 = "";
          string sHex= "";
          int intJ = 7; 
          if (ClsSys.cFirmware == "3c") {
          	intJ = 8;
          	sHex = new string(',', (2*intJ));
          } else {
            intJ = 7;
          	sHex = new string(',', (2*intJ));
          }
          
          for (int j = 0; j < intJ; j++)
          {   
           dat1 += string.Format(",{0},{1}{2}", arrTxCur[j], alarms[j], relays[j]);
          } 
          
          if (dat1 == sHex) 
          {  
             ret = "none";
          }
          else 
          {
             ret = dat1;
          } 
          return ret;
      }
    
     /// <summary>
     /// Writes "yyyy-MM-dd HH:mm:ss message" as one line to ksmsyserr.log, creating the file if
     /// needed; a repeat of the last message is skipped and any exception is ignored.
     /// </summary>
     public static void CSaveLog(string ErrMsg)
     {
            try
            {
               if (String == ErrMsg)
               	return;
                string str;

                string fileName = csvPath + "\\ksmsyserr.log";
                FileInfo fi = new FileInfo(fileName);
                if (!fi.Exists)
                {
                    using(StreamWriter sw = new StreamWriter(fileName))
                    {
                        str = string.Format("{0} {1}", CGetDateTime(), ErrMsg);
                        sw.WriteLine(str);
                        sw.Close();
                    }
                }
                else
                {
                    using(StreamWriter sw = File.AppendText(fileName))
                    {
                        str = string.Format("{0} {1}", CGetDateTime(), ErrMsg);
                        sw.WriteLine(str);
                        sw.Close();
                    }
                }
                // Set only after the write succeeds, so a failed message is tried again on its
                // next call.
                String = ErrMsg;
            }
            catch
            {
            }
        }
    }
}
