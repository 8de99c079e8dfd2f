/*
 * Creates, on first use, one resource manager for this assembly's embedded resources and reuses it
 * after that; other code looks up images by name through it.
 */
namespace NORRAREL.WDGJ.Client.CommonBusiness.Properties
{
    /// <summary>
    /// 本程序集的图片资源（Properties\Resources.resx）
    /// </summary>
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The base name must match the full name of the embedded resource file, or the
                // lookups will not find the images.
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("NORRAREL.WDGJ.Client.CommonBusiness.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
    }
}
