using System.Collections; 
using System.Collections.Generic; 


namespace VALLATO.DomainModel.Entities 
{ 
	/// <summary>
	/// Members are virtual so the mapper can proxy them, as in the other entities. cmp_dateformat
	/// and cmp_timeformat are plain strings, and nothing here checks that they are valid format
	/// patterns.
	/// </summary>
	public class Company 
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
		/// Gets or sets  cmp_code.
		/// </summary>
		public virtual string cmp_code
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_dateformat.
		/// </summary>
		public virtual string cmp_dateformat
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_timeformat.
		/// </summary>
		public virtual string cmp_timeformat
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_name.
		/// </summary>
		public virtual string cmp_name
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_operationmode.
		/// </summary>
		public virtual int cmp_operationmode
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_address1.
		/// </summary>
		public virtual string cmp_address1
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_address2.
		/// </summary>
		public virtual string cmp_address2
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_city.
		/// </summary>
		public virtual string cmp_city
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_state.
		/// </summary>
		public virtual string cmp_state
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_country.
		/// </summary>
		public virtual string cmp_country
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_postal.
		/// </summary>
		public virtual string cmp_postal
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_phone.
		/// </summary>
		public virtual string cmp_phone
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_fax.
		/// </summary>
		public virtual string cmp_fax
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_email.
		/// </summary>
		public virtual string cmp_email
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_logo.
		/// </summary>
		public virtual byte[] cmp_logo
		{
			// The same array is handed out and taken in without copying, so changing its bytes
			// changes the entity's logo. It is null when no logo is stored.
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  cmp_website.
		/// </summary>
		public virtual string cmp_website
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
		/// Both lists start as null on a Company built in code rather than loaded, so check them
		/// before iterating.
		/// </summary>
		public virtual IList<Holiday2Company> holiday2companyList
		{
			get;
			set;
		}
		public virtual IList<Department> departmentList
		{
			get;
			set;
		}
		/// <summary>
		/// This holds a single pay class. Each department carries its own payclass too, and nothing
		/// here ties the two together.
		/// </summary>
		public virtual Payclass payclass
		{
			get;
			set;
		}
	}
} 
