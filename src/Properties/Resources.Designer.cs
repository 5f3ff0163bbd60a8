namespace _quateRex.Properties
{
    /// <summary>
    /// The program's pictures, read from Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("_quateRex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap _quateRexLogo
        {
            get
            {
                return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_quateRexLogo");
            }
        }
    }
}
