using System.Drawing;
using System.Resources;

namespace WindowsApplication1.My.Resources
{
    // My.Resources: the pictures in Resources.resx
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static Bitmap screen1
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("WindowsApplication1.My.Resources", typeof(Resources).Assembly);
                }
                return (Bitmap)resourceMan.GetObject("screen1");
            }
        }
    }
}
