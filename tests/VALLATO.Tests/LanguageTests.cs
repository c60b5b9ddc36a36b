using VALLATO.Language;
using Xunit;

namespace VALLATO.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void KeyInResourceFileGivesItsEnglishText()
        {
            ResourcesManagement crm = Language.Language.GetLanguageRes();
            Assert.Equal("VALLATO Time Attendance", crm.GetString("FrmMain.Text"));
        }

        [Fact]
        public void MissingKeyGivesTheDefault()
        {
            ResourcesManagement crm = Language.Language.GetLanguageRes();
            Assert.Equal("fallback", crm.GetString("NoSuchKeyAnywhere", "fallback"));
            Assert.Equal("", crm.GetString(null));
        }
    }
}
