using System.Collections; 
using System.Collections.Generic; 


namespace VALLATO.DomainModel.Entities 
{ 
	/// <summary>
	/// Every member is virtual so a mapper can subclass this type to build lazy-loading proxies,
	/// and a non-virtual member would not be intercepted. Integers default to zero and strings to
	/// null until they are set or loaded.
	/// </summary>
	public class CmpGroup 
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
		/// Gets or sets  group_code.
		/// </summary>
		public virtual int group_code
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  group_name.
		/// </summary>
		public virtual string group_name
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
		/// This list is null, not empty, until it is assigned or loaded. Each item points back
		/// through its cmp_group, and nothing here keeps the two sides in step.
		/// </summary>
		public virtual IList<CmpGroupItem> cmp_groupitemList
		{
			get;
			set;
		}
	}
} 
