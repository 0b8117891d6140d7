namespace ValnoFen.Properties
{
    /// <summary>
    /// The images of the forms, read from Resources.resx; every one is the same blank placeholder.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ValnoFen.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap exit { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("exit"); } }
        internal static global::System.Drawing.Bitmap wpbasicauth { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("wpbasicauth"); } }
        internal static global::System.Drawing.Bitmap login_btn { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("login_btn"); } }
        internal static global::System.Drawing.Bitmap foteer { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("foteer"); } }
        internal static global::System.Drawing.Bitmap Login { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Login"); } }
        internal static global::System.Drawing.Bitmap searchs { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("searchs"); } }
        internal static global::System.Drawing.Bitmap Filter_Sanad { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Filter_Sanad"); } }
        internal static global::System.Drawing.Bitmap New { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("New"); } }
        internal static global::System.Drawing.Bitmap Save { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Save"); } }
        internal static global::System.Drawing.Bitmap Edit { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Edit"); } }
        internal static global::System.Drawing.Bitmap Delete { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Delete"); } }
        internal static global::System.Drawing.Bitmap cancels { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cancels"); } }
        internal static global::System.Drawing.Bitmap ChapSanad { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("ChapSanad"); } }
        internal static global::System.Drawing.Bitmap tick_small { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("tick_small"); } }
        internal static global::System.Drawing.Bitmap sadd { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sadd"); } }
        internal static global::System.Drawing.Bitmap sedit { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sedit"); } }
        internal static global::System.Drawing.Bitmap sdelete { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sdelete"); } }
        internal static global::System.Drawing.Bitmap BackGround { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BackGround"); } }
    }
}
