// Stand-in for the cooling unit, a device that is not rebuilt here. It plays the unit on the far
// end of a socat pseudo-terminal pair: each status request ("CF 01") gets a reply computed from
// its state, at the byte positions the program's main window for that firmware decodes; a valid
// settings frame ("CF 04", that firmware's length and checksum) updates the stored settings.
// Started as: VelderiaStubs.exe unit <firmware> <pty> [name=value ...]
// A value is a number in the field's own measure (temperature in C, flow, RPM, byte), 0x.. for
// raw hex, or over/open/short/off for the words 0FAC/0FA3/0FA4/AAAA.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;

namespace Velderia.Stubs
{
    public static class ClsUnit
    {
        /// <summary>
        /// Per firmware: reply length, readings, then the settings a CF 04 frame writes. A field is
        /// name@index:kind=default; kind T = temperature (value*10+2000), F = flow (value*10),
        /// W = word, B = byte.
        /// </summary>
        static readonly Dictionary<string, string[]> arrLayout = new Dictionary<string, string[]>
        {
            { "00", new[] { "43",
                "liq@2:T=25.0 ch1@4:T=24.5 ch2@6:T=26.3 fan@8:W=1200 pump@10:W=2400 flow@12:F=3.5 level@39:B=1",
                "fanmode@14:B=2 fanset@15:B=30 pmp@17:B=3 meter@18:W=0x064A al1@20:T=40 al2@22:T=40 al3@24:T=40 al6@26:F=1.0 " +
                "ry1@28:T=45 ry2@30:T=45 ry3@32:T=45 ry6@34:F=0.5 unit@37:B=1 lvset@41:B=1" } },
            { "df", new[] { "51",
                "liq@2:T=25.0 ch1@4:T=30.0 ch2@6:T=28.5 fan@8:W=1500 pump@10:W=2400 flow@12:F=5.0 level@47:B=1",
                "fanset@14:W=50 pmp@17:B=5 meter@18:W=0x064A al1@20:T=40 al2@22:T=45 al3@24:T=45 al6@26:F=1.0 al4@28:W=500 al5@30:W=500 " +
                "ry1@32:T=45 ry2@34:T=50 ry3@36:T=50 ry6@38:F=0.5 ry4@40:W=300 ry5@42:W=300 unit@45:B=1 lvset@49:B=1" } },
            { "32", new[] { "51",
                "liq@2:T=25.0 ch1@4:T=30.0 ch2@6:T=28.5 fan@8:W=1500 pump@10:W=2400 flow@12:F=5.0 level@47:B=1",
                "fanset@14:W=50 heater@16:B=0x10 pmp@17:B=5 meter@18:W=0x0712 al1@20:T=40 al2@22:T=45 al3@24:T=45 al6@26:F=1.0 al4@28:W=500 al5@30:W=500 " +
                "ry1@32:T=45 ry2@34:T=50 ry3@36:T=50 ry6@38:F=0.5 ry4@40:W=300 ry5@42:W=300 unit@45:B=1 lvset@49:B=1" } },
            { "3c", new[] { "51",
                "liq@2:T=30.0 ext@4:T=28.5 amb@6:T=25.0 fan@8:W=1200 pump@10:W=2400 flow@12:F=3.5 level@47:B=1",
                "tempset@14:W=535 pmp@17:B=5 meter@18:W=0x06AE al1@20:W=2005 al6@26:F=1.0 al4@28:W=500 al5@30:W=off " +
                "ry1@32:W=2010 ry6@38:F=off ry4@40:W=off ry5@42:W=1000 unit@45:B=1 lvset@49:B=2" } },
            { "46", new[] { "54",
                "liq@2:T=25.0 ch1@4:T=30.0 ch2@6:T=28.5 fan@8:W=1200 pump@10:W=2400 flow@12:F=3.5 level@47:B=1 " +
                "fault1@50:B=0 fault2@51:B=0 fault3@52:B=0",
                "set@14:T=25.0 pmp@17:B=5 meter@18:W=0x06AE al1@20:T=5 al2@22:T=45 al3@24:W=off al6@26:F=1.0 al4@28:W=off al5@30:W=1000 " +
                "ry1@32:T=8 ry2@34:T=50 ry3@36:W=off ry6@38:F=0.5 ry4@40:W=off ry5@42:W=500 unit@45:B=1 lvset@49:B=4" } },
        };

        class Field
        {
            public string Name;
            public int Index;
            public char Kind;
            public int Raw;
            public bool Setting;
            public int Width { get { return Kind == 'B' ? 1 : 2; } }
        }

        static readonly List<Field> arrField = new List<Field>();
        static readonly BlockingCollection<byte[]> arrIn = new BlockingCollection<byte[]>();
        static string cCode;
        static int cLen;

