/*
 * Holds display settings attached to a menu. These are names for a data-access and an entity type,
 * two field names with captions and visibility flags, a column width for the first field, and a
 * back reference to the owning Menu, which lists these rows in menuparaList.
 */
namespace VALLATO.Entities.System
{
    public class Menupara
    {
        #region 公共属性
        private int _id;
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The type names are kept as strings, and nothing here resolves them to actual types.
        /// </summary>
        private string _menu_dal_name;
        public virtual string menu_dal_name
        {
            get { return _menu_dal_name; }
            set { _menu_dal_name = value; }
        }

        private string _menu_entity_name;
        public virtual string menu_entity_name
        {
            get { return _menu_entity_name; }
            set { _menu_entity_name = value; }
        }

        private string _field1_name;
        public virtual string field1_name
        {
            get { return _field1_name; }
            set { _field1_name = value; }
        }

        private string _field2_name;
        public virtual string field2_name
        {
            get { return _field2_name; }
            set { _field2_name = value; }
        }

        private string _field1_caption;
        public virtual string field1_caption
        {
            get { return _field1_caption; }
            set { _field1_caption = value; }
        }

        private string _field2_caption;
        public virtual string field2_caption
        {
            get { return _field2_caption; }
            set { _field2_caption = value; }
        }

        private bool _field1_visible;
        public virtual bool field1_visible
        {
            get { return _field1_visible; }
            set { _field1_visible = value; }
        }

        private bool _field2_visible;
        public virtual bool field2_visible
        {
            get { return _field2_visible; }
            set { _field2_visible = value; }
        }

        /// <summary>
        /// Only field1 has a column width in this class; it defaults to zero.
        /// </summary>
        private int _field1_columnwidth;
        public virtual int field1_columnwidth
        {
            get { return _field1_columnwidth; }
            set { _field1_columnwidth = value; }
        }

        /// <summary>
        /// Setting this back reference does not add the row to that menu's menuparaList, so a
        /// caller must set both sides.
        /// </summary>
        private Menu _menu;
        public virtual Menu menu
        {
            get { return _menu; }
            set { _menu = value; }
        }
        #endregion
    }
}
