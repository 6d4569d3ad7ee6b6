/*
 * Builds a hardware fingerprint from the chosen components on the shared HardwareInfo instance,
 * with caching switched off.
 */
using Licensing;

namespace Licensing
{
    class FingerprintProvider
    {
        public static string GetFingerprint(bool cpu, bool network, bool bios, bool board, bool disk, bool video)
        {
            bool useCache = false;
            string result;
            // Holding SyncRoot keeps the cache change and the build together against other threads
            // that lock it.
            lock ((HardwareInfo.Instance.SyncRoot))
            {
                HardwareInfo.Instance.SetCacheEnabled(useCache);
                // Flags are passed in a different order from this method's parameters.
                result = HardwareInfo.Instance.BuildFingerprint(cpu, bios, board, network, disk, video);
            }
            return result;
        }
    }
}
