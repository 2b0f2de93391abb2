// Stand-in for the AIOT module's SDK (MivoZaSDK), which drives the real device and is not to be
// had here. A "device" is a text file of key=value lines (serial, imsi, model, hw as major.minor,
// fw as major.minor.build) named by the environment variable AIOT_DEVICE: the file appearing
// plugs the unit in, the file going unplugs it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace MivoZaSDK
{
    public delegate void ConnectedCallback(bool connected);

    public struct MODEL_INFORMATION
    {
        public string Model;
    }

    public struct HW_INFORMATION
    {
        public int HWMajorVersion;
        public int HWMinorVersion;
        public int FWMajorVersion;
        public int FWMinorVersion;
        public int FWBuildVersion;
    }

    public static class AIOT
    {
        static Thread watcher;
        static volatile bool running;
        // The connected unit's values, null while no unit is connected.
        static volatile Dictionary<string, string> device;

        /// <summary>
        /// Starts watching for the unit. The callback is called from the watching thread on every
        /// plug and unplug.
        /// </summary>
        public static void Init(ConnectedCallback callback)
        {
            running = true;
            watcher = new Thread(() => {
                while (running) {
                    string path = Environment.GetEnvironmentVariable("AIOT_DEVICE");
                    bool present = !string.IsNullOrEmpty(path) && File.Exists(path);
                    if (present && device == null) {
                        device = ReadDevice(path);
                        callback(true);
                    }
                    else if (!present && device != null) {
                        device = null;
                        callback(false);
                    }
                    Thread.Sleep(500);
                }
            }) { IsBackground = true };
            watcher.Start();
        }

        public static void Free()
        {
            running = false;
            watcher?.Join();
            device = null;
        }

        static Dictionary<string, string> ReadDevice(string path)
        {
            var values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(path)) {
                int eq = line.IndexOf('=');
                if (eq > 0)
                    values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return values;
        }

        static string Value(string key)
        {
            string value = null;
            device?.TryGetValue(key, out value);
            return value ?? "";
        }

        // "3.1.7" gives 3, 1 and 7; a missing part gives 0.
        static int[] VersionParts(string key, int count)
        {
            string[] parts = Value(key).Split('.');
            int[] numbers = new int[count];
            for (int i = 0; i < count && i < parts.Length; i++)
                int.TryParse(parts[i], out numbers[i]);
            return numbers;
        }

        public static void GetDeviceInformation(out MODEL_INFORMATION info)
        {
            info = new MODEL_INFORMATION { Model = Value("model") };
        }

        public static void GetHWInformation(out HW_INFORMATION info)
        {
            int[] hw = VersionParts("hw", 2);
            int[] fw = VersionParts("fw", 3);
            info = new HW_INFORMATION {
                HWMajorVersion = hw[0], HWMinorVersion = hw[1],
                FWMajorVersion = fw[0], FWMinorVersion = fw[1], FWBuildVersion = fw[2]
            };
        }

        public static string ReadIMSI()
        {
            return Value("imsi");
        }

        public static string GetSerialNumber()
        {
            return Value("serial");
        }

        public static void EnableAlarm(bool on)
        {
            Console.WriteLine("AIOT " + GetSerialNumber() + ": alarm " + (on ? "on" : "off"));
        }
    }
}
