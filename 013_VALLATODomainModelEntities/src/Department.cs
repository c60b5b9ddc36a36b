using System.Collections; 
using System.Collections.Generic; 
using System; 


namespace VALLATO.DomainModel.Entities 
{ 
	/// <summary>
	/// Only this entity is marked serializable. Binary serialization follows every non-null
	/// reference, so company, payclass, schedule and the employees go along, and their types must
	/// be serializable as well.
	/// </summary>
	[Serializable]
	public class Department 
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
		/// Gets or sets  dept_code.
		/// </summary>
		public virtual int dept_code
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  dept_name.
		/// </summary>
		public virtual string dept_name
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  dept_parentcode.
		/// </summary>
		public virtual int dept_parentcode
		{
			// The parent is held as a plain code, not a Department reference, and reads as 0 when
			// unset.
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  dept_operationmode.
		/// </summary>
		public virtual int dept_operationmode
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
		/// This is declared long, unlike the int codes, so values above 2147483647 fit.
		/// </summary>
		public virtual long middleware_id
		{
			get;
			set;
		}

		public virtual IList<Employee> employeeList
		{
			get;
			set;
		}
		
		public virtual Schedule schedule
		{
			get;
			set;
		}
		public virtual Payclass payclass
		{
			get;
			set;
		}
		public virtual Company company
		{
			get;
			set;
		}
	}
} 
