/*
 * Runs one maintenance action against every distinct terminal of the configured zones. Each public
 * method hands Run a delegate and two message formats, and Run connects to each terminal, applies
 * the delegate, disconnects and reports progress through the popup callback. The zones, employees,
 * message formats and callback are shared static state that the public methods read, so they must
 * be assigned before any call.
 */
using System.Collections.Generic;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.SDKFactory.SDKS;

namespace VALLATO.UI.HR
{
    public delegate void DoingDelete();

    /// <summary>
    /// Clears fingerprints, cards, passwords or faces of the employees on every terminal of the
    /// zones (set the static fields first), reporting each terminal through PopupMsg.
    /// </summary>
    public static class EmployeeExtend
    {
        public static List<Zone> zones;
        public static List<Employee> emps;
        public static string DeleteTemplateStr, BatchDeleteTemplateStr, ClearCardStr, BatchClearCardStr,
            ClearPasswordStr, BatchClearPasswordStr, connectTerminalFailed;
        public static VALLATO.UI.Base.PopMessage.AddItemsToPopWindow PopupMsg;

        public static void DeleteFingerprint()
        {
            Run(BatchDeleteTemplateStr, DeleteTemplateStr, sdk =>
            {
                // Issues a delete for finger indexes 0 through 9 of each employee on the connected
                // terminal.
                foreach (Employee emp in emps)
                    for (int finger = 0; finger < 10; finger++)
                        sdk.DeleteEmployeeFPTemplate(emp.emp_pin, finger);
            });
        }

        public static void EmptyCardNumber()
        {
            Run(BatchClearCardStr, ClearCardStr, sdk =>
            {
                // Blanks the card number on the shared employee objects themselves, then pushes
                // them. Repeating this for each terminal is harmless, since the value is already
                // empty after the first.
                emps.ForEach(p => p.emp_cardNumber = string.Empty);
                string msg;
                sdk.SetEmps(emps, false, false, out msg);
            });
        }

        public static void ClearPassword()
        {
            Run(BatchClearPasswordStr, ClearPasswordStr, sdk =>
            {
                emps.ForEach(p => p.emp_pwd = string.Empty);
                string msg;
                sdk.SetEmps(emps, false, false, out msg);
            });
        }

        public static void DeleteFaceTemplate()
        {
            Run(BatchDeleteTemplateStr, DeleteTemplateStr, sdk =>
            {
                var faces = new List<Template>();
                emps.ForEach(p => faces.Add(new Template { employee = p, template_type = 99 }));
                sdk.DelTmps(faces);
            });
        }

        private static void Run(string startText, string doneText, System.Action<StandaloneSDK> work)
        {
            // Holds the terminal ids already handled, so a terminal listed in two zones is visited
            // once, in the first zone that lists it.
            var done = new List<int>();
            foreach (Zone zone in zones)
            {
                foreach (Terminal terminal in zone.terminalList)
                {
                    if (done.Contains(terminal.id))
                        continue;
                    done.Add(terminal.id);
                    Popup(string.Format(startText ?? "", terminal.terminal_name), terminal.id, false);
                    StandaloneSDK sdk = new StandaloneSDK(terminal);
                    // A connect result of zero or below skips the terminal with a failure message
                    // showing its IP address, and no done message follows for it.
                    if (sdk.Connect() <= 0)
                    {
                        Popup(string.Format(connectTerminalFailed ?? "", terminal.terminal_tcpip), terminal.id, false);
                        continue;
                    }
                    work(sdk);
                    sdk.Disconnect();
                    Popup(string.Format(doneText ?? "", terminal.terminal_name), terminal.id, false);
                }
            }
            // This final call, with empty text, id 0 and finished set, comes after all terminals,
            // including when the zones list none.
            Popup(string.Empty, 0, true);
        }

        private static void Popup(string message, int terminal_id, bool finished)
        {
            if (PopupMsg != null)
                PopupMsg(message, terminal_id, finished);
        }
    }
}
