namespace QuaroRen.Properties
{
    /// <summary>
    /// The program's settings. The start sets the connection string of the open database here,
    /// and the typed table adapters connect with it.
    /// </summary>
    internal sealed class Settings
    {
        private static readonly Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        public string QuaroRenConnectionString { get; set; }
    }
}
