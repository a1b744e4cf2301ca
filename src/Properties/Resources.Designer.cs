namespace Generator_test.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Generator_test.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap application_exit
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("application_exit"); }
        }

        internal static System.Drawing.Bitmap document_print_5
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("document_print_5"); }
        }

        internal static System.Drawing.Bitmap edit_rename
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("edit_rename"); }
        }

        internal static System.Drawing.Bitmap edit_select_all_4
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("edit_select_all_4"); }
        }

        internal static System.Drawing.Bitmap go_up
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("go_up"); }
        }
    }
}
