/*
 * Maps parameter CRC check states and parameter source kinds to localized display strings from the
 * shared resources, using static switches so callers need no instance.
 */
using System.Security.Cryptography;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.Bases.Ini
{
    public class CFACRCTool
    {
        public static string GetCRCStateString(EFAParaCrcState state)
        {
            switch (state)
            {
                case EFAParaCrcState.CRC_MANIPULATED:
                    return  ZaldeRel.Resources.Properties.Resources.CRC_Manipuliert;
                case EFAParaCrcState.CRC_OK:
                    return ZaldeRel.Resources.Properties.Resources.CRC_OK;
                // Any state other than manipulated or OK, including an undefined enum value, is
                // shown with the missing-CRC text.
                default:
                    return ZaldeRel.Resources.Properties.Resources.CRC_Missing;
            }
        }

        public static string GetParameterDeviceSourceString(EFAParaSource infoSource)
        {
            switch (infoSource)
            {
                case EFAParaSource.NEW:
                    return ZaldeRel.Resources.Properties.Resources.Parameter_Source_Neu;
                case EFAParaSource.WEB:
                    return ZaldeRel.Resources.Properties.Resources.Parameter_Source_Online;
                case EFAParaSource.FILE:
                    return ZaldeRel.Resources.Properties.Resources.Parameter_Source_File;
                // Any source not listed above, including an undefined enum value, falls back to
                // the same text as NEW.
                default:
                    return ZaldeRel.Resources.Properties.Resources.Parameter_Source_Neu;
            }
        }
    }
}
