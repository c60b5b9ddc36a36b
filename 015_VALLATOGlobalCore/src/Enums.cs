namespace VALLATO.Global.Core
{
    /// <summary>
    /// Numeric values may be stored or returned to callers; keep existing numbers when adding
    /// codes.
    /// </summary>
    public enum ErrorCode
    {
        SAVESUCCEED = 0,
        // The parts spell success, failure, absence and duplication in several ways; each
        // spelling shares the value of its outcome so a result tests the same under any of them.
        Success = SAVESUCCEED,
        SUCCESS = SAVESUCCEED,
        SUCESS = SAVESUCCEED,
        Successful = SAVESUCCEED,
        OK = SAVESUCCEED,
        ERROR_NONE = SAVESUCCEED,
        ErrorNone = SAVESUCCEED,
        OperationRealizationSucceeded = SAVESUCCEED,
        REPEATPIN = 101,
        REPEATCARDNUMBER = 102,
        REPEATID = 103,
        REPEATIP = 104,
        REPEATDOMAIN = 105,
        REPEATNAME = 106,
        REPEATACPRIVILEGE = 107,
        HadAssigned = 108,
        RepeatData = 109,
        DuplicateValues = RepeatData,
        DUPLICATE = RepeatData,
        CreateDuplicateError = RepeatData,
        NameDuplicate = RepeatData,
        ErrorExist = RepeatData,
        CODE_REPEAT = RepeatData,
        CodeRepeat = RepeatData,
        MsgCodeRepeat = RepeatData,
        ERROR_PATH_EXIST = RepeatData,
        DeptCodeExisted = RepeatData,
        WORKCODE_EXIST = RepeatData,
        areaCode_is_exist = RepeatData,
        MsgExisted = 110,
        LockerGroupInUse = MsgExisted,
        UpdateCannotBeCompleteBecauseNrOfItemsNotZero = 111,
        NullObject = 112,

        DataNotExist = 404,
        DataNotFound = DataNotExist,
        NotFound = DataNotExist,
        NotFind = DataNotExist,
        ErrorNotFind = DataNotExist,
        DeptNotFind = DataNotExist,
        NotExisted = DataNotExist,
        NOTEXIST = DataNotExist,
        NOT_EXIST = DataNotExist,
        IS_NOT_EXIST = DataNotExist,
        IdNotExist = DataNotExist,
        EditDataNotExist = DataNotExist,
        RECORD_NOT_EXIST = DataNotExist,
        ERROR_ID_NOT_FOUND = DataNotExist,
        EMPLOYEE_ENTRY_NOT_EXISTED = DataNotExist,
        SAVEFAILED = 999,
        FAILED = SAVEFAILED,
        Failed = SAVEFAILED,
        FAIL = SAVEFAILED,
        FAILURE = SAVEFAILED,
        OperateFail = SAVEFAILED,
        OperationRealizationFailed = SAVEFAILED,
        SAVE_EMPLOYEE_ERROR = SAVEFAILED,
        DBError = SAVEFAILED,
        DatabaseError = SAVEFAILED,
        DataAccessException = SAVEFAILED,
        ERROR_SERVER_ERROR = SAVEFAILED,
        Unknown = SAVEFAILED,
        ErrorUnknown = SAVEFAILED,
        UNKNOW_ERROR = SAVEFAILED,
        UNKOWN_ERROR = SAVEFAILED
    }

    public enum OperationMode
    {
        Salary,
        Hours,
        // A user taken from a device starts in the default mode.
        UserPin = Salary,
        OperationMode_2 = Salary
    }

    public enum TemplateType
    {
        Password = 1,
        FingerPrinter = 2,
        Card = 3,
        ResidentedInDevice = FingerPrinter
    }

    public enum TerminalAction
    {
        Door,
        Alarm,
        NewUser,
        DeleteFinger,
        EnrollFinger,
        EnrollFace,
        Identify,
        WriteAttendanceFromTerminal
    }

    /// <summary>
    /// Starts at 1, so a default (zero) value is not any named status.
    /// </summary>
    public enum TerminalStatus
    {
        Disabled = 1,
        Enabled = 2,

        Disconnected = 3,
        Connected = 4,
        Downloading = 5,
        Alarming = 6,
        DoorOpen = 7,
        DoorClose = 8,
    }

    public enum TerminalOrder
    {
        Enable,
        Disable,
        Connect,
        Disconnect,
        Reboot,
        PowerOff,

        SyncTime,
        SyncData,
        DownloadLogs,
        DownloadAttPhoto,

        OpenDoor,

        OpenSync,
        CloseSync,

        ResetPolicy,
        MergePolicy
    }

    /// <summary>
    /// 485 here refers to the serial link, which the Chinese comments on each member describe.
    /// </summary>
    public enum ST_ErrorCode
    {
        /// <summary>
        /// 正确的
        /// </summary>
        Correct = 0,
        /// <summary>
        /// 没有打开485
        /// </summary>
        NotOpenZKProto = 1,
        /// <summary>
        /// 连接485失败
        /// </summary>
        ConnectZKProtoFailed = 2,
        S_OK = Correct,
        ZKProtocolNotOpen = NotOpenZKProto,
        E_ControlSeverisNotOpened = NotOpenZKProto,
        ConnectToIPFailed = ConnectZKProtoFailed,
        E_Unknown = 3
    }

    /// <summary>
    /// A terminal's stored state; 1 is active.
    /// </summary>
    public enum Terminal_State
    {
        NotActived = 0
    }

    /// <summary>
    /// Values are not sequential; ZPad is 11 and MT100 is 2, so code must cast by value, not
    /// position.
    /// </summary>
    public enum TerminalCategory
    {
        Linux = 1,

        ZPad = 11,

        MT100 = 2
    }

    public enum ScheduleCategory
    {
        Schedule,
        TempSchedule,
        Holiday,
        OFFday
    }

    public enum ShiftCycleType
    {
        ///<summary>
        /// 日
        ///</summary>		
        Day,
        ///<summary>
        /// 周
        ///</summary>		
        Week,
        ///<summary>
        /// 月
        ///</summary>		
        Month
    }

    public enum HolidayCycleType
    {
        ///<summary>
        /// 固定日期模式
        ///</summary>		
        FixedDate,
        /// <summary>
	    /// 周期为年
	    /// </summary>
        CycleYear,
        /// <summary>
	    /// 周期内顺序
	    /// </summary>
        CycleDate,
        Monthly = FixedDate,
        Daily = CycleYear,
        Cycle = CycleDate
    }

    public enum LicenseType
    {
        DEMO,
        PROFESSIONAL,
        ADVANCED,
        NotApproved = -1
    }

    /// <summary>
    /// Member names are language codes; their order defines the underlying integers, so add new
    /// languages at the end.
    /// </summary>
    public enum Languages
    {
        /// <summary>
        /// English
        /// </summary>
        us,
        /// <summary>
        /// Spanish
        /// </summary>
        es,
        /// <summary>
        /// Arabic
        /// </summary>
        ar,
        /// <summary>
        /// French
        /// </summary>
        fr,
        /// <summary>
        /// Vietnam
        /// </summary>
        vn,
        /// <summary>
        /// Russian
        /// </summary>
        ru,
        /// <summary>
        /// Portuguese
        /// </summary>
        pt,
        /// <summary>
        /// Thai
        /// </summary>
        th,
        /// <summary>
        /// Japanese
        /// </summary>
        ja,
        /// <summary>
        /// German
        /// </summary>
        de,
        /// <summary>
        /// Chinese Simplified
        /// </summary>
        zh
    }

    /// <summary>
    /// Values are implicit positions; inserting a member renumbers every later one, breaking any
    /// stored or compared integer.
    /// </summary>
    public enum EnumSecondMenu
    {
        Guide,
        Config,
        EmailSet,
        PlanTask,
        User,
        Role,
        OperatorLog,
        Database,
        Companies,
        Employees,
        PayCode,
        Group,
        Timetable,
        Shifts,
        Schedule,
        ExceptionAssign,
        Calculate,
        DeviceManagement,
        TerminalGroup,
        RealTime,
        DataSync,
        ImportExport,
        workcode,
        Punches,
        Message,
        ACTimezone,
        ACGroup,
        ACUnlockComb,
        UserACPrivilege,
        UploadACPrivilege,
        OpenDoor,
        AccessSettings,
        EmployeeReport,
        AttReport,
        AccessReport,
        SalaryExport,
        Rules,
        PayrollSettings,
        PayDetails,
        SalaryStructure,
        LoanDetails,
        ReimbursementDetails,
        PayrollRecords,
        SalaryReport,
        // Menu flags that modules check under their own names.
        TimeSegment,
        TimezoneAccess,
        BreakSetup,
        EnumCompanyEdit,
        ReportOfSalary,
        Configuration,
        DBManager
    }

    public enum GridType
    {
        Grid,
        Card
    }

    /// <summary>
    /// Implicit values starting at SQLite = 0; reorder only if no stored value depends on them.
    /// </summary>
    public enum DatabaseKind
    {
        SQLite,
        PostgreSQL,
        MSSQL,
        MYSQL,
        MySQL = MYSQL,
        ORACLE
    }

    public enum ReportCategory
    {
        EmployeeReport,
        AttReport,
        AccessReport
    }

    public enum CalendarType
    {
       Normal,
       Iran,
       Arabia,
       Windows = Normal,
       GOR = Normal
    }

    /// <summary>
    /// Starts at 1, so zero is not a valid config type.
    /// </summary>
    public enum ConfigType
    {
        EmailSet = 1, 
        CollectionData = 2,
        AttCalculate = 3,
        SystemOption = 4,
        Email = EmailSet
    }

    public enum RoleType
    {
        Normal,
        Admin,
        System = Admin
    }

    /// <summary>
    /// The seeded pay codes are system codes.
    /// </summary>
    public enum PaycodeType
    {
        System
    }

    /// <summary>
    /// A company's operation mode: 0 is the salary (normal) mode, as Employee.emp_operationmode.
    /// </summary>
    public enum OperateMode
    {
        Normal
    }

    /// <summary>
    /// Company.cmp_paycycle: 0 monthly, as CompanyBLL.GetPayPeriod reads it.
    /// </summary>
    public enum PayCycle
    {
        Month
    }

    /// <summary>
    /// The default shift's cycle: a plan of working days repeated day by day.
    /// </summary>
    public enum WorkOption
    {
        WorkingDay
    }

    public enum CycleTimeUnit
    {
        Day
    }

    public enum PaymentType
    {
        BankTransfer,
        ChequeDD,
        Cash
    }
}