        public static void Run(string[] args)
        {
            cCode = args[1].ToLower();
            string[] lay = arrLayout[cCode == "1e" || cCode == "23" || cCode == "28" ? "df" : cCode];
            cLen = int.Parse(lay[0]);
            MsAddFields(lay[1], false);
            MsAddFields(lay[2], true);
            for (int i = 3; i < args.Length; i++)
            {
                string[] kv = args[i].Split('=');
                Field f = arrField.Find(x => x.Name == kv[0]);
                if (f == null)
                    throw new ArgumentException("unknown field " + kv[0]);
                f.Raw = MfEncode(f.Kind, kv[1]);
            }

            using (FileStream port = new FileStream(args[2], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                new Thread(() =>
                {
                    byte[] rd = new byte[256];
                    int n;
                    while ((n = port.Read(rd, 0, rd.Length)) > 0)
                    {
                        byte[] chunk = new byte[n];
                        Array.Copy(rd, chunk, n);
                        arrIn.Add(chunk);
                    }
                    arrIn.CompleteAdding();
                }) { IsBackground = true }.Start();

                List<byte> buf = new List<byte>();
                foreach (byte[] chunk in arrIn.GetConsumingEnumerable())
                {
                    buf.AddRange(chunk);
                    MsHandle(buf, port);
                }
            }
        }

        /// <summary>
        /// Takes whole frames from the front of buf: CF 01 gets a status reply; CF 04 waits for the
        /// firmware's length, then its settings are stored when the checksum is right. Anything
        /// else is dropped.
        /// </summary>
        static void MsHandle(List<byte> buf, Stream port)
        {
            while (buf.Count >= 2)
            {
                if (buf[0] == 0xCF && buf[1] == 0x01)
                {
                    buf.RemoveRange(0, 2);
                    byte[] reply = MfReply();
                    port.Write(reply, 0, reply.Length);
                    port.Flush();
                }
                else if (buf[0] == 0xCF && buf[1] == 0x04)
                {
                    byte[] more;
                    if (buf.Count < cLen)
                    {
                        if (arrIn.TryTake(out more, 300))
                            buf.AddRange(more);
                        else
                            buf.Clear();
                        continue;
                    }
                    byte[] frame = buf.GetRange(0, cLen).ToArray();
                    buf.RemoveRange(0, cLen);
                    if (buf.Count > 0 || frame[cLen - 1] != MfChkSum(frame))
                    {
                        buf.Clear();
                        continue;
                    }
                    foreach (Field f in arrField)
                        if (f.Setting)
                            f.Raw = f.Width == 1 ? frame[f.Index] : (frame[f.Index] << 8) | frame[f.Index + 1];
                    byte[] reply = MfReply();
                    port.Write(reply, 0, reply.Length);
                    port.Flush();
                }
                else
                {
                    buf.RemoveAt(0);
                }
            }
        }

        static byte[] MfReply()
        {
            byte[] frame = new byte[cLen];
            frame[0] = cCode == "00" ? (byte)0 : Convert.ToByte(cCode, 16);
            frame[1] = 0x01;
            foreach (Field f in arrField)
            {
                if (f.Width == 1)
                    frame[f.Index] = (byte)f.Raw;
                else
                {
                    frame[f.Index] = (byte)(f.Raw >> 8);
                    frame[f.Index + 1] = (byte)f.Raw;
                }
            }
            frame[cLen - 1] = MfChkSum(frame);
            return frame;
        }

        /// <summary>
        /// The frames' checksum: the sum of all bytes before the last, its last two decimal digits
        /// as one byte (1234 gives 34 = 0x22).
        /// </summary>
        static byte MfChkSum(byte[] frame)
        {
            int sum = 0;
            for (int i = 0; i < frame.Length - 1; i++)
                sum += frame[i];
            return (byte)(sum % 100);
        }

        static void MsAddFields(string spec, bool setting)
        {
            foreach (string s in spec.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] a = s.Split('@', ':', '=');
                Field f = new Field { Name = a[0], Index = int.Parse(a[1]), Kind = a[2][0], Setting = setting };
                f.Raw = MfEncode(f.Kind, a[3]);
                arrField.Add(f);
            }
        }

        static int MfEncode(char kind, string v)
        {
            switch (v)
            {
                case "over": return 0x0FAC;
                case "open": return 0x0FA3;
                case "short": return 0x0FA4;
                case "off": return 0xAAAA;
            }
            if (v.StartsWith("0x"))
                return Convert.ToInt32(v.Substring(2), 16);
            double d = double.Parse(v, CultureInfo.InvariantCulture);
            if (kind == 'T')
                return (int)Math.Round(d * 10) + 2000;
            if (kind == 'F')
                return (int)Math.Round(d * 10);
            return (int)d;
        }
    }
}
