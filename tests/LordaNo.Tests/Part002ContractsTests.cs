/*
 * Checks that shared contract types agree between the code that writes a value and the code that
 * reads it. The tests cover error names, settings sections, user rights, CRC and source texts, the
 * supported-device list and the repeat trigger's countdown. The last test waits for the trigger's
 * first countdown event and pumps the Windows Forms message queue while it waits.
 */
using System;
using System.Windows.Forms;
using Xunit;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Events;
using Resources = ZaldeRel.Resources.Properties.Resources;

namespace LordaNo.Tests
{
    public class Part002ContractsTests
    {
        [Fact]
        public void KeinFehlerLiestSichInJedemTeilAlsNONE()
        {
            // die Ports setzen ihre eigene Schreibweise, Geräte und Programm lesen eine andere
            string[] namen = { "NoError", "eNoError", "None", "Ok", "NOERROR", "NO_ERROR", "ERROR_NONE", "ERR_NONE", "ERR_NoError",
                "ERR_NOERROR", "ERR_OK", "COM_OK", "CFACOMERROR_NONE", "ECE_NoError", "eaNone", "ohne_Fehler", "Acknowledge", "Done", "IO" };
            // Enum.Parse is case-sensitive here, so each spelling, such as both NOERROR and
            // NoError, must be declared with NONE's value. The name is passed as the assertion
            // message, so a failure shows which spelling broke.
            foreach (string name in namen)
                Assert.True(EFAComEnumsError.NONE == (EFAComEnumsError)Enum.Parse(typeof(EFAComEnumsError), name), name);
            // Without this check, a test where every name parses to one shared value could pass
            // even if the enum collapsed, so Timeout must stay distinct from NONE.
            Assert.NotEqual(EFAComEnumsError.NONE, EFAComEnumsError.Timeout);
        }

        [Fact]
        public void AbschnittImInifileBleibtDieSchreibweiseDesTeils()
        {
            // Runs over every declared name. The Section text must equal the exact name passed in,
            // and the key and default value are arbitrary.
            foreach (string name in Enum.GetNames(typeof(EFAParaSec)))
            {
                FAParamAttribSettingsField feld = new FAParamAttribSettingsField((EFAParaSec)Enum.Parse(typeof(EFAParaSec), name), "Key", "0");
                Assert.Equal(name, feld.Section);
            }
        }

        [Fact]
        public void BenutzerrechteWerdenUeberDieRightNamenGelesen()
        {
            // The rights are combined as flags. Only the two set bits may read as true, and the
            // other checked Right properties must stay false.
            QUAREBEXUser user = new QUAREBEXUser("Bediener", "", Userrights.Send | Userrights.MeasConfigTrigger);
            Assert.True(user.RightSend);
            Assert.True(user.RightMeasConfigTrigger);
            Assert.False(user.RightUpload);
            Assert.False(user.RightAppSettings);
            Assert.False(user.RightTestterminal);

            // Userrights_Max must contain every right checked here, so the Right properties have
            // to test for set bits rather than for equality.
            QUAREBEXUser master = new QUAREBEXUser("Master", "", Userrights.Userrights_Max);
            Assert.True(master.RightUpload && master.RightChangeDevicelist && master.RightMeasConfigMathLogic && master.RightTestterminal);
        }

        [Fact]
        public void PruefsummeUndHerkunftDerParameterWerdenAlsTextGezeigt()
        {
            // QUAREBEXIni und QUAREBEXParameterBase setzen Valid/Faild/Device/File, CFACRCTool liest CRC_OK/CRC_MANIPULATED/WEB/FILE
            Assert.Equal(Resources.CRC_OK, CFACRCTool.GetCRCStateString(EFAParaCrcState.Valid));
            Assert.Equal(Resources.CRC_Manipuliert, CFACRCTool.GetCRCStateString(EFAParaCrcState.Faild));
            Assert.Equal(Resources.CRC_Missing, CFACRCTool.GetCRCStateString(EFAParaCrcState.Missing));
            Assert.Equal(Resources.Parameter_Source_Online, CFACRCTool.GetParameterDeviceSourceString(EFAParaSource.Device));
            Assert.Equal(Resources.Parameter_Source_File, CFACRCTool.GetParameterDeviceSourceString(EFAParaSource.File));
        }

        [Fact]
        public void GeraeteauswahlZeigtNurGeraetetypenDieSichZurueckLesenLassen()
        {
            // The list holds objects that must be strings, because the foreach below casts each
            // one. 9180 and ML must be listed and T910 must not.
            object[] typen = DefaultDeviceSettings.GetSupportetDevices();
            Assert.Contains("9180", typen);
            Assert.Contains("ML", typen);
            Assert.DoesNotContain("T910", typen);
            foreach (string typ in typen)
            {
                // QUAREBEXDeviceFactory liest "D" + Auswahl, QUAREBEXDeviceBase bildet DeviceTypeName aus DeviceTyp.ToString()
                EFASupportetDevice91xx device = (EFASupportetDevice91xx)Enum.Parse(typeof(EFASupportetDevice91xx), "D" + typ);
                Assert.Equal("D" + typ, device.ToString());
            }
        }

        [Fact]
        public void WiederholungsausloeserMeldetDieRestzeit()
        {
            // Time is 3 with IsRepeat set, so the first countdown value must lie between 0.5 and 3
            // seconds.
            QUAREBEXTriggerRepeat repeat = new QUAREBEXTriggerRepeat { IsRepeat = true, Time = 3 };
            TimeSpan? rest = null;
            // Only the first event's value is kept, so later, smaller remainders cannot affect the
            // range check.
            repeat.RepeatTriggerCoundDownEvent += (s, e) => { if (rest == null) rest = e.Value; };
            repeat.Start();
            // Waits at most five seconds. DoEvents lets events that are raised through the message
            // loop reach the handler while this thread polls.
            DateTime ende = DateTime.Now.AddSeconds(5);
            while (rest == null && DateTime.Now < ende)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // The trigger is stopped before the assertions, so it no longer fires after a failed
            // check.
            repeat.Stop();
            Assert.NotNull(rest);
            Assert.InRange(rest.Value.TotalSeconds, 0.5, 3.0);
        }
    }
}
