/*
 * Watches one terminal through a StandaloneSDK and passes punches and connection changes on to
 * subscribers. StartThread creates the SDK, hooks its punch event, connects and reports the
 * result. It then loops on the caller's thread: sleep, check the active flag, probe with
 * GetDeviceInfo, reconnect on failure, and raise OnConnected only when the state differs from the
 * last one reported. StopThread clears active, and the loop exits after its current sleep. The
 * command methods use the same SDK field, so StartThread must have created it first.
 */
using System;
using System.Threading;
using VALLATO.Entities.Terminals;
using VALLATO.Log;
using VALLATO.SDKFactory.SDKS;

namespace VALLATO.SDKFactory
{
    public class TerminalMonitorThread
    {
        /// <summary>
        /// Subscribers receive the terminal and whether it is now connected; monitor_OnConnected
        /// ignores the bool a handler returns.
        /// </summary>
        public delegate bool ConnectedEvent(Terminal terminal, bool result);
        private ConnectedEvent connectedHandler;

        public event ConnectedEvent OnConnected
        {
            // Lock-free add: combine with a snapshot of the list, and swap it in only if the field
            // still holds that snapshot; otherwise retry with the newer value, so concurrent
            // subscriptions are not lost.
            add
            {
                ConnectedEvent connectedEvent;
                ConnectedEvent connectedEvent2 = this.connectedHandler;
                do
                {
                    connectedEvent = connectedEvent2;
                    ConnectedEvent value2 = (ConnectedEvent)Delegate.Combine(connectedEvent, value);
                    connectedEvent2 = Interlocked.CompareExchange<ConnectedEvent>(ref this.connectedHandler, value2, connectedEvent);
                }
                while (connectedEvent2 != connectedEvent);
            }
            // Same retry loop as add, using Delegate.Remove; removing a handler that is not
            // subscribed leaves the list unchanged.
            remove
            {
                ConnectedEvent connectedEvent;
                ConnectedEvent connectedEvent2 = this.connectedHandler;
                do
                {
                    connectedEvent = connectedEvent2;
                    ConnectedEvent value2 = (ConnectedEvent)Delegate.Remove(connectedEvent, value);
                    connectedEvent2 = Interlocked.CompareExchange<ConnectedEvent>(ref this.connectedHandler, value2, connectedEvent);
                }
                while (connectedEvent2 != connectedEvent);
            }
        }

        private int threadID = 0;
        /// <summary>
        /// Seconds between probes; the default 90 becomes Thread.Sleep(90000).
        /// </summary>
        private int pollInterval = 90;
        /// <summary>
        /// Read only after each sleep, so StopThread can take up to one full poll interval to end
        /// the loop.
        /// </summary>
        private bool active = true;

        public delegate void NewPunchEvent(MonitorDetail detail);
        private NewPunchEvent newPunchHandler;

        public event NewPunchEvent NewPunch
        {
            add
            {
                NewPunchEvent newPunchEvent;
                NewPunchEvent newPunchEvent2 = this.newPunchHandler;
                do
                {
                    newPunchEvent = newPunchEvent2;
                    NewPunchEvent value2 = (NewPunchEvent)Delegate.Combine(newPunchEvent, value);
                    newPunchEvent2 = Interlocked.CompareExchange<NewPunchEvent>(ref this.newPunchHandler, value2, newPunchEvent);
                }
                while (newPunchEvent2 != newPunchEvent);
            }
            remove
            {
                NewPunchEvent newPunchEvent;
                NewPunchEvent newPunchEvent2 = this.newPunchHandler;
                do
                {
                    newPunchEvent = newPunchEvent2;
                    NewPunchEvent value2 = (NewPunchEvent)Delegate.Remove(newPunchEvent, value);
                    newPunchEvent2 = Interlocked.CompareExchange<NewPunchEvent>(ref this.newPunchHandler, value2, newPunchEvent);
                }
                while (newPunchEvent2 != newPunchEvent);
            }
        }

        public delegate void ErrorEvent();
        private ErrorEvent errorHandler;

