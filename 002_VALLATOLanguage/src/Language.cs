/*
 * Loads translated UI text from a .resx file chosen by the current UI culture and applies it to
 * Windows Forms controls. On first use, the static Language class reads a custom configuration
 * section that maps culture names to file suffixes, then builds a ResourcesManagement from
 * Resources\Resource<suffix>.resx under the startup folder. If loading fails, it falls back to an
 * empty table. ResourcesManagement copies the resource entries into a string dictionary, and
 * ApplyResources sets a Text or Caption property through reflection. The report preview table is
 * loaded lazily and cached separately from the main table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;
using System.Globalization;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;

namespace VALLATO.Language
{
    public static class Language
    {
        private static string LanguageSectionName = "VALLATOLanguage";
        /// <summary>
        /// Replaced in the static constructor, and it may become null when the section is missing
        /// or cannot be read; every lookup below checks for null.
        /// </summary>
        private static LanguageSection language = new LanguageSection();
        /// <summary>
        /// Cached main table shared by SetFormLanguage and SetLanguage; ReGetLanguageRes swaps it
        /// out.
        /// </summary>
        private static ResourcesManagement crm = null;
        private static ResourcesManagement reportPriviewcrm = null;

        /// <summary>
        /// The settings must be read before the resources, because GetResourceFileString consults
        /// language to choose the file name.
        /// </summary>
        static Language()
        {
            language = GetLanguageSetting();
            crm = GetLanguageRes();
        }

        private static LanguageSection GetLanguageSetting()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            LanguageSection mysection = null;

            try
            {
                mysection = config.GetSection(LanguageSectionName) as LanguageSection;
            }
            catch (Exception ex)
            {
                Log.LogHelper.Error(ex.Message, ex);
                mysection = null;
            }

            return mysection;
        }

        public static ResourcesManagement GetLanguageRes()
        {
            if (crm != null)
                return crm;

            try
            {
                string resourceFile = GetResourceFileString("Resource");
                crm = new ResourcesManagement(string.Format("{0}\\Resources\\{1}.resx", System.Windows.Forms.Application.StartupPath, resourceFile));
            }
            catch (Exception ex)
            {
                Log.LogHelper.Error(ex.Message, null);
                // After a failed load the UI culture is forced to en-US and an empty table is
                // used, so GetString returns its defaults and ApplyResources leaves controls
                // unchanged.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                crm = new ResourcesManagement();
            }

            return crm;
        }

        /// <summary>
        /// Builds the file name from a prefix plus a suffix. For example, with UI culture "de-DE"
        /// and a Settings entry de-DE=DE, the result is "ResourceDE". With no matching entry, the
        /// section's default value is appended. With no section, the result is "ResourceUS".
        /// </summary>
        private static string GetResourceFileString(string additionString)
        {
            string strReturn = additionString;
            string lan = Thread.CurrentThread.CurrentUICulture.Name;

            if (language == null)
                return additionString + "US";

            foreach (KeyValueConfigurationElement kv in language.Settings)
            {
                if (lan == kv.Key)
                {
                    strReturn += kv.Value;
                    break;
                }
            }

            if (strReturn == additionString)
            {
                strReturn += language.DefaultLan;
            }

            return strReturn;
        }

        /// <summary>
        /// Reverse lookup that returns the culture name whose configured suffix, lowercased, equals
        /// label. Only the suffix is lowercased, so label must already be lowercase. For example,
        /// "de" matches de-DE=DE and returns "de-DE". With no match or no section, the result is
        /// "en-US".
        /// </summary>
        public static string GetCultureInfo(string label)
        {
            string strReturn = "en-US";

            if (language == null)
                return strReturn;

            foreach (KeyValueConfigurationElement kv in language.Settings)
            {
                if (label == kv.Value.ToLower())
                {
                    strReturn = kv.Key;
                    break;
                }
            }

            return strReturn;
        }

        public static ResourcesManagement GetReportPreviewLanguageRes()
        {
            if (reportPriviewcrm != null)
                return reportPriviewcrm;

            try
            {
                string currentLanguage = Thread.CurrentThread.CurrentUICulture.IetfLanguageTag;
                string resourceFile = GetResourceFileString("ReportPreviewResource");
                reportPriviewcrm = new ResourcesManagement(string.Format("{0}\\Resources\\{1}.resx", System.Windows.Forms.Application.StartupPath, resourceFile));
            }
            catch (Exception ex)
            {
                // Unlike the main table, a failure here leaves the thread's UI culture as it is.
                Log.LogHelper.Error(ex.Message, null);
                reportPriviewcrm = new ResourcesManagement();
            }

            return reportPriviewcrm;
        }

        /// <summary>
        /// Walks the control tree depth first and translates each child before the control that
        /// contains it. Controls of the listed grid and editor types are skipped by full type name,
        /// together with all of their children.
        /// </summary>
        private static void SetLanguage(Control.ControlCollection cc)
        {
            if (crm != null)
            {
                foreach (Control c in cc)
                {
                    if (c.GetType().ToString() == "DevExpress.XtraGrid.GridControl")
                    {
                        continue;
                    }
                    if (c.GetType().ToString() == "DevExpress.XtraEditors.TextEdit")
                        continue;
                    if (c.GetType().ToString() == "DevExpress.XtraEditors.PictureEdit")
                        continue;
                    if (c.GetType().ToString() == "DevExpress.XtraEditors.TextBoxMaskBox")
                        continue;
                    if (c.GetType().ToString() == "DevExpress.XtraEditors.DateEdit")
                        continue;
                    if (c.HasChildren)
                        SetLanguage(c.Controls);

                    crm.ApplyResources(c, c.Name);
                }
            }
        }

        /// <summary>
        /// Translates the form's own text first, then its descendants. It relies on crm having been
        /// set by the static constructor or by ReGetLanguageRes.
        /// </summary>
        public static void SetFormLanguage(Form frm)
        {
            crm.ApplyResources(frm, frm.Name);
            SetLanguage(frm.Controls);
        }

        /// <summary>
        /// Rebuilds the main table without using the cache, for example after CurrentUICulture
        /// changes. Forms that are already open keep their text until SetFormLanguage runs on them
        /// again.
        /// </summary>
        public static ResourcesManagement ReGetLanguageRes()
        {
            try
            {
                string resourceFile = GetResourceFileString("Resource");
                crm = new ResourcesManagement(string.Format("{0}\\Resources\\{1}.resx", System.Windows.Forms.Application.StartupPath, resourceFile));
            }
            catch (Exception ex)
            {
                Log.LogHelper.Error(ex.Message, null);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                crm = new ResourcesManagement();
            }

            return crm;
        }
    }

    /// <summary>
    /// Expects a "default" attribute and a "Settings" collection of key/value entries, where each
    /// key is a culture name and each value is a file suffix.
    /// </summary>
    public class LanguageSection : ConfigurationSection
    {
        private const string defaultString = "default";
        private const string settingsString = "Settings";

        [ConfigurationProperty(defaultString)]
        public string DefaultLan
        {
            get { return this[defaultString].ToString(); }
            set { this[defaultString] = value; }
        }

        [ConfigurationProperty(settingsString, IsRequired = false, IsDefaultCollection = false)]
        public KeyValueConfigurationCollection Settings
        {
            get { return (KeyValueConfigurationCollection)this[settingsString]; }
            set { this[settingsString] = value; }
        }
    }

    public class ResourcesManagement
    {
        private Dictionary<string, string> list = null;

        /// <summary>
        /// Copies every entry with a non-null value into the dictionary as text via ToString. A key
        /// that appears twice makes Dictionary.Add throw.
        /// </summary>
        public ResourcesManagement(string path)
        {
            ResXResourceReader reader = new ResXResourceReader(path);
            IDictionaryEnumerator idict = reader.GetEnumerator();
            list = new Dictionary<string, string>();

            while (idict.MoveNext())
            {
                if (idict.Value != null)
                {
                    list.Add(idict.Key.ToString(), idict.Value.ToString());
                }
            }

            reader.Close();
        }

        public ResourcesManagement()
        {
            list = new Dictionary<string, string>();
        }

        /// <summary>
        /// Returns defaultvalue when name is null or not present in the table.
        /// </summary>
        public string GetString(string name, string defaultvalue = "")
        {
            string strReturn = defaultvalue;
            if (name == null) return strReturn;

            if (list.ContainsKey(name))
            {
                list.TryGetValue(name, out strReturn);
            }

            return strReturn;
        }

        /// <summary>
        /// Looks up "&lt;objectValue&gt;.Text", or "&lt;objectValue&gt;.Caption" only when the type
        /// has no Text property. For example, a control named btnOk reads "btnOk.Text". A missing
        /// key leaves the property unchanged.
        /// </summary>
        public void ApplyResources(object value, string objectValue)
        {
            Type type = value.GetType();
            PropertyInfo prop = type.GetProperty("Text");
            PropertyInfo prop2 = type.GetProperty("Caption");
            string strReturn = string.Empty;

            if (prop != null)
            {
                if (list.ContainsKey(objectValue + "." + prop.Name))
                {
                    list.TryGetValue(objectValue + "." + prop.Name, out strReturn);
                    prop.SetValue(value, strReturn, null);
                }
            }
            else if (prop2 != null)
            {
                if (list.ContainsKey(objectValue + "." + prop2.Name))
                {
                    list.TryGetValue(objectValue + "." + prop2.Name, out strReturn);
                    prop2.SetValue(value, strReturn, null);
                }
            }
        }
    }
}
