using System; 


namespace VALLATO.DomainModel.Entities 
{ 
	/// <summary>
	/// att_date is a non-nullable DateTime, so a row whose date was never set reads as
	/// DateTime.MinValue rather than null.
	/// </summary>
	public class DayDetails 
	{ 
		/// <summary>
		/// Gets or sets  id.
		/// </summary>
		public virtual int id
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  att_date.
		/// </summary>
		public virtual DateTime att_date
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  sortindex.
		/// </summary>
		public virtual int sortindex
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  checkin.
		/// </summary>
		public virtual DateTime? checkin
		{
			// Each punch is nullable. Null means no punch was recorded, which is different from a
			// punch at midnight.
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  lunchin.
		/// </summary>
		public virtual DateTime? lunchin
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  lunchout.
		/// </summary>
		public virtual DateTime? lunchout
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  breakin.
		/// </summary>
		public virtual DateTime? breakin
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  breakout.
		/// </summary>
		public virtual DateTime? breakout
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  checkout.
		/// </summary>
		public virtual DateTime? checkout
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  hours.
		/// </summary>
		public virtual DateTime? hours
		{
			// hours, worked and roundworked are typed DateTime? rather than TimeSpan, so each
			// value also carries a date part. They are null when unset.
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  worked.
		/// </summary>
		public virtual DateTime? worked
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  roundedin.
		/// </summary>
		public virtual DateTime? roundedin
		{
			// roundedin and roundedout sit beside checkin and checkout, so applying rounding
			// leaves the raw punches untouched.
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  roundedout.
		/// </summary>
		public virtual DateTime? roundedout
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  roundworked.
		/// </summary>
		public virtual DateTime? roundworked
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  iuser1.
		/// </summary>
		public virtual int iuser1
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  iuser2.
		/// </summary>
		public virtual int iuser2
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  iuser3.
		/// </summary>
		public virtual int iuser3
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cuser1.
		/// </summary>
		public virtual string cuser1
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cuser2.
		/// </summary>
		public virtual string cuser2
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cuser3.
		/// </summary>
		public virtual string cuser3
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  remark.
		/// </summary>
		public virtual string remark
		{
			get;
			set;
		}
		/// <summary>
		/// shift, workcode and employee are plain references with no separate id fields here, so
		/// the owner is only known once they are set or loaded.
		/// </summary>
		public virtual Shift shift
		{
			get;
			set;
		}
		public virtual Workcode workcode
		{
			get;
			set;
		}
		public virtual Employee employee
		{
			get;
			set;
		}
	}
} 
