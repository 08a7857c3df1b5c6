/*
 * Event handlers for the 9250 parameter control. A reset-threshold change recomputes the derived
 * upper speed value. Two buttons query the device over the parameter's port for output voltage and
 * current and show the raw reply. A sample-rate selection refreshes control enablement, and
 * Dispose releases the designer components.
 */
using System;
using System.Windows.Forms;
using ZaldeRel.D9250.Params;
using ZaldeRel.D9250.Communication;
using ZaldeRel.Bases.UI;

using _Params = ZaldeRel.D9250.Params;



namespace ZaldeRel.D9250.UI
{
    public partial class uctrl_Para_9250 : ParameterControl
    {
        private void numQrsw_ValueChanged(object sender, EventArgs e)
        {
            // Drehzahl (AutoCalc)
            this.numTinhDrehzahl.ValueAsFloat = (float)BerechneUmdrehungenObererZaehlwert();
        }
        private void cmdMeasUout_Click(object sender, EventArgs e)
        {
            // A port that is not a QUAREBEXPort9250 gives null here, and the click then does
            // nothing.
            QUAREBEXPort9250 port = _Parameter.Port as QUAREBEXPort9250;
            try
            {
                
                // Returning here still runs the finally block, so the port is closed after a
                // failed open too.
                if (port == null)
                    return;
                port.Open();
                if (!port.IsOpen)
                    return;
                // Kommunikation
                string sValue = "";
                // The reply is shown as received, without parsing; on an exception the text box
                // keeps its old content.
                port.WriteReadCommand("UOUT?", ref sValue);
                txtUout.Text = sValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (port != null)
                    port.Close();
            }
        }
        private void cmdMeasIout_Click(object sender, EventArgs e)
        {
            // Same sequence as the voltage query, using IOUT? and txtIout.
            QUAREBEXPort9250 port = _Parameter.Port as QUAREBEXPort9250;
            try
            {
                
                if (port == null)
                    return;
                port.Open();
                if (!port.IsOpen)
                    return;
                // Kommunikation
                string sValue = "";
                port.WriteReadCommand("IOUT?", ref sValue);
                txtIout.Text = sValue;
            }
            catch (Exception)
            {
            }
            finally
            {
                if (port != null)
                    port.Close();
            }

        }
        private void lstSmps_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetEnabledState();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
