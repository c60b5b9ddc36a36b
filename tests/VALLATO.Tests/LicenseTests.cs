/*
 * Checks that the licence logic falls back to the unlicensed limits of 5 users and 2 devices when
 * no usable licence exists. The three cases are an empty key, no licence file in the start folder,
 * and a file whose content fails the check. The tests change static state and write a file beside
 * the program, so the License collection keeps them from running alongside each other.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VALLATO.Global.Core;
using VALLATO.Permission;
using Xunit;

namespace VALLATO.Tests
{
    [Collection("License")]
    public class LicenseTests
    {
        [Fact]
        public void EmptyLicenseIsRefusedWithUnlicensedLimits()
        {
            // The limits start high so that the assertions show GetLicenseType resetting them
            // itself, rather than seeing values left by another test.
            ZKLicense.limitUsers = 500;
            ZKLicense.limitDevices = 40;
            Assert.Equal(LicenseType.NotApproved, ZKLicense.GetLicenseType(string.Empty, DateTime.Now));
            Assert.Equal(5, ZKLicense.limitUsers);
            Assert.Equal(2, ZKLicense.limitDevices);
        }

        [Fact]
        public void StartWithoutLicenseFileKeepsUnlicensedLimits()
        {
            // This test requires that no licence file is present; a leftover file would make
            // ApplyLicense read it.
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, CommonString.LicenseFile)));
            Program.ApplyLicense();
            Assert.Equal(LicenseType.NotApproved, GlobaVaribles.licenseType);
            Assert.Equal(5, ZKLicense.limitUsers);
            Assert.Equal(2, ZKLicense.limitDevices);
        }

        [Fact]
        public void LicenseFileThatCannotBeCheckedIsRefused()
        {
            string file = Path.Combine(Application.StartupPath, CommonString.LicenseFile);
            // This content is refused by the check, as the assertions below expect.
            File.WriteAllText(file, "ABCDEF-123456-ABCDEF");
            try
            {
                Program.ApplyLicense();
                Assert.Equal(LicenseType.NotApproved, GlobaVaribles.licenseType);
                Assert.Equal(string.Empty, GlobaVaribles.LicenseStr);
                Assert.Equal(5, ZKLicense.limitUsers);
                Assert.Equal(2, ZKLicense.limitDevices);
            }
            finally
            {
                // The file is deleted in finally so that a failed assertion does not leave it
                // behind for the test that expects no file.
                File.Delete(file);
            }
        }
    }
}
