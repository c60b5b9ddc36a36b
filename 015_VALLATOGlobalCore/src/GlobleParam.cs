/*
 * Holds process-wide settings and constant tables for the rest of the program. GlobaVaribles keeps
 * plain static fields that any caller reads and writes directly, so a value set in one place, such
 * as the date format or current language, is seen everywhere in the process. Several classes are
 * marked [Serializable] and carry settings: ExportSetting bundles one ExportFileSetting with a
 * list of ExportField entries, and LocalTaskPlan and WDMSSettings each offer an Equals overload
 * that compares every field. The remaining classes hold name and value constants, plus a
 * Reportable attribute that attaches report column metadata to members.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VALLATO.Global.Core
{
    /// <summary>
    /// A local task plan: a startup switch, a recheck switch and an interval in minutes, each a
    /// property over its own backing field. Under [Serializable], runtime formatters write the
    /// private fields by name, so renaming startUpEnable, rCheckEnable or minutesInterval can stop
    /// previously saved data from loading into them.
    /// </summary>
    [Serializable]
    public class LocalTaskPlan
    {
        bool startUpEnable;
        bool rCheckEnable;
        int minutesInterval;
        public bool StartUpEnable
        {
            get { return startUpEnable; }
            set { startUpEnable = value; }
        }
        public bool ReCheckEnable
        {
            get { return rCheckEnable; }
            set { rCheckEnable = value; }
        }
        public int MinutesInterval
        {
            get { return minutesInterval; }
            set { minutesInterval = value; }
        }
        /// <summary>
        /// This overloads object.Equals rather than overriding it, so it runs only when the
        /// argument's static type is LocalTaskPlan; collections and object.Equals calls still
        /// compare references, and GetHashCode is unchanged. It returns true only when all three
        /// properties match, and a null entity throws NullReferenceException when its first
        /// property is read.
        /// </summary>
        public bool Equals(LocalTaskPlan entity)
        {
            if (!(this.StartUpEnable == entity.StartUpEnable && this.ReCheckEnable == entity.ReCheckEnable
                && this.MinutesInterval == entity.MinutesInterval))
                return false;
            return true;
        }
    }

    /// <summary>
    /// On/off feature switches. Each public property reads and writes its own private field, and
    /// all eight are false until set. Unlike the settings classes around it, this one is not marked
    /// [Serializable].
    /// </summary>
    public class FunctionOption
    {
        bool bo;
        bool so;
        bool wo;
        bool eo;
        bool ppo;
        bool sio;
        bool udo;
        bool dapo;
        public bool allowAccessControl { get { return bo; } set { bo = value; } }
        public bool allowShortMessage { get { return so; } set { so = value; } }
        public bool allowWorkcode { get { return wo; } set { wo = value; } }
        public bool allowEmail { get { return eo; } set { eo = value; } }
        public bool allowPushPhoto { get { return ppo; } set { ppo = value; } }
        public bool allowSalaryInterface { get { return sio; } set { sio = value; } }
        public bool allowUDisk { get { return udo; } set { udo = value; } }
        public bool allowDownloadAttPhoto { get { return dapo; } set { dapo = value; } }
    }

    /// <summary>
    /// Privilege action names as strings. ViewReport holds "View" and ConfigInterface holds
    /// "Config", so code that compares against stored strings must use these values, not the member
    /// names.
    /// </summary>
    public class PrivilageNamed
    {
        public const string Select = "Select";
        public const string Update = "Update";
        public const string Delete = "Delete";
        public const string Import = "Import";
        public const string Export = "Export";
        public const string BatchUpdate = "BatchUpdate";
        public const string Assign2Device = "Assign2Device";
        public const string DataSync = "DataSync";
        public const string DownloadPunches = "DownloadPunches";
        public const string AssignEmployee = "AssignEmployee";
        public const string AssignDevice = "AssignDevice";
        public const string SearchTerminal = "SearchTerminal";
        public const string ViewReport = "View";
        public const string Assign = "Assign";
        public const string Search = "Search";
        public const string ConfigInterface = "Config";
        public const string DownloadPhotos = "DownloadPhotos";
        public const string InitialDB = "InitialDB";
        public const string BackupDB = "BackupDB";
        public const string RestoreDB = "RestoreDB";
    }

    /// <summary>
    /// Process-wide static state. The accessors take no lock; obj is a public object that callers
    /// can lock on when they need to coordinate access.
    /// </summary>
    public class GlobaVaribles
    {
        public const string EncryptKey = "CHANGEME";
        
        #region property field
        private static string _MaskStr="0000-00-00";
        public static string MaskStr
        {
            get { return _MaskStr; }
            set { _MaskStr = value; }
        }
        private static string _dateFormatStr = "MM/dd/yyyy";
        public static string DateFormatStr
        {
            get { return _dateFormatStr; }
            set { _dateFormatStr = value; }
        }
        /// <summary>
        /// "HH:mm" is a 24-hour pattern, so 2:05 PM formats as 14:05.
        /// </summary>
        private static string _timeFormatStr = "HH:mm";
        public static string TimeFormatStr
        {
            get { return _timeFormatStr; }
            set { _timeFormatStr = value; }
        }
        private static int _MininumTime = 5;
        public static int MininumTime
        {
            get { return _MininumTime; }
            set { _MininumTime = value; }
        }
        private static bool _DeletePunches = false;
        public static bool DeletePunches
        {
            get { return _DeletePunches; }
            set { _DeletePunches = value; }
        }

        /// <summary>
        /// _CalendType is public as well as its property, so callers can write either one; both
        /// reach the same field.
        /// </summary>
        public static CalendarType _CalendType = CalendarType.Normal; 
        public static CalendarType CalendType
        {
            get { return GlobaVaribles._CalendType; }
            set { GlobaVaribles._CalendType = value; }
        }

        /// <summary>
        /// Day names follow DayOfWeek order with Sunday at 0, so (int)date.DayOfWeek picks the
        /// matching entry; strDaysAbbr keeps the same order.
        /// </summary>
        public static string[] strDays = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };
        public static string[] strDaysAbbr = { "Sun", "Mon", "Tues", "Wed", "Thur", "Fri", "Sat" };

        /// <summary>
        /// Month names are zero-based: month n of a DateTime sits at index n - 1, so March (3) is
        /// strMonths[2]. strMonthsAbbr uses the same positions.
        /// </summary>
        public static string[] strMonths = {"January", "February", "March", "April", "May", "June", "July",
                              "August", "September", "October", "November", "December"};
        public static string[] strMonthsAbbr = { "Jan.", "Feb.", "Mar.", "Apr.", "May.", "Jun.", "Jul.", "Aug.", "Sep.", "Oct.", "Nov.", "Dec." };

        /// <summary>
        /// Six ordinals, with index 0 holding "1st"; any index past 5 is out of range.
        /// </summary>
        public static string[] strMonth = { "1st", "2nd", "3rd", "4th", "5th", "6th" };
               
        /// <summary>
        /// Until it is assigned, licenseType holds DEMO, the enum's zero value; NotApproved is -1
        /// and is never the default.
        /// </summary>
        public static LicenseType licenseType;
        public static string LicenseStr;
        public static bool IsDownloading = false;
        public static bool OpenedRealTimeMonitor = false;
        public static bool IsManagerDB = false;
        public static bool FrmPopupNotifyShowed = false;
        public static bool NeedDistinct = true;
     
        public static bool IsAndroid = false;
        public static object obj = new object();

        public static bool IsFirstStart = false;
        public static bool CheckZKDevice = false;
        /// <summary>
        /// These paths are built once, from the working directory at the moment the class is
        /// initialized, so a later change to Environment.CurrentDirectory does not move them. They
        /// are joined with a backslash separator.
        /// </summary>
        public static string UserPhotoDirectory = Environment.CurrentDirectory + @"\UserPhoto";
        public static string AttPhotoDirectory = Environment.CurrentDirectory + @"\AttPhoto";
        public static bool AutoBackup = false;
        public static int BackupInterval = 1;
        public static string DatabaseBackupDirectory = Environment.CurrentDirectory + @"\DbBackup";
        public static string FontDirectory = Environment.CurrentDirectory + @"\Fonts";
        public static int PushContentsize = 50;
    
        private static string _productName = "HON-EASYTIME.Net";
        public static string ProductName
        {
            get { return _productName; }
            set { _productName = value; }
        }

        /// <summary>
        /// Holds 21 verify-style labels; index 0 is the combined "FP/PW/RF/FACE" entry. Inserting
        /// or reordering labels changes the index of every label after it.
        /// </summary>
        public static string[] VerifyStyles = new string[] { "FP/PW/RF/FACE", "FP", "PIN", "PW", "RF", "FP/PW", "FP/RF", "PW/RF","PIN&FP", "FP&PW",
    "FP&RF", "PW&RF", "FP&PW&RF", "PIN&FP&PW", "FP&RF/PIN","FACE","FACE&FP","FACE&PW","FACE&RF","FACE&FP&RF","FACE&FP&PW"
    };//Verify styles
        /// <summary>
        /// Entry 0 is empty. The entries that follow run from UTC-12:30 to UTC+13:30 in half-hour
        /// steps, with "UTC" standing for zero, so an offset's index is one plus its number of
        /// half-hours above -12:30. For example, UTC-12:00 is at 2, UTC at 26, UTC+08:00 at 42 and
        /// UTC+13:30 at 53, which makes 54 entries in all.
        /// </summary>
        public static List<string> TimeZoneList = new List<string>() { string.Empty, "UTC-12:30", "UTC-12:00", "UTC-11:30", "UTC-11:00", "UTC-10:30", "UTC-10:00", "UTC-09:30", "UTC-09:00", "UTC-08:30", "UTC-08:00", "UTC-07:30", "UTC-07:00", "UTC-06:30", "UTC-06:00", "UTC-05:30", "UTC-05:00", "UTC-04:30", "UTC-04:00", "UTC-03:30", "UTC-03:00", "UTC-02:30", "UTC-02:00", "UTC-01:30", "UTC-01:00", "UTC-00:30", "UTC", "UTC+00:30", "UTC+01:00", "UTC+01:30", "UTC+02:00", "UTC+02:30", "UTC+03:00", "UTC+03:30", "UTC+04:00", "UTC+04:30", "UTC+05:00", "UTC+05:30", "UTC+06:00", "UTC+06:30", "UTC+07:00", "UTC+07:30", "UTC+08:00", "UTC+08:30", "UTC+09:00", "UTC+09:30", "UTC+10:00", "UTC+10:30", "UTC+11:00", "UTC+11:30", "UTC+12:00", "UTC+12:30", "UTC+13:00", "UTC+13:30" };
        /// <summary>
        /// This defaults to us, the first member of Languages.
        /// </summary>
        public static Languages currentLanguage = Languages.us;
        public static bool RTMRunningBackground = false;
        #endregion

        public static int GetPushContentsize()
        {
            return 50;
        }

        static bool up = false;
        public static bool UsePunchState
        {
            get { return up; }
            set { up = value; }
        }

        /// <summary>
        /// SupportEmail and ShowChangedPrompt have no initial value and stay null until something
        /// assigns them.
        /// </summary>
        private static string mSupportEmail;
        public static string SupportEmail
        {
            get { return GlobaVaribles.mSupportEmail; }
            set { GlobaVaribles.mSupportEmail = value; }
        }

        private static string mShowChangedPrompt;
        public static string ShowChangedPrompt
        {
            get { return GlobaVaribles.mShowChangedPrompt; }
            set { GlobaVaribles.mShowChangedPrompt = value; }
        }
    }

    /// <summary>
    /// An attribute that carries report column metadata. Its targets are All and AllowMultiple is
    /// true, so one member may carry several Reportable instances, and Attribute.GetCustomAttribute
    /// then throws AmbiguousMatchException. With no constructor arguments, every value is set by a
    /// named argument; LenFactor defaults to 0 and DefaultShow to false.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class Reportable : Attribute
    {
        string altName;
        int lenFactor;
        bool defShow;
        string relationField;
        string translationName;

        public string AlternateName
        {
            get { return altName; }
            set { altName = value; }
        }
        public int LenFactor
        {
            get { return lenFactor; }
            set { lenFactor = value; }
        }
        public bool DefaultShow
        {
            get { return defShow; }
            set { defShow = value; }
        }
        public string RelationField
        {
            get { return relationField; }
            set { relationField = value; }
        }
        public string TranslationName
        {
            get { return translationName; }
            set { translationName = value; }
        }
    }

    /// <summary>
    /// ColumnWidth is stored as a string, so any numeric use needs parsing and an empty or null
    /// width has to be handled there.
    /// </summary>
    [Serializable]
    public class SelectedColumnInfo
    {
        private string _columnName;

        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }
        private string _columnWidth;

        public string ColumnWidth
        {
            get { return _columnWidth; }
            set { _columnWidth = value; }
        }
    }

    /// <summary>
    /// One column of an export layout. The four int properties default to 0 and the five strings to
    /// null. The lowercase property names are the public surface, so any code or stored data keyed
    /// on those names depends on their exact spelling.
    /// </summary>
    [Serializable]
    public class ExportField
    {
        int fieldIdx;
        int fieldCharIdx;
        int dateFormatIdx;
        int timeFormatIdx;
        string cap;
        string fieldn;
        string fmata;
        string insyb;
        string outsyb;

        public int fieldIndex
        {
            get { return fieldIdx; }
            set { fieldIdx = value; }
        }

        public int fieldCharIndex
        {
            get { return fieldCharIdx; }
            set { fieldCharIdx = value; }
        }

        public int dateFormatIndex
        {
            get { return dateFormatIdx; }
            set { dateFormatIdx = value; }
        }

        public int timeFormatIndex
        {
            get { return timeFormatIdx; }
            set { timeFormatIdx = value; }
        }        

        public string caption
        {
            get { return cap; }
            set { cap = value; }
        }

        public string fieldname
        {
            get { return fieldn; }
            set { fieldn = value; }
        }

        public string format
        {
            get { return fmata; }
            set { fmata = value; }
        }

        public string inSymbol
        {
            get { return insyb; }
            set { insyb = value; }
        }

        public string outSymbol
        {
            get { return outsyb; }
            set { outsyb = value; }
        }
    }

    /// <summary>
    /// Export file settings. fileExtensionIndex and fileExtension are held separately, and nothing
    /// in this class keeps them consistent with each other; filedSeparatorIndex is spelled as it
    /// stands.
    /// </summary>
    [Serializable]
    public class ExportFileSetting
    {
        string filepa;
        string filenamefmt;
        int fileexindex;
        string fileii;
        int filedSepIndex;
        
        public string filePath
        {
            get { return filepa; }
            set { filepa = value; }
        }

        public string fileNameFormat
        {
            get { return filenamefmt; }
            set { filenamefmt = value; }
        }

        public int fileExtensionIndex
        {
            get { return fileexindex; }
            set { fileexindex = value; }
        }

        public string fileExtension
        {
            get { return fileii; }
            set { fileii = value; }
        }

        public int filedSeparatorIndex
        {
            get { return filedSepIndex; }
            set { filedSepIndex = value; }
        }
    }

    /// <summary>
    /// Pairs one ExportFileSetting with an ordered list of ExportField entries. Both start null, so
    /// callers must assign exportFieldList before adding to it and must check exportFile before
    /// reading through it.
    /// </summary>
    [Serializable]
    public class ExportSetting
    {
        ExportFileSetting exportFil;
        List<ExportField> exportFieldLis;
        
        public ExportFileSetting exportFile
        {
            get { return exportFil; }
            set { exportFil = value; }
        }

        public List<ExportField> exportFieldList
        {
            get { return exportFieldLis; }
            set { exportFieldLis = value; }
        }
    }

    /// <summary>
    /// Shared literal values. InvalidInput is a static array rather than a const, so any caller can
    /// change its contents at run time.
    /// </summary>
    public class CommonString
    {
        public const string DollarTag = "$";

        public const string PoingString = ".";

        public const string CommaString = ",";

        public const char CommaChar = ',';

        public const char DivideChar = '/';

        public const string equal_str = "=";

        public static char[] InvalidInput = { ';' };

        public const string Prefix_pc = "pc_";

        public const string ProductName = "ZKTime.Net";
        public const string MinusString = "-";

        public const string Finger = "picEdtFinger";

        public const string SMTP = "smtp";

        /// <summary>
        /// Template-type and algorithm codes are strings, so they match with string equality: "9"
        /// is not "09". The TEMPLATETYPE and ALGORITHM constants share the values "9" and "10".
        /// </summary>
        public const string FACE_TEMPLATETYPE = "99";
        public const string TEMPLATETYPE9 = "9";
        public const string TEMPLATETYPE10 = "10";

        public const string ALGORITHM9 = "9";
        public const string ALGORITHM10 = "10";
        public const string ALGORITHM50 = "50";

        public const string CHECKEDFIELD = "IsSelect";
        public const string UNDERLINE = "_";
        /// <summary>
        /// The two attendance-log names start with "*", which makes them wildcard patterns when
        /// given to a file search, so "*_attlog.dat" matches any name that ends in "_attlog.dat".
        /// The other file names are exact.
        /// </summary>
        public const string EntryAttlogFileName = "*AttEncryptLog.dat";
        public const string AttlogFileName = "*_attlog.dat";
        public const string UserInfoFieName = "user.dat";
        public const string Template9FieName = "template.dat";
        public const string Template10FieName = "template.fp10.1";
        public const string UDataFileName = "udata.dat";
        public const string SMSFileName = "sms.dat";
        public const string FaceFileName = "ssrface.dat";
        public const string LicenseFile = "License.lic";

        public const string LeftSlash = "\\";

        public const char EnterCharacter = '\n';

        public const char TabCharacter = '\t';

        /// <summary>
        /// The leading and trailing backslashes let this value sit between a base directory and a
        /// file name with no extra separator.
        /// </summary>
        public const string MsgTmp = "\\Resources\\MsgTemplate\\";
    }

    /// <summary>
    /// Connection settings for a WDMS server: an auto-sync value, an IP, a port, a client alias and
    /// a connect timeout, each a property over its own backing field.
    /// </summary>
    [Serializable]
    public class WDMSSettings
    {
        int wdmsAutodatasync;
        string wdmsIP;
        int wdmsPort;
        string clientAlias;
        int connectTimeout;

        public int WDMSAutodatasync
        {
            get { return wdmsAutodatasync; }
            set { wdmsAutodatasync = value; }
        }

        public string WDMSIP
        {
            get { return wdmsIP; }
            set { wdmsIP = value; }
        }

        public int WDMSPort
        {
            get { return wdmsPort; }
            set { wdmsPort = value; }
        }

        public string ClientAlias
        {
            get { return clientAlias; }
            set { clientAlias = value; }
        }

        public int ConnectTimeout
        {
            get { return connectTimeout; }
            set { connectTimeout = value; }
        }

        /// <summary>
        /// Compares all five properties. WDMSIP and ClientAlias use string ==, which is ordinal and
        /// case-sensitive, so "Host" differs from "host". Like LocalTaskPlan.Equals, this is an
        /// overload, and a null entity throws NullReferenceException.
        /// </summary>
        public bool Equals(WDMSSettings entity)
        {
            if (!(
                this.WDMSAutodatasync == entity.WDMSAutodatasync
                && this.WDMSIP == entity.WDMSIP
                && this.WDMSPort == entity.WDMSPort
                && this.ClientAlias == entity.ClientAlias
                && this.ConnectTimeout == entity.ConnectTimeout)) 
                return false;
            return true;
        }
    }

    /// <summary>
    /// Const strings are copied into every assembly that compiles against them, so a changed value
    /// reaches other assemblies only when they are rebuilt.
    /// </summary>
    public class VALLATOAssemblyInfo
    {
        public const string AssemblyCompany = "HoneyWell Inc.";
        public const string AssemblyCopyright = "Copyright (c) 2014-2024 HoneyWell Inc.";
        public const string MarketingVersion = "v2014 vol 3";
        public const string SatelliteContractVersion = "3.0.0.0";
        public const string Version = "3.1.0.2";
        public const string FileVersion = "3.1.0.2";
        public const string VersionShort = "3.0";
        public const string VirtDirSuffix = @"_v3_0";
        public const string WDMSProtocolVer = "2.0.0";
        public const string WDMSFileVer = "2.0.0";
    }
}
