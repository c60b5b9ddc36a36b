/*
 * Records an employee PIN together with a zone id and a terminal id as plain integers, plus
 * reserved slots and a remark. Unlike EmployeeZone, it refers to the zone by number rather than by
 * a Zone object, so reading it never touches Zone or Employee objects.
 */
namespace VALLATO.DomainModel.Entities
{
    public class DeletedEmployee
    {
	    private int _id;
	    /// <summary>
	    /// The PIN is an int, so any leading zeros in a PIN are not kept.
	    /// </summary>
	    private int _emp_pin;
	    /// <summary>
	    /// zone_id and terminal_id are raw numbers with 0 as the unset default. Nothing here checks
	    /// that they match an existing zone or terminal.
	    /// </summary>
	    private int _zone_id;
	    private int _terminal_id;
	    private int _iuser1;
	    private int _iuser2;
	    private int _iuser3;
	    private string _cuser1;
	    private string _cuser2;
	    private string _cuser3;
	    private string _remark;
		
		

        /// <summary>
        /// Leaves every number at 0 and every string at null.
        /// </summary>
        public DeletedEmployee() { }
        /// <summary>
        /// 员工记录的流水号
        /// </summary>
        public virtual int id {
		    get{ return _id; }
		    set{ _id = value; }
	    }
        /// <summary>
        /// 员工PIN
        /// </summary>
        public virtual int emp_pin {
		    get{ return _emp_pin; }
		    set{ _emp_pin = value; }
	    }
        /// <summary>
        /// 区域ID
        /// </summary>
        public virtual int zone_id
        {
		    get{ return _zone_id; }
		    set{ _zone_id = value; }
	    }
        /// <summary>
        /// 地点ID
        /// </summary>
        public virtual int terminal_id {
		    get{ return _terminal_id; }
		    set{ _terminal_id = value; }
	    }
	    /// <summary>
	    /// 整型预留字段1
	    /// </summary>
	    public virtual int iuser1{
		    get{ return _iuser1; }
		    set{ _iuser1 = value; }
	    }
	    /// <summary>
	    /// 整型预留字段2
	    /// </summary>
	    public virtual int iuser2{
		    get{ return _iuser2; }
		    set{ _iuser2 = value; }
	    }
	    /// <summary>
	    /// 整型预留字段3
	    /// </summary>
	    public virtual int iuser3{
		    get{ return _iuser3; }
		    set{ _iuser3 = value; }
	    }
	    /// <summary>
	    /// 字符预留字段1
	    /// </summary>
	    public virtual string cuser1{
		    get{ return _cuser1; }
		    set{ _cuser1 = value; }
	    }
	    /// <summary>
	    /// 字符预留字段2
	    /// </summary>
	    public virtual string cuser2{
		    get{ return _cuser2; }
		    set{ _cuser2 = value; }
	    }
	    /// <summary>
	    /// 字符预留字段3
	    /// </summary>
	    public virtual string cuser3{
		    get{ return _cuser3; }
		    set{ _cuser3 = value; }
	    }
	    /// <summary>
	    /// 备注
	    /// </summary>
	    public virtual string remark {
		    get{ return _remark; }
		    set{ _remark = value; }
	    }
    }
}
