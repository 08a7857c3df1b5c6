namespace _9206_VBNET_Kommunikations_Sample.My
{
    using System.Configuration;

    // The VB.NET settings class (My Project\Settings.Designer) that MySettingsProperty hands on; the sample defines no settings.
    internal sealed partial class MySettings : ApplicationSettingsBase
    {
        private static MySettings defaultInstance = (MySettings)Synchronized(new MySettings());

        public static MySettings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
