/*
 * Holds one process-wide PhotoMonitor in a static property that any caller can read or replace.
 */
using VALLATO.BLL.Terminal;

namespace VALLATO.BLL.Terminal
{
    public class CADMSMonitor
    {
        private static PhotoMonitor m_ADMSMonitor;

        public static PhotoMonitor ADMSMonitor
        {
            get { return CADMSMonitor.m_ADMSMonitor; }
            set { CADMSMonitor.m_ADMSMonitor = value; }
        }
    }
}
