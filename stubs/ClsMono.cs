// Stand-in for what Mono lacks on a serial line: Mono never raises SerialPort.DataReceived. A
// timer on the UI thread walks the open forms, finds each open SerialPort field with bytes
// waiting and raises the event through Mono's own SerialPort.OnDataReceived, so the forms'
// handlers run as they would on Windows (also inside ClsSys.CDelay's DoEvents loop).
// Members that Mono leaves throwing NotImplementedException are patched (Harmony) to do nothing:
// SerialPort's DiscardNull and ReceivedBytesThreshold setters (the forms set the defaults, false
// and 1, which is what this pump raises the event on). Mono's settings Save also writes every
// setting still at its default as empty, so a string comes back "" after a restart; before each
// Save the values are set to themselves, which makes Mono write them out.
using System;
using System.Configuration;
using System.IO.Ports;
using System.Reflection;
using System.Windows.Forms;

namespace Velderia.Stubs
{
    public static class ClsMono
    {
        static readonly MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        static readonly ConstructorInfo argsCtor = typeof(SerialDataReceivedEventArgs).GetConstructor(
            BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialData) }, null);
        static Timer timer;

        public static void Start()
        {
            HarmonyLib.Harmony harmony = new HarmonyLib.Harmony("velderia.stubs");
            HarmonyLib.HarmonyMethod skip = new HarmonyLib.HarmonyMethod(typeof(ClsMono).GetMethod("MfSkip", BindingFlags.NonPublic | BindingFlags.Static));
            foreach (MethodBase m in new MethodBase[] {
                typeof(SerialPort).GetProperty("DiscardNull").GetSetMethod(),
                typeof(SerialPort).GetProperty("ReceivedBytesThreshold").GetSetMethod() })
                harmony.Patch(m, prefix: skip);
            harmony.Patch(typeof(ApplicationSettingsBase).GetMethod("Save"),
                prefix: new HarmonyLib.HarmonyMethod(typeof(ClsMono).GetMethod("MsKeepDefaults", BindingFlags.NonPublic | BindingFlags.Static)));
            timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) => MsPump();
            timer.Start();
        }

        static bool MfSkip()
        {
            return false;
        }

        static void MsKeepDefaults(ApplicationSettingsBase __instance)
        {
            foreach (SettingsProperty p in __instance.Properties)
                __instance[p.Name] = __instance[p.Name];
        }

        static void MsPump()
        {
            foreach (Form form in Application.OpenForms)
            {
                foreach (FieldInfo fi in form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
                {
                    SerialPort port = fi.FieldType == typeof(SerialPort) ? (SerialPort)fi.GetValue(form) : null;
                    if (port != null && port.IsOpen && port.BytesToRead > 0)
                        onDataReceived.Invoke(port, new[] { argsCtor.Invoke(new object[] { SerialData.Chars }) });
                }
            }
        }
    }
}
