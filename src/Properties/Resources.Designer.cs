namespace smspro.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The images of Resources.resx (blank placeholders in Resources/).
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("smspro.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap title_1
        {
            get { return (Bitmap)ResourceManager.GetObject("title_1", Culture); }
        }

        internal static Bitmap Mail241
        {
            get { return (Bitmap)ResourceManager.GetObject("Mail241", Culture); }
        }
    }
}
