namespace NorviNo.Properties
{
    /// A strongly-typed resource class, for looking up the images that the forms use.
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("NorviNo.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap _100
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_100", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1306139711_New_document
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1306139711_New_document", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1306139764_klipper
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1306139764_klipper", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1306139800_decrypted
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1306139800_decrypted", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1306139616_filesaveas
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1306139616_filesaveas", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1306139860_text_html
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1306139860_text_html", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1306258461_premium
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1306258461_premium", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1306141415_information2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1306141415_information2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _1306158384_publish
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_1306158384_publish", resourceCulture); }
        }
    }
}
