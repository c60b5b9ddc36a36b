using System.Text;

namespace VALLATO.ZKControl
{
    /// <summary>
    /// The project's push button. Designers give it no text: it takes "&lt;Name&gt;.Text" from the
    /// language table when it is first shown (the key form Language.SetFormLanguage uses), and
    /// its Name split into words when the table has no such key.
    /// </summary>
    public class SimpleButton : DevExpress.XtraEditors.SimpleButton
    {
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (string.IsNullOrEmpty(Text) && !string.IsNullOrEmpty(Name))
            {
                Text = Language.Language.GetLanguageRes().GetString(Name + ".Text", NameToWords(Name));
            }
        }

        /// <summary>
        /// "btnTestConnect" gives "Test Connect": a lower-case prefix is dropped, words split at capitals.
        /// </summary>
        private static string NameToWords(string name)
        {
            int start = 0;
            while (start < name.Length && char.IsLower(name[start]))
            {
                start++;
            }
            if (start == name.Length)
            {
                return name;
            }
            StringBuilder words = new StringBuilder();
            for (int i = start; i < name.Length; i++)
            {
                if (i > start && char.IsUpper(name[i]) && char.IsLower(name[i - 1]))
                {
                    words.Append(' ');
                }
                words.Append(name[i]);
            }
            return words.ToString();
        }
    }
}
