namespace VALLATO.DomainModel.Entities 
{ 
	public class Config 
	{
		/// <summary>
		/// Gets or sets  ID.
		/// </summary>
		public virtual int ID
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  ConfigType.
		/// </summary>
		public virtual short ConfigType
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets  Data.
		/// </summary>
		public virtual byte[] Data
		{
			// The array is neither copied on get nor on set. ConfigType is the only field here
			// that describes its contents.
			get;
			set;
		}
	}
} 
