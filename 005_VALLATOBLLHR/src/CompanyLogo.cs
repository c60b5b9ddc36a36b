/*
 * Holds one Company in a static field for report headers. The static constructor loads the first
 * company returned by CompanyBLL.GetAllCompany. CompanyBLL.UpdateCompany replaces it after a
 * successful save. Get reads the name and logo from it.
 */
using System.Linq;
using System.Drawing;
using VALLATO.Entities.HR;
using VALLATO.Global.Utilities;

namespace VALLATO.BLL.HR
{
    public class CompanyLogo
    {
        static Company cmp = null;
        static CompanyLogo()
        {
            cmp = null;
            CompanyBLL cbll = new CompanyBLL();
            var cl = cbll.GetAllCompany();
            if (cl.Count>0)
            {
                cmp = cl.First();
            }
        }

        public static Company UpdateCompany
        {
            get { return cmp; }

            set { cmp = value; }
        }
        public static void  Get(out string companyName , out Image cmpLogo,out bool showLogo)
        {
             companyName = string.Empty;            
             cmpLogo = null;
             showLogo = false;
            // The out values are set before the try. If converting the logo bytes throws, the name
            // and flag are already filled and the logo stays null.
            try
            {
                if (cmp != null)
                {
                    companyName = cmp.cmp_name;     
                    showLogo =cmp.cmp_showlogoInreport;
                    if ( cmp.cmp_showlogoInreport)
                        cmpLogo = ImageConvertor.FromBytes(cmp.cmp_logo);
                    else
                        cmpLogo = null;
                    
               }
            }
            catch {
              
             }
        }
    }
}
