/*
 * Starts and stops a shared WDMSFunction listener and relays its status changes to whoever
 * subscribes to the static OnStatusChangeEvent. Start subscribes the relay handler, then runs
 * StartListen in the background so the caller is not blocked. WDMSFunInstance must be assigned
 * before Start or Stop is called.
 */
using System;
using System.Windows.Forms;
using VALLATO.BLL.HR;
using VALLATO.BLL.Terminal;


namespace VALLATO.WDMSControler
{
    public class WDMSMain
    {
        static WDMSFunction wdmsFunInstance;

        public static WDMSFunction WDMSFunInstance
        {
            get { return wdmsFunInstance; }
            set { wdmsFunInstance = value; }
        }

        private delegate bool WDMSconnecthandle();

        public static ChangeWDMSStatusDelegate OnStatusChangeEvent;

        public delegate void ChangeWDMSStatusDelegate(bool isconnected,bool ispushing, bool isdataprecessing,bool isAuthorized);

        public static void Start()
        {
            //如果自动下载时间为0则不自动
            if(WDMSFunInstance.WDMSSettings.WDMSAutodatasync<=0){
                return;
            }
            WDMSMain.WDMSconnecthandle wdms = new WDMSMain.WDMSconnecthandle(WDMSFunInstance.StartListen);
            // Subscribing before listening begins lets status changes raised during startup reach
            // the relay.
            WDMSFunInstance.OnStatusChangeEvent += new WDMSFunction.StatusEventHandle(photoMonitorOnStatusChange);
            // StartListen runs on a thread-pool thread with no callback, so its bool result is not
            // read.
            wdms.BeginInvoke(null , null);
        }

        static void photoMonitorOnStatusChange(bool isconnected, bool ispushing, bool isdataprecessing, bool isAuthorized)
        {
            if (OnStatusChangeEvent != null)
            {
                OnStatusChangeEvent(isconnected, ispushing, isdataprecessing, isAuthorized);
            }
        }

        public static void Stop()
        {
            WDMSFunInstance.StopListen();
            try
            {
                // A new delegate instance still removes the one added in Start, because delegate
                // equality compares target and method.
                WDMSFunInstance.OnStatusChangeEvent -= new WDMSFunction.StatusEventHandle(photoMonitorOnStatusChange);
            }
            catch (Exception)
            {
 
            }
        }
    }
}
