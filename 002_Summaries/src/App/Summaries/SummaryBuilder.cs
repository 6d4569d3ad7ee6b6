/*
 * Builds a hardware fingerprint under the shared instance's lock, turning its cache off first.
 */
namespace App.Summaries
{
using System.Xml.XPath;
using System.Xml.Serialization;

    internal class SummaryBuilder
    {
        public static string BuildLockedSummary(bool c, bool d, bool e, bool k, bool m, bool n)
        {
            // Other code locking SyncRoot cannot interleave with the cache change and the build.
            lock (Licensing.HardwareInfo.Instance.SyncRoot)
            {
                Licensing.HardwareInfo.Instance.SetCacheEnabled(false);
                // e is passed before d.
                return Licensing.HardwareInfo.Instance.BuildFingerprint(c, e, k, d, m, n);
            }
        }

    }
}
