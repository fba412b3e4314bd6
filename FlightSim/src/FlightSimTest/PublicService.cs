/*
 * Gathers machine-level helpers and process-wide static state. Serial-port discovery queries WMI
 * for port devices, keeps those whose caption contains USB-SERIAL and looks up each COM name in
 * the registry. Serial then applies fixed settings for the first match to the shared serial_ port.
 * Other helpers pick a MAC address from WMI adapters, hash text with MD5, check item ids against a
 * fixed list and look for certain running processes. The Instance object carries three events that
 * its *Method calls raise synchronously.
 */
using FSMonitorLibrary;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace FlightSimTest
{
    public class PublicService
    {

        public static int teit_id=0;
        /// <summary>
        /// Reads the PortName value that Windows stores for a Plug and Play device under HKLM at
        /// Enum\{deviceId}\Device Parameters, where deviceId is a WMI DeviceID.
        /// </summary>
        public static string GetPortName(string deviceId)
        {
            string keyPath = $@"SYSTEM\CurrentControlSet\Enum\{deviceId}\Device Parameters";
            using (RegistryKey rk = Registry.LocalMachine.OpenSubKey(keyPath))
            {
                // Returns null when the key or PortName is absent; OpenSubKey returns null for a
                // missing key.
                return rk?.GetValue("PortName")?.ToString();
            }
        }

        /// <summary>
        /// The setters are internal, so only code in this assembly can fill a description. PortName
        /// is null when the registry had no value.
        /// </summary>
        public class SerialPortDes
        {
            public string Caption { get; internal set; }
            public string PortName { get; internal set; }
        }
        /// <summary>
        /// Queries WMI for every device in the Ports class and returns the USB-SERIAL ones in WMI
        /// order. No port is opened or probed.
        /// </summary>
        public static List<SerialPortDes> GetSerialPorts()
        {
            try
            {
                var searchSql = @"SELECT * FROM Win32_PnPEntity WHERE PNPClass = 'Ports'";
                using (var ms = new ManagementObjectSearcher(searchSql))
                {
                    var items = ms.Get();
                    var portList = new List<SerialPortDes>();

                    foreach (var item in items)
                    {
                        var deviceId = item.Properties["DeviceID"].Value.ToString();
                        var caption = item.Properties["Caption"].Value.ToString();
                        SerialPortDes info = new SerialPortDes();
                        var portName = GetPortName(deviceId);
                        info.Caption = caption;
                        info.PortName = portName;
                        // The port name is looked up for every serial device, including ones that
                        // are then left out.
                        if (caption.Contains("USB-SERIAL"))
                        {
                            // string.Contains compares ordinally, so only the exact uppercase text
                            // USB-SERIAL matches, and a caption such as "usb-serial" is left out.
                            portList.Add(info);
                        }
                        
                    }
                    return portList; ;
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from WMI or from reading a device's properties, gives an
                // empty list, the same result as having no matching port.
                return new List<SerialPortDes>();
            }
        }


        /// <summary>
        /// Applies fixed settings to the shared serial_ for the first port GetSerialPorts returns,
        /// and leaves serial_ as it was when there is none. It only sets properties and does not
        /// open the port.
        /// </summary>
        public static void Serial()
        {
            var serials = GetSerialPorts();
            if (serials.Count > 0)
            {
                PublicService.serial_.PortName = serials[0].PortName.Trim();//串口号  
                // 9600 baud, 8 data bits, one stop bit and no parity, the common 8N1 framing.
                PublicService.serial_.BaudRate = 9600;
                PublicService.serial_.DataBits = 8;
                PublicService.serial_.StopBits = StopBits.One;
                PublicService.serial_.Parity = Parity.None;
                // A read waits at most 100 ms before throwing TimeoutException, while writes wait
                // without limit.
                PublicService.serial_.ReadTimeout = 100;
                PublicService.serial_.WriteTimeout = SerialPort.InfiniteTimeout;
                // With a threshold of 1, the DataReceived event is raised as soon as any byte is
                // buffered.
                PublicService.serial_.ReceivedBytesThreshold = 1;
            }
        }

        public static string mac = "";
        public static string match_id = "";
        public static string match_name = "";
        
        public static PublicService Instance = new PublicService();


        public static ModeType currentModeType = ModeType.none;

        /// <summary>
        /// These events are raised only through ControlChangeMethod, CloseControlMethod and
        /// DeleteScoreMethod, since an event can be invoked only inside its own class.
        /// </summary>
        public event Action<string[], string> ControlChangeEvent = null;
        public event Action<string> CloseControlEvent = null;
        public event Action<string, string, string> DeleteScoreEvent = null;
        public static DownLoadType downLoadType = DownLoadType.none;
        public static string appid = "123456789";

        public static string tog_id = "";

        public static string tei_id = "";

        public static Dictionary<int, int> dictiidandroom = new Dictionary<int, int>();

        public static SerialPort serial_ = new SerialPort();

        public static FSMonitor MonitorInstance = new FSMonitor();



        /// <summary>
        /// Item ids for which IsFSMonitorSubject returns true. Lookup uses Contains, so the order
        /// of the entries has no effect.
        /// </summary>
        private static readonly List<int> FSMonitorSubjectItems = new List<int>()
        {
                1,
                2, 3,
                4,
                7,8,
                9, 10, 
                13,14,
                34, 35,
                47,
                51,
                55,
                69,60,80
        };

        public static ProgramStatus programStatus = ProgramStatus.none;

        public static Int32 IsTrainInst=1;

        public static bool StuMode = false;

        public static bool IsVip = false;

        public static string UserId = "";

        public static bool Cloud = false;

        /// <summary>
        /// int.Parse throws FormatException for text that is not a whole number, such as "7a", and
        /// ArgumentNullException for null. "7" returns true and "5" returns false.
        /// </summary>
        public static bool IsFSMonitorSubject(string itemId)
        {
            return IsFSMonitorSubject(int.Parse(itemId));
        }

        public static bool IsFSMonitorSubject(int itemId)
        {
            return FSMonitorSubjectItems.Contains(itemId);
        }
        /// <summary>
        /// Returns true if any process named Prepar3D, Prepar3D exe, fsx, SJVRsim or sscom5.13.1
        /// runs on this machine. Names are given without the .exe extension, and any exception
        /// makes the answer false.
        /// </summary>
        public bool IsRunning()
        {
            try
            {
   
                if (Process.GetProcessesByName("Prepar3D").ToList().Count > 0)
                {
                    return true;
                }
                if (Process.GetProcessesByName("Prepar3D exe").ToList().Count > 0)
                {
                    return true;
                }
                if (Process.GetProcessesByName("fsx").ToList().Count > 0)
                {
                    return true;
                }

                if (Process.GetProcessesByName("SJVRsim").ToList().Count > 0)
                {
                    return true;
                }
                if (Process.GetProcessesByName("sscom5.13.1").ToList().Count > 0)
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
            }
            return false;
        }

        /// <summary>
        /// 重置当前情况下的report_id 
        /// </summary>
        public void ResettingReportId()
        {
            APIService.Instance.report_id= System.Guid.NewGuid().ToString("N");
        }
        /// <summary>
        /// 广播OpenControl
        /// </summary>
        /// <param name="parm"></param>
        /// <param name="key"></param>
        public void ControlChangeMethod(string[] parm, string key)
        {
            if (ControlChangeEvent != null)
            {
                ControlChangeEvent(parm, key);
            }
        }
        /// <summary>
        /// 广播CloseControl
        /// </summary>
        /// <param name="action"></param>
        public void CloseControlMethod(string action)
        {
            if (CloseControlEvent != null)
            {
                CloseControlEvent(action);
            }
        }
        /// <summary>
        /// 广播删除成绩
        /// </summary>
        /// <param name="scorename"></param>
        /// <param name="module"></param>
        /// <param name="status"></param>
        public void DeleteScoreMethod(string scorename, string module, string status)
        {
            if (DeleteScoreEvent != null)
            {
                DeleteScoreEvent(scorename, module, status);
            }
        }


        /// <summary>
        /// Walks every adapter configuration, skips those whose lowercased caption contains
        /// virtual, vmware or tap, and keeps the MAC of the last IP-enabled one left, since each
        /// match overwrites the previous one. Returns an empty string when no adapter qualifies and
        /// "unknown" when WMI throws.
        /// </summary>
        public static string GetMacAddressFuction()
        {
            try
            {
                string MacAddress = string.Empty;
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    var caption = (string)mo["Caption"];

                    if (caption != null)
                    {
                        caption = caption.ToLower();

                        if (caption.Contains("virtual") || caption.Contains("vmware") || caption.Contains("tap"))
                        {
                            continue;
                        }
                    }


                    if ((bool)mo["IPEnabled"] == true)
                    {
                        MacAddress = mo["MacAddress"].ToString();
                    }
                }
                moc = null;
                mc = null;
                return MacAddress;
            }
            catch
            {
                return "unknown";
            }
        }


        /// <summary>
        /// Returns 32 lowercase hex characters, two for each byte of the 16-byte MD5 digest; for
        /// example, a byte 0x0A becomes "0a". Encoding.Default is not fixed across machines or
        /// runtimes, so non-ASCII input may hash differently elsewhere.
        /// </summary>
        public static string GetMd5Hash(string input)
        {
            MD5CryptoServiceProvider md5Hasher = new MD5CryptoServiceProvider();

            //Compute hash from the bytes of text
            byte[] data = md5Hasher.ComputeHash(Encoding.Default.GetBytes(input));

            //Get hash result after compute it
            System.Text.StringBuilder sBuilder = new System.Text.StringBuilder();

            for (int i = 0; i < data.Length; i++)
            {
                //change it into 2 hexadecimal digits for each byte
                sBuilder.Append(data[i].ToString("x2"));
            }
            return sBuilder.ToString();
        }
    }
}
