using System.Collections; 
using System.Collections.Generic; 


namespace VALLATO.DomainModel.Entities 
{ 
	public class CmpGroupItem 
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
		/// Gets or sets  grp_item_id.
		/// </summary>
		public virtual int grp_item_id
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  grp_item_desc.
		/// </summary>
		public virtual string grp_item_desc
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
		/// Gets or sets  cuser1.
		/// </summary>
		public virtual string cuser1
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
		/// This is the back-reference to the owning group. Adding the item to that group's list
		/// does not set it, so set both sides.
		/// </summary>
		public virtual CmpGroup cmp_group
		{
			get;
			set;
		}
		/// <summary>
		/// This list is null until it is assigned or loaded, so check it before iterating.
		/// </summary>
		public virtual IList<Employee> employeeList
		{
			get;
			set;
		}
	}
} 
