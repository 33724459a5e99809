/*
 * Gives typed access to the project's embedded resources through one ResourceManager. The manager
 * is created on first use and reused after that, and the bitmap property looks up its picture by
 * resource name each time it is read.
 */
namespace MyIP_Basic.My.Resources
{
    /// <summary>
    /// The project's resources (My.Resources in Visual Basic), read from Resources.resx beside this file.
    /// </summary>
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name selects which embedded resource set every lookup searches.
                    resourceMan = new System.Resources.ResourceManager("MyIP_Basic.My.Resources", typeof(Resources).Assembly);
                }

                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap adfly_125x125_3
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("adfly_125x125_3");
            }
        }
    }
}
