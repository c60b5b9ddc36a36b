using System;
using VALLATO.DAL.Terminal;
using VALLATO.Entities.Terminals;
using VALLATO.Log;

namespace VALLATO.DataSync
{
    /// <summary>
    /// Queues zone and client (terminal) commands for the middle-layer control server as
    /// zkproto_control_queue rows, which it reads with ZKProtoControlQueueBLL.FindNoErrorControlQueue.
    /// Row: target 1 zone / 2 client, action 1 create / 2 update / 3 remove, replace_zoneId the
    /// middle-layer zone id (Zone.zoneID) the command puts the zone or client in (0 when none, or
    /// not yet given by the server for a new zone), create_time now, return_flag 0,
    /// info "table=…;pk=…;column=value;…" (QueueInfo). The callers queue only in Android mode
    /// (GlobaVaribles.IsAndroid); these methods do not check it.
    /// </summary>
    public static class ControlQueue
    {
        private const int TARGET_ZONE = 1;
        private const int TARGET_CLIENT = 2;

        private const int ACTION_CREATE = 1;
        private const int ACTION_UPDATE = 2;
        private const int ACTION_REMOVE = 3;

        public static bool creatZone(Zone zone)
        {
            if (zone == null) return false;
            return Save(TARGET_ZONE, ACTION_CREATE, zone.zoneID, ZoneInfo(zone));
        }

        public static bool updataZone(Zone zone)
        {
            if (zone == null) return false;
            return Save(TARGET_ZONE, ACTION_UPDATE, zone.zoneID, ZoneInfo(zone));
        }

        /// <summary>
        /// Moves the client into the zone.
        /// </summary>
        public static bool setClient2Zone(Terminal terminal, Zone zone)
        {
            if (terminal == null || zone == null) return false;
            string info = new QueueInfo("att_terminal_zone", QueueInfo.Equal("terminal_sn", terminal.terminal_sn))
                .Add("zoneID", zone.zoneID)
                .Add("clientID", zone.clientID)
                .ToString();
            return Save(TARGET_CLIENT, ACTION_UPDATE, zone.zoneID, info);
        }

        public static bool editClient(Terminal terminal)
        {
            if (terminal == null) return false;
            return Save(TARGET_CLIENT, ACTION_UPDATE, 0, ClientInfo(terminal));
        }

        public static bool removeClient(long terminal_sn)
        {
            string info = new QueueInfo("att_terminal", QueueInfo.Equal("terminal_sn", terminal_sn)).ToString();
            return Save(TARGET_CLIENT, ACTION_REMOVE, 0, info);
        }

        public static bool createClient(Terminal terminal)
        {
            if (terminal == null) return false;
            return Save(TARGET_CLIENT, ACTION_CREATE, 0, ClientInfo(terminal));
        }

        private static string ZoneInfo(Zone zone)
        {
            return new QueueInfo("att_zone", QueueInfo.Equal("clientID", zone.clientID))
                .Add("zoneID", zone.zoneID)
                .Add("zone_code", zone.zone_code)
                .Add("zoneName", zone.zoneName)
                .Add("description", zone.description)
                .Add("defaultZone", zone.defaultZone)
                .ToString();
        }

        private static string ClientInfo(Terminal terminal)
        {
            return new QueueInfo("att_terminal", QueueInfo.Equal("terminal_sn", terminal.terminal_sn))
                .Add("terminal_name", terminal.terminal_name)
                .Add("terminal_tcpip", terminal.terminal_tcpip)
                .Add("terminal_port", terminal.terminal_port)
                .Add("terminal_status", terminal.terminal_status)
                .Add("policy", terminal.policy)
                .ToString();
        }

        private static bool Save(int target, int action, long replace_zoneId, string info)
        {
            try
            {
                ZKProtoControlQueue row = new ZKProtoControlQueue();
                row.target = target;
                row.action = action;
                row.replace_zoneId = replace_zoneId;
                row.info = info;
                row.create_time = DateTime.Now;
                row.return_flag = 0;
                return new ZKProtoControlQueueDAL().Create(row) != null;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
                return false;
            }
        }
    }
}
