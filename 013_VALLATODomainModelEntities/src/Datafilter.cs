using System.Collections; 
using System.Collections.Generic; 


namespace VALLATO.DomainModel.Entities 
{ 
	/// <summary>
	/// Members are virtual so the mapper can proxy them. data_ranger is free text, and this type
	/// neither parses nor checks it.
	/// </summary>
	public class Datafilter 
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
		/// Gets or sets  datafilter_desc.
		/// </summary>
		public virtual string datafilter_desc
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  data_ranger.
		/// </summary>
		public virtual string data_ranger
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
		/// This list is null until it is assigned or loaded. Replacing it swaps the whole
		/// collection rather than merging into it.
		/// </summary>
		public virtual IList<Roledatafilter> role_datafilterList
		{
			get;
			set;
		}
	}
} 
