/*
 * Returns the application icon, taken from the assignable ResourceManager when it holds an Icon
 * named AppIcon, otherwise from the assembly's embedded icon stream.
 */
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Threading;

namespace ZaldeRel.Resources
{
    //************************************************************************
    public static class Resman
    {
        /// <summary>
        /// While this is null, GetAppIcon uses only the embedded resource.
        /// </summary>
        public static ResourceManager ResMan = null;

        //----------------------------------------------------------------------
        public static System.Drawing.Icon GetAppIcon()
        {
            if (ResMan != null)
            {
                // The as-cast gives null for a non-Icon object, so that case also falls back.
                var icon = ResMan.GetObject("AppIcon",
                                           Thread.CurrentThread.CurrentCulture) as System.Drawing.Icon;
                if (icon != null)
                    return icon;
            }

            return new Icon(Assembly.GetExecutingAssembly().GetManifestResourceStream("ZaldeRel.Resources.AppIcon.ICO"));
        }
    }
}
