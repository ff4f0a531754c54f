using System;

namespace Velderia
{
    /// <summary>
    /// The last reply from the unit: raw "XX " text, its byte count, the split array and the
    /// min/max values kept per channel.
    /// </summary>
    public static class ClsReceive
    {
        public static string Byte = "";
        public static int ByteSize;
        public static string HexData = "";
        public static bool Chksum;
        public static bool ActOn;

        public static string[] arrHexVelderia = new string[54];

        /// <summary>
        /// Min/max per channel as text; "" = none yet.
        /// </summary>
        public static string[] arrMax = { "", "", "", "", "", "", "" };
        public static string[] arrMin = { "", "", "", "", "", "", "" };
        public static string[] arrMaxAlx = { "", "", "", "", "", "" };
        public static string[] arrMinAlx = { "", "", "", "", "", "" };

        /// <summary>
        /// Splits HexData's "XX " pairs into arrHexVelderia, upper case.
        /// </summary>
        public static void CArrayHex()
        {
            string[] arr = HexData.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < arr.Length && i < arrHexVelderia.Length; i++)
                arrHexVelderia[i] = arr[i].ToUpper();
        }
    }
}
