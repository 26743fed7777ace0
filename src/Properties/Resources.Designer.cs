namespace CineFrameCleaner.Properties
{
    /// <summary>
    /// Typed access to the menu images in Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan = new System.Resources.ResourceManager("CineFrameCleaner.Properties.Resources", typeof(Resources).Assembly);

        internal static System.Drawing.Bitmap Blur_1_icon { get { return (System.Drawing.Bitmap)resourceMan.GetObject("Blur_1_icon"); } }
        internal static System.Drawing.Bitmap Pictures_icon { get { return (System.Drawing.Bitmap)resourceMan.GetObject("Pictures_icon"); } }
        internal static System.Drawing.Bitmap negTOPos { get { return (System.Drawing.Bitmap)resourceMan.GetObject("negTOPos"); } }
    }
}
