// Stand-in for the USB fingerprint sensor control (ZKFPEngXControl.ZKFPEngX): a simulated sensor kept
// in one text file (<DeviceFolder>\USB_fingerprint.txt). A tester puts a finger on it by adding
// "finger <template> [quality]" lines, one per press; the engine's template cache lives in memory.
using System;
using System.Collections.Generic;
using System.Threading;
using DeviceStandIns;

namespace ZKFPEngXControl
{
    public class ZKFPEngX
    {
        private const string FileName = "USB_fingerprint";

        private const string Header =
            "# Simulated USB fingerprint sensor (ZKFPEngX stand-in). One record per line, fields separated by tabs.\n" +
            "# option <key> <value>   Present (0: no sensor plugged in), SerialNumber, LastTemplate (the last enrolled one)\n" +
            "# finger <template> [quality]   one press on the sensor; quality 0 (default) is a good press\n";

        public delegate void EnrollEventHandler(bool ActionResult, object ATemplate);
        public delegate void FeatureInfoEventHandler(int AQuality);

        /// <summary>
        /// After EnrollCount good presses of the same finger: true with the template, false when the
        /// presses were of different fingers. Raised on the sensor's thread.
        /// </summary>
        public event EnrollEventHandler OnEnroll;

        /// <summary>
        /// Every press: 0 for a good one, else a poor one that has to be repeated.
        /// </summary>
        public event FeatureInfoEventHandler OnFeatureInfo;

        private DeviceFile sensor;
        private Timer poll;
        private readonly Dictionary<int, Dictionary<int, string>> caches = new Dictionary<int, Dictionary<int, string>>();
        private int nextCache = 1;
        private readonly List<string> presses = new List<string>();
        private string template = string.Empty;

        public ZKFPEngX()
        {
            EnrollCount = 3;
            FPEngineVersion = "10";
        }

        public string FPEngineVersion { get; set; }

        public int EnrollCount { get; set; }

        public bool Active
        {
            get { return sensor != null; }
        }

        public bool IsRegister { get; private set; }

        /// <summary>
        /// While enrolling: the presses still needed, counting the one being reported.
        /// </summary>
        public int EnrollIndex { get; private set; }

        public int OneToOneLevel { get; private set; }

        public int OneToOneMode { get; private set; }

        public void SetOneToOnePara(int level, int mode)
        {
            OneToOneLevel = level;
            OneToOneMode = mode;
        }

        /// <summary>
        /// 0 when the sensor is ready, 2 when none is plugged in (option Present 0).
        /// </summary>
        public int InitEngine()
        {
            DeviceFile d = DeviceFile.Open(FileName, Header, n =>
            {
                n.SetOption("Present", "1");
                n.SetOption("SerialNumber", "USBFP0001");
            });
            lock (d)
            {
                if (d.Option("Present") == "0")
                    return 2;
            }
            sensor = d;
            return 0;
        }

        public void EndEngine()
        {
            CancelEnroll();
            sensor = null;
        }

        public void BeginEnroll()
        {
            if (sensor == null)
                return;
            lock (presses)
            {
                presses.Clear();
                IsRegister = true;
                EnrollIndex = EnrollCount;
            }
            if (poll == null)
                poll = new Timer(Poll, null, 300, 300);
        }

        public void CancelEnroll()
        {
            IsRegister = false;
            if (poll != null)
                poll.Dispose();
            poll = null;
        }

        public string GetTemplateAsString()
        {
            return template;
        }

        public int CreateFPCacheDB()
        {
            lock (caches)
            {
                caches[nextCache] = new Dictionary<int, string>();
                return nextCache++;
            }
        }

        public void FreeFPCacheDB(int fpcHandle)
        {
            lock (caches)
                caches.Remove(fpcHandle);
        }

        public void AddRegTemplateStrToFPCacheDB(int fpcHandle, int fpID, string aTemplate)
        {
            lock (caches)
                if (caches.ContainsKey(fpcHandle))
                    caches[fpcHandle][fpID] = aTemplate;
        }

        public void RemoveRegTemplateFromFPCacheDB(int fpcHandle, int fpID)
        {
            lock (caches)
                if (caches.ContainsKey(fpcHandle))
                    caches[fpcHandle].Remove(fpID);
        }

        /// <summary>
        /// The id of the cached template that matches (the same template text), or -1.
        /// </summary>
        public int IdentificationFromStrInFPCacheDB(int fpcHandle, string aTemplate, ref int score, ref int processedFPNumber)
        {
            lock (caches)
            {
                Dictionary<int, string> cache;
                if (!caches.TryGetValue(fpcHandle, out cache))
                    return -1;
                processedFPNumber = cache.Count;
                foreach (KeyValuePair<int, string> entry in cache)
                {
                    if (entry.Value == aTemplate)
                    {
                        score = 100;
                        return entry.Key;
                    }
                }
                score = 0;
                return -1;
            }
        }

        /// <summary>
        /// Takes one press (the first finger record) per tick while enrolling.
        /// </summary>
        private void Poll(object state)
        {
            DeviceFile d = sensor;
            if (d == null || !IsRegister)
                return;
            string[] press;
            lock (d)
            {
                d.Refresh();
                press = d.Find("finger");
                if (press == null)
                    return;
                d.Records.Remove(press);
                d.Save();
            }
            int quality = DeviceFile.IntField(press, 2);
            FeatureInfoEventHandler handler = OnFeatureInfo;
            if (handler != null)
                handler(quality);
            if (quality == 0)
                Press(DeviceFile.Field(press, 1), d);
        }

        private void Press(string data, DeviceFile d)
        {
            bool done;
            lock (presses)
            {
                presses.Add(data);
                EnrollIndex--;
                done = EnrollIndex <= 0;
            }
            if (!done)
                return;
            IsRegister = false;
            bool same = presses.TrueForAll(p => p == presses[0]) && presses[0].Length > 0;
            template = same ? presses[0] : string.Empty;
            if (same)
            {
                lock (d)
                {
                    d.Refresh();
                    d.SetOption("LastTemplate", template);
                    d.Save();
                }
            }
            EnrollEventHandler handler = OnEnroll;
            if (handler != null)
                handler(same, template);
        }
    }
}