        /// <summary>
        /// Raised only when the StandaloneSDK constructor throws in StartThread.
        /// </summary>
        public event ErrorEvent OnError
        {
            add
            {
                ErrorEvent errorEvent;
                ErrorEvent errorEvent2 = this.errorHandler;
                do
                {
                    errorEvent = errorEvent2;
                    ErrorEvent value2 = (ErrorEvent)Delegate.Combine(errorEvent, value);
                    errorEvent2 = Interlocked.CompareExchange<ErrorEvent>(ref this.errorHandler, value2, errorEvent);
                }
                while (errorEvent2 != errorEvent);
            }
            remove
            {
                ErrorEvent errorEvent;
                ErrorEvent errorEvent2 = this.errorHandler;
                do
                {
                    errorEvent = errorEvent2;
                    ErrorEvent value2 = (ErrorEvent)Delegate.Remove(errorEvent, value);
                    errorEvent2 = Interlocked.CompareExchange<ErrorEvent>(ref this.errorHandler, value2, errorEvent);
                }
                while (errorEvent2 != errorEvent);
            }
        }

        /// <summary>
        /// Null until StartThread assigns it; IsOnline and every command method dereference it
        /// without a check.
        /// </summary>
        private StandaloneSDK SDK;
        private Terminal terminal;

        public int PollInterval
        {
            get
            {
                return this.pollInterval;
            }
            set
            {
                this.pollInterval = value;
            }
        }

        public int ThreadID
        {
            get
            {
                return this.threadID;
            }
        }

        public bool IsOnline
        {
            get
            {
                return this.SDK.IsOnline;
            }
        }

        public TerminalMonitorThread(Terminal ter)
        {
            terminal = ter;
            threadID = ter.id;
        }

        /// <summary>
        /// Blocks the calling thread until StopThread clears active or a probe throws.
        /// </summary>
        public void StartThread()
        {
            bool flag = false;

            try
            {
                // If construction fails, OnError handlers run and the method returns without
                // connecting or looping.
                SDK = new StandaloneSDK(terminal);
            }
            catch
            {
                if (errorHandler != null)
                    errorHandler();
                return;
            }

            SDK.NewPunch += new VALLATO.SDKFactory.SDKS.StandaloneSDK.NewPunchEvent(monitor_NewPunch);

            // Any positive result from Connect counts as connected; this first result is always
            // reported, even when false.
            bool v = SDK.Connect(true, true) > 0;
            monitor_OnConnected(terminal, v);

            // flag holds the last state sent to OnConnected, so the loop reports only changes.
            flag = v;
            #region method 1

            do
            {
                try
                {
                    // Sleeping first puts the first probe one full interval after the initial
                    // connect.
                    System.Threading.Thread.Sleep(1000 * pollInterval);

                    if (!active)
                        break;

                    v = SDK.GetDeviceInfo();

                    // A failed probe forces a disconnect followed by a reconnect; v then holds the
                    // reconnect result.
                    if (!v)
                    {
                        SDK.Disconnect();
                        v = SDK.Connect(true, true) > 0;
                    }

                    // Example: flag is true, the probe fails and the reconnect fails, so v is
                    // false and OnConnected(false) fires once; later failures leave flag equal to
                    // v and stay silent.
                    if (flag != v)
                    {
                        monitor_OnConnected(terminal, v);
                        flag = v;
                    }
                }
                catch (Exception e)
                {
                    // Any exception logs its message and ends monitoring for good; OnError is not
                    // raised here.
                    LogHelper.Error(e.Message);
                    break;
                }

            } while (true);
            #endregion
        }

        private bool monitor_OnConnected(Terminal terminal, bool result)
        {
            if (connectedHandler != null)
                connectedHandler(terminal, result);
            return true;
        }

        private void monitor_NewPunch(MonitorDetail detail)
        {
            if (newPunchHandler != null)
                newPunchHandler(detail);
        }

        /// <summary>
        /// Disconnects only when the SDK reports it is online.
        /// </summary>
        public void StopThread()
        {
            if (SDK != null && SDK.IsOnline)
                SDK.Disconnect();
            active = false;
        }

        public int SyncTime()
        {
            return SDK.SetTime();
        }

        public int OpenDoor()
        {
            return SDK.OpenDoor();
        }

        /// <summary>
        /// Reconnects on demand and always raises OnConnected. The loop's local flag is not
        /// updated, so the loop may report the same state again at its next change check.
        /// </summary>
        public int Connect()
        {
            int v = 0;

            bool flag = SDK.Connect(true, true) > 0;
            monitor_OnConnected(terminal, flag);

            // Example: Connect returns 3, flag becomes true, and the method returns 1; zero or a
            // negative value returns 0.
            v = flag ? 1 : 0;
            return v;
        }

        public bool Reboot()
        {
            return SDK.Reboot();
        }

        public bool PowerOFF()
        {
            return SDK.PowerOFF();
        }
    }
}
