using System;
using System.ComponentModel;
using App.Summaries;
using Licensing;
using Xunit;

namespace QuaroRen.Tests
{
    public class LicensingTests
    {
        [Fact]
        public void FingerprintIsStableAndFollowsTheSelectedParts()
        {
            string fingerprint = FingerprintProvider.GetFingerprint(true, true, true, true, true, false);
            Assert.Matches("^[0-9A-F]{4}(-[0-9A-F]{4}){7}$", fingerprint);
            Assert.Equal(fingerprint, FingerprintProvider.GetFingerprint(true, true, true, true, true, false));
            Assert.Equal(fingerprint, SummaryBuilder.BuildLockedSummary(true, true, true, true, true, false));
            Assert.NotEqual(fingerprint, FingerprintProvider.GetFingerprint(true, false, false, false, false, false));
            // The same parts in another order of the flags are another selection.
            Assert.Equal(SummaryBuilder.BuildLockedSummary(false, true, false, false, false, false),
                FingerprintProvider.GetFingerprint(false, true, false, false, false, false));
        }

        class SavedKey : LicenseContext
        {
            public string Key;

            public override string GetSavedLicenseKey(Type type, System.Reflection.Assembly resourceAssembly)
            {
                return Key;
            }
        }

        [Fact]
        public void ASavedKeyThatIsNotSignedForThisMachineIsRefused()
        {
            AppLicenseProvider provider = new AppLicenseProvider();
            foreach (string key in new[] { null, "not a key", Convert.ToBase64String(new byte[256]) })
                Assert.Null(provider.GetLicense(new SavedKey { Key = key }, typeof(BackupOperations), null, true));
        }

        [Fact]
        public void BackupDialogIsRefusedWithoutALicenceKey()
        {
            TypeInitializationException refused = Assert.Throws<TypeInitializationException>(() => new BackupOperations(true));
            Assert.IsType<LicenseException>(refused.InnerException);
        }
    }
}
