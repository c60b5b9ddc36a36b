/*
 * Defines the abstract driver contract that each terminal SDK class implements, plus a set of sync
 * flags. A caller gets a concrete driver from GetSDK.CreatSDK and calls Connect. It then reads
 * employees, templates and punches or pushes them to the device, and finishes with Disconnect.
 * Shared state lives on the base: para holds the device facts a driver fills while connecting, and
 * IsConnected gates most driver operations. Most operations return an int status and report text
 * through out parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VALLATO.Entities.HR;
using VALLATO.Entities.Terminals;
using VALLATO.SDKFactory.SDKS;
using VALLATO.Global.Core;
using VALLATO.Global.Utilities;
using VALLATO.Log;
using VALLATO.PullSDK;

namespace VALLATO.SDKFactory
{
    public abstract class BaseSDK
    {
        public bool getPhoto = false;
        /// <summary>
        /// Device facts filled by the driver. PullSDK writes the serial, name, id and record counts
        /// here during Connect, so read it only after a successful Connect.
        /// </summary>
        public Parameters para = new VALLATO.SDKFactory.SDKS.Parameters();
        /// <summary>
        /// PullSDK sets this true only after the handle opened and the serial check passed. It
        /// clears the flag in Disconnect and on a serial mismatch.
        /// </summary>
        public bool IsConnected = false;
        public string setUserError = string.Empty;
        public string setTemplateError = string.Empty;
        public string DeleteEmployeeFailed = string.Empty; // Delete Uploaded Employee failed 

        public abstract int Connect(bool RegistEvent = false, bool CheckPassword = false); //RegistEvent:true -> Send Event false -> Dont Send
        public abstract void Disconnect();


        /// <summary>
        /// Get employee from terminal
        /// </summary>
        /// <returns></returns>
        public abstract List<Employee> GetEmps();
        public abstract List<Template> GetTmps(List<Employee> employeeList, bool getFace);



        /// <summary>
        /// PullSDK returns only punches whose pin matches an employee in employeeList.
        /// </summary>
        public abstract List<Punches> GetPunches(List<Employee> employeeList);

        public abstract int SetEmps(List<Employee> emps, bool highRateMode, bool setPhoto, out string message);
        public abstract int SetTmps(List<Template> tmps, bool highRateMode, out string message, bool setFace, out int uploadFaces);
        public abstract int DelEmps(List<Employee> emps, out string message, out List<String> deletedEmpPins);

        public abstract int ClearAttLog();
        public abstract int SetWorkcode(List<Workcode> workcodes, out string message);
        public abstract int SetSMS(List<VALLATO.Entities.Terminals.Message> messages, out string message);
        public abstract int SetUserSMS(List<Message2Entity> msg2Entity, out string message);


        /// <summary>
        /// Get Serial Number
        /// </summary>
        /// <returns></returns>
        public abstract string GetSN();

       
        public abstract int ClearUsersAndTemplates();//Delete all employees and their associated fingerprints.
        public abstract int ClearUsersTemplates();//Delete all the employee fingerprints.
        #region
        /// <summary>
        /// The default reports 0 without touching the device, and PullSDK keeps the same behaviour.
        /// </summary>
        public virtual int DelTmps(List<Template> tmps)
        {
            return 0;
        }
        #endregion 
        /// <summary>
        /// The default returns an empty array, never null.
        /// </summary>
        public virtual byte[] GetPhoto()
        {
            return new byte[] { };
        }
        /// <summary>
        /// The default reports success without contacting a device. PullSDK overrides it with a
        /// real reboot command.
        /// </summary>
        public virtual bool Reboot()
        { return true; }
        public virtual string GetSDKType()
        {
            return "Null SDK Type";
        }
        public abstract int ClearAdmin();
        /// <summary>
        /// The default returns -1 without contacting a device. PullSDK overrides it to send
        /// IdleMinute.
        /// </summary>
        public virtual int SetFreeTime(int time)
        {
            return -1;
        }
        public abstract int SetDeviceDateFormat(int dateFmt);
        public abstract int ClearAllData();


        public abstract int SetTime();
        /// <summary>
        /// PullSDK leaves this as a no-op that returns 0 with both counts set to 0.
        /// </summary>
        public abstract int uploadEmployeeInfo(Employee emp, List<Template> tmps, List<Template> faces, Boolean setPhoto, out string message,out int uploadFingers, out int uploadFaces);

        /// <summary>
        /// PullSDK returns false from both batch hooks.
        /// </summary>
        public abstract bool BeginBatchUpdate();
        public abstract bool BatchUpdate();
    }
    #region SDK
    /// <summary>
    /// A plain set of on/off switches for a sync run, covering photos, workcodes, user info,
    /// fingerprints, faces, messages and high-rate mode. All default to false.
    /// </summary>
    public class DataSyncOption
    {
        public Boolean syncPhoto { get; set; }
        public Boolean uploadWorkcode { get; set; }
        public Boolean syncUserinformation { get; set; }
        public Boolean syncFingerPrinter { get; set; }
        public Boolean syncFace { get; set; }
        public Boolean useSoftwareData { get; set; }
        public Boolean uploadMessage { get; set; }
        public Boolean highRateMode { get; set; }
    }
    #endregion
}
