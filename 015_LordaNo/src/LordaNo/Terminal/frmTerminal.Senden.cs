/*
 * Builds one telegram from the device type, address and command chosen in the terminal, then sends
 * it to one address or, with "Alle", to the address range. IsSend marks a running send, and
 * IsSendCancel asks it to stop. Both flags are set when sending starts and reset in finally.
 */
using System;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.D9180.Communikation;
using ZaldeRel.D9163.Communication;

namespace LordaNo.Terminal
{
    public partial class frmTerminal
    {
        #region Senden

        /// <summary>
        /// Sendet den Befehl aus txtFreeCommand an die Adresse (oder mit "Alle" an den Adressbereich);
        /// ein zweiter Klick während des Sendens bricht ab
        /// </summary>
        private void cmdSendCommand_Click(object sender, EventArgs e)
        {
            // While a send is running, a click only sets IsSendCancel and returns; it never starts
            // a second send.
            if (this.IsSend)
            {
                this.IsSendCancel = true;
                return;
            }

            this.IsSend = true;
            this.IsSendCancel = false;
            try
            {
                IFADeviceComTelegramm telegramm = this.GetNewTelegramm();
                // The range send is used only when the checkbox is both visible and checked.
                if (this.cbAll.Visible && this.cbAll.Checked)
                    this.SendCommand(telegramm, true);
                else
                    this.SendCommand(telegramm);
            }
            finally
            {
                // Flags and button text are restored even when building or sending the telegram
                // throws.
                this.IsSend = false;
                this.IsSendCancel = false;
                this.cmdSendCommand.Text = ZaldeRel.Resources.Properties.Resources.TERM_cmdSendCommand;
            }
        }

        /// <summary>
        /// Telegramm des gewählten Gerätetyps von der DeviceFactory, mit Adresse und Befehl aus dem Dialog
        /// </summary>
        private IFADeviceComTelegramm GetNewTelegramm()
        {
            IFADeviceComTelegramm telegramm = null;
            foreach (EFASupportetDevice91xx typ in Enum.GetValues(typeof(EFASupportetDevice91xx)))
            {
                // The enum name without its first character is compared with the combo text, e.g.
                // a member named D9180 would match "9180"; the loop does not break, so the last
                // match wins.
                if (typ.ToString().Substring(1) == this.cboDeviceTyp.Text)
                    telegramm = AppGlobal.DeviceFactory.GetNewTelegramm(typ);
            }
            // With no matching type, a plain ANSII X3 telegram is used.
            if (telegramm == null)
                telegramm = new QUAREBEXTelegrammeBase_ANSII_X3();

            // The decimal value must lie within 0 to 255, otherwise the cast to byte throws
            // OverflowException.
            telegramm.DeviceAddress = (byte)this.nudAdress.Value;
            // The type checks run in this order and the first one that matches builds the command.
            if (telegramm is QUAREBEXTelegramm918X)
            {
                ((QUAREBEXTelegramm918X)telegramm).CreateCommand(this.txtFreeCommand.Text);
            }
            else if (telegramm is QUAREBEXTelegramm9163)
            {
                short s = 0;
                // Input that is not a 16-bit integer leaves s at 0; e.g. "100" passes 100 together
                // with ReadMultipleHoldingRegisters and 1.
                Int16.TryParse(this.txtFreeCommand.Text, out s);
                ((QUAREBEXTelegramm9163)telegramm).CreateCommand(s, QUAREBEXTelegramm9163.RTUCommands.ReadMultipleHoldingRegisters, 1);
            }
            else if (telegramm is QUAREBEXTelegrammeBase_ANSII_X3)
            {
                ((QUAREBEXTelegrammeBase_ANSII_X3)telegramm).CreateCommand(this.txtFreeCommand.Text);
            }
            return telegramm;
        }

        #endregion
    }
}
