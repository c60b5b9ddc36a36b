/*
 * ReportTemplate holds an ID, a Title, a ReportID string and the template as raw bytes, each
 * behind a virtual get/set property.
 */
namespace VALLATO.DomainModel.Entities
{
    public class ReportTemplate
    {
        private int _ID;
        
        private string _Title;
        
        private byte[] _Template;
        
        private string _ReportID;

        public ReportTemplate()
        {
        }

        public virtual int ID {
            get {
                return _ID;
            }
            set {
                _ID = value;
            }
        }

        public virtual string Title {
            get {
                return _Title;
            }
            set {
                _Title = value;
            }
        }

        /// <summary>
        /// The getter returns the stored array itself, not a copy, so writing into the returned
        /// bytes changes this object's template.
        /// </summary>
        public virtual byte[] Template {
            get {
                return _Template;
            }
            set {
                _Template = value;
            }
        }

        public virtual string ReportID {
            get {
                return _ReportID;
            }
            set {
                _ReportID = value;
            }
        }
    }
}
