namespace PQA_content.Properties
{
    /// <summary>
    /// The images of the menus and pictures, read from Resources.resx.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("PQA_content.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap exit_app
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("exit_app"))); }
        }

        internal static global::System.Drawing.Bitmap folder_windows
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("folder_windows"))); }
        }

        internal static global::System.Drawing.Bitmap load
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("load"))); }
        }

        internal static global::System.Drawing.Bitmap package_network
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("package_network"))); }
        }

        internal static global::System.Drawing.Bitmap xls_file
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("xls_file"))); }
        }

        internal static global::System.Drawing.Bitmap xls_file_ПКЭ_
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("xls_file_ПКЭ_"))); }
        }

        internal static global::System.Drawing.Bitmap xls_file_ПКЭ__
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("xls_file_ПКЭ__"))); }
        }
    }
}
