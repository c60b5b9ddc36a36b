/*
 * Drives a terminal over USB through the native pull library, behind the BaseSDK contract. The
 * connection string is built from the Terminal once, at construction. Connect opens a per-instance
 * handle, checks the device serial against the configured one and, on a match, fills para through
 * GetParas. GetEmps, GetTmps and GetPunches fetch a whole table into a 10 MB buffer, cut it at the
 * first zero byte and parse comma-separated lines into entities. Writes send tab-separated
 * key=value lines. Many int results are shifted by one, so a library result of 0 becomes 1.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.Global.Utilities;
using VALLATO.Global.Core;

namespace VALLATO.SDKFactory.SDKS
{
    public class PullSDK : BaseSDK
    {
        /// <summary>
        /// Each PullSDK instance holds its own handle. A connect or disconnect affects only that
        /// instance.
        /// </summary>
        int CONNECT_DEVICE_HANDLE = -1;//< 0 failed
        #region constructor
        /// <summary>
        /// The connection string is built only here, so a password changed on the Terminal later is
        /// not seen until a new instance is made.
        /// </summary>
        public PullSDK(Entities.Terminals.Terminal ter)
        {
            if (ter != null)
                terminal = ter;
            Connect_Para = CreatConPara();

        }
        #endregion
        #region Fields
        private Entities.Terminals.Terminal terminal { get; set; }
        private string Connect_Para { get; set; }

        /// <summary>
        /// Read from the native library on each access; nothing is stored on this object.
        /// </summary>
        public int LastError
        {
            get
            {
                return VALLATO.PullSDK.PullSDK.PullLastError();
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Produces a USB connection string with timeout 5000 and the terminal's connection
        /// password after "passwd=".
        /// </summary>
        private string CreatConPara()
        {
            return "protocol=USB,timeout=5000,passwd=" + terminal.terminal_connectpwd ?? "";
        }
        /// <summary>
        /// Returns the positive handle or -1. The serial read right after opening is compared with
        /// terminal_sns. An empty configured serial accepts any device; otherwise the two strings
        /// must be equal (ordinal, case-sensitive).
        /// </summary>
        public override int Connect(bool RegistEvent = false, bool CheckPassword = false)
        {
            CONNECT_DEVICE_HANDLE = VALLATO.PullSDK.PullSDK.Connect(Connect_Para);
            if (CONNECT_DEVICE_HANDLE > 0)
            {

                // GetSN needs CONNECT_DEVICE_HANDLE to be already set, which is why the handle is
                // assigned first.
                para.terminal_sn = this.GetSN();

              
                if (string.IsNullOrEmpty(terminal.terminal_sns))
                {
                    
                    IsConnected=true;
                }
                if (terminal.terminal_sns == para.terminal_sn)
                {
                    IsConnected=true;
                }
                if(IsConnected)
                {
                    // Fills para with the name, serial, id and record counts. A non-numeric
                    // DeviceID reply makes Convert.ToInt32 throw out of Connect.
                    GetParas();
              
                    return CONNECT_DEVICE_HANDLE;
                }
                // On a serial mismatch, both the flag and the handle report failure.
                IsConnected = false;
                return CONNECT_DEVICE_HANDLE = -1;
            }

            return -1;

        }

        /// <summary>
        /// Does nothing when no handle is open, so a second call after Reboot or an earlier
        /// Disconnect has no effect.
        /// </summary>
        public override void Disconnect()
        {
            if (CONNECT_DEVICE_HANDLE > 0)
            {
                VALLATO.PullSDK.PullSDK.Disconnect(CONNECT_DEVICE_HANDLE);
                IsConnected = false;
                CONNECT_DEVICE_HANDLE = -1;
            }
        }

        /// <summary>
        /// Get employee from terminal
        /// </summary>
        /// <returns></returns>
        /// 
        public override List<Employee> GetEmps( )
        {
            // Returns null rather than an empty list when not connected, so callers must check for
            // null.
            if (!IsConnected)
                return null;

            // The call's return value is not used. If the library writes nothing, the zeroed
            // buffer decodes to an empty string and the parser returns an empty list.
            int bufferLen = 1024 * 1024 * 10;
            byte[] buffer = new byte[bufferLen];
            string kVFieldValues = "";
            // Buffer2Emps reads the reply columns in this same order: PIN, Name, Card, PIN2.
            string field = "PIN\tName\tCard\tPIN2";
            string FilterCondition = "";
            int ret = VALLATO.PullSDK.PullSDK.GetDeviceData(CONNECT_DEVICE_HANDLE, buffer, bufferLen, "user", field, FilterCondition, kVFieldValues);
            string data = Buffer2String(buffer);
            List<Employee> temp = Buffer2Emps(data);
            return temp;
        }
        #region GetTmps

        public override List<Template> GetTmps(List<Employee> employeeList, bool getFace)
        {
            if (!IsConnected)
                return null;
            int bufferLen = 1024 * 1024 * 10;
            byte[] buffer = new byte[bufferLen];
            string kVFieldValues = "";
            // All template columns are requested, and Buffer2Tmps reads them by position.
            string field = "*";
            string FilterCondition = "";
            int ret = VALLATO.PullSDK.PullSDK.GetDeviceData(CONNECT_DEVICE_HANDLE, buffer, bufferLen, "template", field, FilterCondition, kVFieldValues);
            string data = Buffer2String(buffer);
            List<Template> temp = Buffer2Tmps(data, employeeList);
            return temp;
        }
        #endregion
        public override List<Punches> GetPunches(List<Employee> employeeList)
        {
            int bufferLen = 1024 * 1024 * 10;
            byte[] buffer = new byte[bufferLen];
            // This field order sets the columns Buffer2Punches reads: pin first, then the time
            // flag, then the state.
            string field = "Userpin2\tDatetime\tAttState\tverified\tUserLOG";
            string FilterCondition = "";
            string kVFieldValues = "";
            int ret = VALLATO.PullSDK.PullSDK.GetDeviceData(CONNECT_DEVICE_HANDLE, buffer, bufferLen, "routelog", field, FilterCondition, kVFieldValues);
            string data = Buffer2String(buffer);
            List<Punches> temp = Buffer2Punches(data, employeeList);
            return temp;
        }

        public override int SetEmps(List<Employee> emps, bool highRateMode, bool setPhoto, out string message)
        {
            message = string.Empty;
            if (!IsConnected)
            {
                message = "Connect failed.";
                return -1;
            }

            int ret = 0;


           
            string data = string.Empty;
            string EmpData = "";
            string format = "PIN={0}\tName={1}\tCard={2}\tPIN2={3}\r\n";
            try
            {
                 // Builds one block with a line per employee, and emp_pin fills both PIN and PIN2.
                 // An employee with a null emp_Name throws here, so the method returns -1 with an
                 // empty message and no refresh.
                 data = emps.Aggregate(data, (current, emp) => current + string.Format(format, emp.emp_pin, emp.emp_Name.Fullname, emp.emp_cardNumber, emp.emp_pin));
                 // The refresh below runs after every write. Success returns the employee count,
                 // failure returns the SDK error code.
                 ret = VALLATO.PullSDK.PullSDK.SetDeviceData(CONNECT_DEVICE_HANDLE, "user", data, EmpData);
                 if (ret >= 0)
                     ret = emps.Count;
                  
            }
            catch (Exception)
            {
                return -1;
            }
                 
            // 刷新数据
            ControlDevice(39, 2, 0, 0, 0, "");
            return ret;
        }

        /// <summary>
        /// Sends each template in its own SetDeviceData call, so a rejected template does not stop
        /// the rest. The return value counts accepted templates, and rejects are not reported in
        /// message.
        /// </summary>
        public override int SetTmps(List<Template> tmps, bool highRateMode, out string message, bool setFace, out int uploadFaces)
        {
            message = string.Empty;
            uploadFaces = 0;
            // With no handle, returns -1 before the IsConnected check and leaves message empty.
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                  return -1;
            }

            if (!IsConnected)
            {
                message = "Connect failed.";
                return -1;
            }
          
            string format = "PIN={0}\tFingerID={1}\tValid={2}\tTemplate={3}";
            string EmpData = "";
            int result = 0;
            int ret = 0;
            foreach (Template tmp in tmps)
            {
                // Every template is written with Valid=1, and FingerID comes from template_index.
                string data = string.Format(format, tmp.employee.emp_pin.ToString(), tmp.template_index.ToString(), 1, tmp.template_str);
                result = VALLATO.PullSDK.PullSDK.SetDeviceData(CONNECT_DEVICE_HANDLE, "template", data, EmpData);
                if (result < 0)
                {
                }
                else
                {
                    ret++;
                }
            }

            // The same device operation SetEmps runs after its write. Here it runs after
            // every batch. uploadFaces always stays 0.
            ControlDevice(39, 2, 0, 0, 0, "");
            return ret;
        }

        /// <summary>
        /// Deletes all listed PINs in one library call and returns the raw library result, not a
        /// count. deletedEmpPins comes back empty, and message stays empty even when not connected.
        /// </summary>
        public override int DelEmps(List<Employee> emps, out string message, out List<String> deletedEmpPins)
        {
            message = string.Empty;
            deletedEmpPins = new List<string>();  
            if (!IsConnected)
            {
                return -1;
            }

            int ret = -1;
            string EmpData = "";
            string format = "PIN={0}\r\n";
            string data = string.Empty;
            foreach (Employee emp in emps)
            {
                data = data + (string.Format(format, emp.emp_pin));
            }

            // An empty list produces no data, so the library is not called and -1 is returned.
            if (!string.IsNullOrEmpty(data))
            {
                ret = VALLATO.PullSDK.PullSDK.DeleteDeviceData(CONNECT_DEVICE_HANDLE, "user", data, EmpData);
            }
            return ret;
        }
        /// <summary>
        /// This driver sends no workcodes or messages. Each such call returns -1 with a text saying
        /// so.
        /// </summary>
        public override int SetWorkcode(List<Workcode> workcodes, out string message)
        {
            message = "Not support WorkCode ";
            return -1;
        }
        public override int SetSMS(List<Entities.Terminals.Message> messages, out string message)
        {
            message = "Not support SMS ";
            return -1;
        }
        public override int SetUserSMS(List<Message2Entity> msg2Entity, out string message)
        {
            message = "Not support SMS";
            return -1;
        }
        /// <summary>
        /// Results are shifted by one: with handle -1 this returns -2, and a library result of 0
        /// returns 1.
        /// </summary>
        public override int ClearAttLog()
        {
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                return CONNECT_DEVICE_HANDLE - 1;
            }
            return VALLATO.PullSDK.PullSDK.DeleteDeviceData(CONNECT_DEVICE_HANDLE, "routelog", string.Empty, string.Empty) + 1;
        }

        public override string GetSDKType()
        {
            return "Pull SDK";
        }
        /// <summary>
        /// Sends a single "Name=value" parameter string. Returns -1 with no handle, otherwise the
        /// library result.
        /// </summary>
        public int SetDeviceParam(string para)
        {
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                return -1;
            }
            return VALLATO.PullSDK.PullSDK.SetDeviceParam(CONNECT_DEVICE_HANDLE, para);
        }
        /// <summary>
        /// Passes the handle even when it is not positive, unlike SetDeviceParam.
        /// </summary>
        public int ControlDevice(int opeartionId, long para1, long para2, long para3, long para4, string para)
        {
            return VALLATO.PullSDK.PullSDK.ControlDevice(CONNECT_DEVICE_HANDLE, opeartionId, para1, para2, para3, para4, para);
        }

        /// <summary>
        /// The reply is taken as key=value, and string2Data keeps only the value. Returns an empty
        /// string with no handle.
        /// </summary>
        public override string GetSN()
        {
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                return string.Empty;
            }

            int bufferLen = 1024 * 1024 * 10;
            byte[] buffer = new byte[bufferLen];
            int ret = VALLATO.PullSDK.PullSDK.GetDeviceParam(CONNECT_DEVICE_HANDLE, buffer, bufferLen, "~SerialNumber");
            return string2Data(Buffer2String(buffer));
        }

        /// <summary>
        /// Asks for four parameters in one call and splits the reply on commas by position into
        /// name, serial and id. DtFmt is requested but not read; date_fmt is instead set to the
        /// fixed "YY-MM-DD".
        /// </summary>
        private int GetParas()
        {
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                return -1;
            }
            int bufferLen = 1024 * 1024 * 10;
            byte[] buffer = new byte[bufferLen];
            string paraStr = "CurrPatrolName,~SerialNumber,DeviceID,DtFmt"; 
            if (VALLATO.PullSDK.PullSDK.GetDeviceParam(CONNECT_DEVICE_HANDLE, buffer, bufferLen, paraStr) >= 0)
            {
                string[] paras = Buffer2String(buffer).Split(",".ToCharArray());
                para.TerminalName=string2Data(paras[0]);
                para.terminal_sn = string2Data(paras[1]);
                para.terminal_id = Convert.ToInt32(string2Data(paras[2]));
            }

            // The counts are filled even when the parameter read failed. template_type is fixed to
            // "10" and face support is reported as off.
            para.user_count = VALLATO.PullSDK.PullSDK.GetDeviceDataCount(CONNECT_DEVICE_HANDLE, "user", string.Empty, string.Empty);
            para.template_count = VALLATO.PullSDK.PullSDK.GetDeviceDataCount(CONNECT_DEVICE_HANDLE, "template", string.Empty, string.Empty);
            para.template_type = "10";
            para.punches_count = VALLATO.PullSDK.PullSDK.GetDeviceDataCount(CONNECT_DEVICE_HANDLE, "routelog", string.Empty, string.Empty);
            para.date_fmt = "YY-MM-DD";
            para.face_available = false;
            para.faces = 0;

            return 0;
        }
        public override int ClearAdmin()
        {
            return 0;
        }
        /// <summary>
        /// Clears templates, then users, then punches; punches are deleted only if the first step
        /// returns 0 or more. If it fails, ret stays -1 and 0 is returned. With no handle, the
        /// handle minus one is returned.
        /// </summary>
        public override int ClearAllData()
        {
            int ret = -1;
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                return CONNECT_DEVICE_HANDLE - 1;
            }


            if (ClearUsersAndTemplates() >= 0)
                ret = VALLATO.PullSDK.PullSDK.DeleteDeviceData(CONNECT_DEVICE_HANDLE, "routelog", "*", string.Empty);
            return ret + 1;
        }

        /// <summary>
        /// Users are deleted only if the template step returns 0 or more. The result is the last
        /// library result plus one.
        /// </summary>
        public override int ClearUsersAndTemplates()
        {
            int ret = -1;
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                return CONNECT_DEVICE_HANDLE - 1;
            }
            ret = ClearUsersTemplates();
            if (ret >= 0)
                ret = VALLATO.PullSDK.PullSDK.DeleteDeviceData(CONNECT_DEVICE_HANDLE, "user", "*", string.Empty);
           
            return ret + 1;
        }

        public override int ClearUsersTemplates()
        {
            if (CONNECT_DEVICE_HANDLE <= 0)
            {
                return CONNECT_DEVICE_HANDLE - 1;
            }
            return VALLATO.PullSDK.PullSDK.DeleteDeviceData(CONNECT_DEVICE_HANDLE, "template", "*", string.Empty) + 1;
        }

        public override int DelTmps(List<Template> tmps)
        {
            return 0;
        }

        /// <summary>
        /// For example, dateFmt 2 sends "DtFmt=2". The +1 turns the no-handle -1 into 0 and a
        /// library 0 into 1.
        /// </summary>
        public override int SetDeviceDateFormat(int dateFmt)
        {
            string para = "DtFmt=" + dateFmt;
            int ret = SetDeviceParam(para);
            return ret + 1;
        }

       

        /// <summary>
        /// Sends control operation 244 and then disconnects whatever the result, so Connect is
        /// needed again before further calls. Returns true when the command result is 0 or more.
        /// </summary>
        public override bool Reboot()
        {
            int ret = VALLATO.PullSDK.PullSDK.ControlDevice(CONNECT_DEVICE_HANDLE, 244, 0, 0, 0, 0, "");
            this.Disconnect();
            return ret >= 0;
        }

        /// <summary>
        /// Sends the current local time as a time flag, for example "DateTime=35006706" for
        /// 2001-02-03 04:05:06. Returns the library result plus one.
        /// </summary>
        public override int SetTime()
        {
            string timeFlag = DateTime2TimeFlag(DateTime.Now);
            string para = "DateTime=" + timeFlag;
            return SetDeviceParam(para) + 1;
        }
        /// <summary>
        /// For example, time 10 sends "IdleMinute=10". The result is shifted by one as in SetTime.
        /// </summary>
        public override int SetFreeTime(int time)
        {
            string para = "IdleMinute=" + time;
            return SetDeviceParam(para) + 1;
        }

        /// <summary>
        /// Encodes a time as seconds since 2000-01-01 on a calendar where every month has 31 days
        /// and every year has 12*31 days. For 2001-02-03 04:05:06, days = 1*372 + 1*31 + 2 = 405,
        /// and 405*86400 = 34,992,000. Adding 4*3600 + 5*60 + 6 = 14,706 gives 35,006,706.
        /// </summary>
        private String DateTime2TimeFlag(DateTime time)
        {
            long value = ((time.Year - 2000) * 12 * 31 + (time.Month - 1) * 31 + (time.Day - 1)) * 24 * 60 * 60
                + time.Hour * 60 * 60 + time.Minute * 60 + time.Second;
            return value.ToString();
        }

        /// <summary>
        /// Reverses DateTime2TimeFlag by peeling off seconds, minutes, hours, days (mod 31), months
        /// (mod 12) and years; 35,006,706 gives 6 s, 5 min, 4 h, day 3, month 2, year 2001. A flag
        /// that lands on a day the month lacks, such as 31 April, is logged and returns 1970-01-01
        /// 01:01:01. A non-numeric flag throws from int.Parse.
        /// </summary>
        private static DateTime TimeFlag2DateTime(String timeflag)
        {
            int tmpValue = int.Parse(timeflag);
            int second = tmpValue % 60;
            tmpValue /= 60;
            int minute = tmpValue % 60;
            tmpValue /= 60;
            int hour = tmpValue % 24;
            tmpValue /= 24;
            int day = (tmpValue % 31) + 1;
            tmpValue /= 31;
            int month = (tmpValue % 12) + 1;
            tmpValue /= 12;
            int year = tmpValue + 2000;
            try
            {
                 return new DateTime(year, month, day, hour, minute, second);
            }
            catch (Exception e)
            {
                VALLATO.Log.LogHelper.Error(e.Message, null);
                return new DateTime(1970,1,1,1,1,1);
            }
           
        }

        /// <summary>
        /// Splitting on '\r' and '\n' separately leaves empty pieces, which the blank check drops,
        /// and piece 0, the reply's first line, is skipped. Each row is read as PIN, Name, Card,
        /// PIN2, and the name goes to emp_firstname only.
        /// </summary>
        private List<Employee> Buffer2Emps(string data)
        {

            List<Employee> emps = new List<Employee>();
            string[] temps = data.Split("\r\n".ToCharArray());
            for (int i = 1; i < temps.Length; i++)
            {
                string temp = temps[i];
                if (string.IsNullOrEmpty(temp.Trim()))
                {
                    continue;
                }
                string[] emp = temp.Split(',');
                Employee employee = new Employee()
                {
                    emp_pin = emp[0],
                   
                    emp_Name =new EmployeeName { emp_firstname= emp[1]},
                    emp_cardNumber = emp[2],
                    emp_pin2 = emp[3]
                };
                emps.Add(employee);
            }
            return emps;
        }

        /// <summary>
        /// Rows are read as pin, time flag and state. Rows whose pin has no match in employeeList
        /// are dropped. An exception while building a row, such as a non-numeric time flag, drops
        /// only that row. punch_type is always "0", and terminal is this instance's terminal.
        /// </summary>
        private List<Punches> Buffer2Punches(string data, List<Employee> employeeList)
        {
            List<Punches> tmps = new List<Punches>();
            string[] temps = data.Split("\r\n".ToCharArray());
            for (int i = 1; i < temps.Length; i++)
            {
                string temp = temps[i];
                if (string.IsNullOrEmpty(temp.Trim()))
                {
                    continue;
                }
                
                string[] emp = temp.Split(',');

                try
                {
                    Employee employee = employeeList.Find(e => e.emp_pin == emp[0]);

                    if (employee == null)
                    {
                        continue;
                    }

                    Punches punch = new Punches()
                     {
                         employee = employee,
                         punch_time = TimeFlag2DateTime(emp[1]),
                         punch_type = "0",
                         terminal = this.terminal,
                         workstate = emp[2].ToInt()

                     };

                    tmps.Add(punch);
                }
                catch (Exception)
                {

                }


            }
            return tmps;

        }
        /// <summary>
        /// Rows are read by position: 0 is the length, 1 the PIN, 2 the finger index and 4 the
        /// template text; column 3 is not read. template_type is 9 when the untrimmed template text
        /// starts with "oco", otherwise 10. A row is kept only when employeeList has the same PIN
        /// and is then linked to that employee object. Parse errors here are not caught and leave
        /// GetTmps.
        /// </summary>
        private List<Template> Buffer2Tmps(string data, List<Employee> employeeList)
        {
            List<Template> tmps = new List<Template>();
            string[] temps = data.Split("\r\n".ToCharArray());
            for (int i = 1; i < temps.Length; i++)
            {
                string temp = temps[i];
                if (string.IsNullOrEmpty(temp.Trim()))
                {
                    continue;
                }
                string[] emp = temp.Split(',');


                Template tmp = new Template()
                {
                    employee = new Employee() { emp_pin = emp[1] },
                    template_index = int.Parse(emp[2]),
                    template_len = int.Parse(emp[0]),
                    template_type = emp[4].Substring(0, 3) == "oco" ? 9 : 10,
                    template_str = emp[4].Trim(),// trimmed to fix a duplicate finger error
                    flag = (int)TemplateType.ResidentedInDevice,
                    effective = 1,

                };
                foreach (Employee employee in employeeList.Where(e => tmp.employee.emp_pin == e.emp_pin))
                {
                    tmp.employee = employee;
                    tmps.Add(tmp);
                }
            }
            return tmps;

        }
        /// <summary>
        /// Cuts the buffer at the first zero byte, decodes that prefix and trims surrounding
        /// whitespace.
        /// </summary>
        private string Buffer2String(byte[] buffer)
        {
            int length = 0;
            for (int i = 0; i < buffer.Length; i++)
            {
                if (buffer[i] == 0)
                {
                    length = i;
                    break;
                }
            }
            // The panel gives text back in the system's code page, the one its library was handed
            // the names in.
            return Encoding.Default.GetString(buffer, 0, length).Trim();
        }

        /// <summary>
        /// Returns the text after the first '=', so "key=value" gives "value". With no '=' the
        /// whole string comes back, and null gives an empty string.
        /// </summary>
        private string string2Data(string stringData)
        {
            try
            {
                return stringData.Substring(stringData.IndexOf("=") + 1);
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
         
        #endregion
        #region Attributes


        public override int uploadEmployeeInfo(Employee emp, List<Template> tmps, List<Template> faces, bool setPhoto, out string message, out int uploadFingers, out int uploadFaces)
        {
            message = string.Empty;
            uploadFingers = 0;
            uploadFaces = 0;
            return 0;

        }
        #endregion

        public override bool BeginBatchUpdate()
        {
            return false;
        }
        public override bool BatchUpdate()
        {
            return false;
        }

    }


}
