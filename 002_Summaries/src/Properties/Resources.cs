namespace PellaVex.Properties
{
    /// <summary>
    /// The images of the connection and backup dialogs (blank placeholders in Resources.resx).
    /// </summary>
    internal class Resources
    {
        static readonly System.Resources.ResourceManager resourceManager =
            new System.Resources.ResourceManager("PellaVex.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap button2_Image
        {
            get { return (System.Drawing.Bitmap)resourceManager.GetObject("button2_Image"); }
        }

        internal static System.Drawing.Bitmap button3_Image
        {
            get { return (System.Drawing.Bitmap)resourceManager.GetObject("button3_Image"); }
        }

        internal static System.Drawing.Bitmap button4_Image
        {
            get { return (System.Drawing.Bitmap)resourceManager.GetObject("button4_Image"); }
        }
    }
}
