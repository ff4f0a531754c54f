/*
 * Holds process-wide state shared by the forms and the log and serial classes: the firmware code
 * read from the device, display units, version strings and flags. It also offers helpers to show
 * message boxes, open a web page, save settings and exit, and wait without freezing the window.
 * cFirmware, set by FmStart after a valid reply, selects the main form and the CSV header layout,
 * so it has to be set before either is used.
 */
using System;
using System.Windows.Forms;

namespace Velderia
{
    public static class ClsSys
    {
        /// <summary>
        /// The shared default settings object; CEndTMS saves it on exit.
        /// </summary>
        static Velderia.Properties.Settings pSettings = Velderia.Properties.Settings.Default;
        public static string cDot = System.Convert.ToChar(0xB0).ToString(); 
        public static string cUptime;
        
        public static int cModCH = 0;
        public static float cModTemp = 0;
        public static float cModAlarm = 0;
        public static float cModRelay = 0;
        
        public static bool Minimize; 
        public static bool Restart = false;
        
        public static int Unit;
        public static string UnitTmp;
        public static string UnitFlow;
        
        public static float[] arrTemp = new float[4];
        
        public static string sVer = "v3.4";
        /// <summary>
        /// Shown as the title of FmStart and in the header of ksm3.log.
        /// </summary>
        public static string cVersion = "Torvirix System Monitor " + sVer;
        
        /// <summary>
        /// Empty until FmStart accepts a reply; then a two-character lower-case code.
        /// </summary>
        public static string cFirmware = "";
        
        public static string FrmMsgBox = "exit";
        public static bool MgBxBtnYes = false; 

        public static bool ClearFrm;
        
        public static string cStartTime;

       /// <summary>
       /// Opens one of two fixed vendor pages in the default browser; any enum value other than one
       /// named "torvirix" opens the forums page.
       /// </summary>
       public static void CURLWebRun(Enum e)
       {
           string m = e.ToString(); 
           try 
           {
           	string cUrl;
            	if (m == "torvirix")
            	    cUrl = "http://www.torvirix.com";
            	else
            	    cUrl = "http://forums.torvirix.com";
                System.Diagnostics.Process.Start(cUrl);
           }  
           catch ( System.ComponentModel.Win32Exception ex) 
           {   
               // Only a Win32Exception with this error code shows a message; other codes of that
               // type are ignored.
               if (ex.ErrorCode == -2147467259)
               CMsgBox(ex.Message, EnMsg.Error);
           }
           catch ( Exception ex) 
           {
               CMsgBox(ex.Message, EnMsg.Error);
           } 
       }
       
       /// <summary>
       /// Picks title and icon from the name of the enum value, so a member of any enum named
       /// Error, Exclamation, Information, Question or Warning works; any other name shows nothing.
       /// </summary>
       public static void CMsgBox(string m, Enum e)
       {
           switch (e.ToString())
           {
               case "Error":
                   MessageBox.Show( m, "Error", 
                               MessageBoxButtons.OK, 
                               MessageBoxIcon.Hand);
                   break;   
               case "Exclamation":
                   MessageBox.Show( m, "Torvirix", 
                               MessageBoxButtons.OK, 
                               MessageBoxIcon.Exclamation);
                   break;
               case "Information":
                   MessageBox.Show( m, "Information", 
                               MessageBoxButtons.OK, 
                               MessageBoxIcon.Asterisk);
                   break;
               case "Question":
                   MessageBox.Show( m, "Question", 
                               MessageBoxButtons.OK, 
                               MessageBoxIcon.Question);
                   break;
               case "Warning":
                   MessageBox.Show( m, "Warning", 
                               MessageBoxButtons.OK, 
                               MessageBoxIcon.Exclamation);
                   break;
           }
       }
  
	   /// <summary>
	   /// Settings are saved first so changes such as the chosen COM port persist after the program
	   /// ends.
	   /// </summary>
	   public static void CEndTMS()
	   {  
            pSettings.Save();
            Application.ExitThread();
            Application.Exit();
	   }   

	   /// <summary>
	   /// "01" gives Unit 0 with "C" and "LPM"; any other code, including null, gives Unit 1 with
	   /// "F" and "GPM".
	   /// </summary>
	   public static void CUnit(string hx1)
	   {
               if(hx1 == "01") {
                    Unit = 0;
                   UnitTmp = "C";
                   UnitFlow = "LPM"; 
               }
               else {   
                   Unit = 1;
                   UnitTmp = "F";
                   UnitFlow = "GPM";
               }
	   }

	   /// <summary>
	   /// Waits MS milliseconds in a loop that calls DoEvents, so the window keeps painting and
	   /// timers and clicks are handled during the wait, and may run other handlers before it
	   /// returns. The loop runs at least once, even for zero or negative MS, and returns the time
	   /// at which it ended.
	   /// </summary>
	   public static DateTime CDelay(int MS)
       {
            DateTime ThisMoment = DateTime.Now;
            TimeSpan duration = new System.TimeSpan(0, 0, 0, 0, MS);
            DateTime AfterWards = ThisMoment.Add(duration);

            while (AfterWards >= ThisMoment)
            {
                Application.DoEvents();
                ThisMoment = DateTime.Now;
            }
            return DateTime.Now;
        }

    }
}
