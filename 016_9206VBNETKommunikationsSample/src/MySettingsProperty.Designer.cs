namespace _9206_VBNET_Kommunikations_Sample.My
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.ComponentModel.Design;
    using System.Diagnostics;

    [HideModuleName, StandardModule, DebuggerNonUserCode]
    internal sealed class MySettingsProperty
    {
        // Properties
        [HelpKeyword("My.Settings")]
        internal static MySettings Settings
        {
            get
            {
                return MySettings.Default;
            }
        }
    }
}
