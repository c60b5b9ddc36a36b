/*
 * Stores display settings tied to one Menu through the menu reference. Two strings, menu_dal_name
 * and menu_entity_name, are kept as given. Two numbered field slots each carry a name, a grid
 * column caption and a visibility flag, and there is one column width. Every member is a plain
 * field behind a virtual property. Nothing here checks that field1_name or field2_name match real
 * members, so that check belongs to whatever reads them.
 */
namespace VALLATO.DomainModel.Entities
{
    public class Menupara
    {
	    private int _id;
	    /// <summary>
	    /// Both names are free strings that start null.
	    /// </summary>
	    private string _menu_dal_name;
	    private string _menu_entity_name;
	    /// <summary>
	    /// Field names and captions are independent strings, so a caption can be set while its name
	    /// is still null.
	    /// </summary>
	    private string _field1_name;
	    private string _field2_name;
	    private string _field1_caption;
	    private string _field2_caption;
	    /// <summary>
	    /// Both flags start false, so a newly built Menupara marks both columns not visible until
	    /// they are set true.
	    /// </summary>
	    private bool _field1_visible;
	    private bool _field2_visible;
	    /// <summary>
	    /// One width value, stored as given, including 0 or a negative number.
	    /// </summary>
	    private int _field1_columnwidth;
	    /// <summary>
	    /// The int slots iuser1 to iuser3 start at 0 and the string slots cuser1 to cuser3 start at
	    /// null. Nothing in this class reads them.
	    /// </summary>
	    private int _iuser1;
	    private int _iuser2;
	    private int _iuser3;
	    private string _cuser1;
	    private string _cuser2;
	    private string _cuser3;
	    private string _remark;		
        /// <summary>
        /// The owning Menu, null until set.
        /// </summary>
        private Menu _menu;

        public Menupara() { }

        /// <summary>
        /// 流水号
        /// </summary>
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 窗体选项
        /// </summary>
        public virtual string menu_dal_name
        {
            get { return _menu_dal_name; }
            set { _menu_dal_name = value; }
        }
        /// <summary>
        /// 窗体选项
        /// </summary>
        public virtual string menu_entity_name
        {
            get { return _menu_entity_name; }
            set { _menu_entity_name = value; }
        }
        public virtual string field1_name
        {
            get { return _field1_name; }
            set { _field1_name = value; }
        }
        public virtual string field2_name
        {
            get { return _field2_name; }
            set { _field2_name = value; }
        }
        /// <summary>
        /// Grid列标题1
        /// </summary>
        public virtual string field1_caption
        {
            get { return _field1_caption; }
            set { _field1_caption = value; }
        }
        /// <summary>
        /// Grid列标题2
        /// </summary>
        public virtual string field2_caption
        {
            get { return _field2_caption; }
            set { _field2_caption = value; }
        }
        /// <summary>
        /// Grid列是否可见1
        /// </summary>
        public virtual bool field1_visible
        {
            get { return _field1_visible; }
            set { _field1_visible = value; }
        }
        /// <summary>
        /// Grid列是否可见2
        /// </summary>
        public virtual bool field2_visible
        {
            get { return _field2_visible; }
            set { _field2_visible = value; }
        }
        /// <summary>
        /// Grid列宽度
        /// </summary>
        public virtual int field1_columnwidth
        {
            get { return _field1_columnwidth; }
            set { _field1_columnwidth = value; }
        }
        public virtual int iuser1
        {
            get { return _iuser1; }
            set { _iuser1 = value; }
        }
        public virtual int iuser2
        {
            get { return _iuser2; }
            set { _iuser2 = value; }
        }
        public virtual int iuser3
        {
            get { return _iuser3; }
            set { _iuser3 = value; }
        }
        public virtual string cuser1
        {
            get { return _cuser1; }
            set { _cuser1 = value; }
        }
        public virtual string cuser2
        {
            get { return _cuser2; }
            set { _cuser2 = value; }
        }
        public virtual string cuser3
        {
            get { return _cuser3; }
            set { _cuser3 = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// The setter replaces the reference without touching the Menu object.
        /// </summary>
        public virtual Menu menu
        {
            get { return _menu; }
            set { _menu = value; }
        }
    }
}
