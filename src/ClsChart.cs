using System.Drawing;

namespace Velderia
{
    /// <summary>
    /// Chart line colour, time range (seconds) and type index, shared by the main window and its
    /// chart menu.
    /// </summary>
    public static class ClsChart
    {
        public static Color chartColor = Color.Red;
        public static int chartInterval = 60;
        public static int chartType;
    }
}
