using System;
using System.IO.Ports;

namespace Velderia
{
    /// <summary>
    /// Serial link state shared by every form: the port in use, the frame to send next and the
    /// connect/disconnect flags.
    /// </summary>
    public static class ClsSerial
    {
        /// <summary>
        /// The status request; header CF, command 01.
        /// </summary>
        public static string cHexREQ = "CF 01";
        public static string SendHex = cHexREQ;
        public static string ScanPort = "";

        public static bool ActConn;
        public static bool ActBtnRunning;
        public static bool BtnComON;
        public static bool BtnComOFF;

        public static int cHEXs;
        public static int ErrSendCnt;
        public static int ErrAutoOpen;

        public static int Ports;
        public static string[] arPort = new string[0];

        /// <summary>
        /// Fills arPort and Ports with the serial port names of this machine.
        /// </summary>
        public static void CSetPorts()
        {
            arPort = SerialPort.GetPortNames();
            Ports = arPort.Length;
        }

        /// <summary>
        /// Space-separated hex pairs to bytes. Example: "CF 01" gives 0xCF, 0x01.
        /// </summary>
        public static byte[] CHexStrToByte(string hex)
        {
            string[] arr = hex.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] ret = new byte[arr.Length];
            for (int i = 0; i < arr.Length; i++)
                ret[i] = Convert.ToByte(arr[i], 16);
            return ret;
        }

        /// <summary>
        /// Recomputes the checksum of the received frame (bytes 0 to cHEXs-2) by the rule of the
        /// settings frames: the last two decimal digits of the sum, written as one byte.
        /// </summary>
        public static bool MfChkSum(string lastByte)
        {
            try
            {
                int res = 0;
                for (int i = 0; i < cHEXs - 1; i++)
                    res += Convert.ToInt32(ClsReceive.arrHexVelderia[i], 16);
                string cStr = String.Format("{0:X2}", Int32.Parse(ClsFiles.NRight(res.ToString(), 2)));
                return cStr == lastByte;
            }
            catch
            {
                return false;
            }
        }
    }
}
