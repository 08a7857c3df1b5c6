/*
 * Shows one device channel as a small bordered tile, with the port short name and device type name
 * in bold on top and the channel text below. Each property setter stores its value and then
 * rebuilds both labels, so Device, Port and Channel can be set in any order.
 */
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Bases.UI;

namespace LordaNo.Meas.Konfig
{
    /// <summary>
    /// Ein freier Gerätekanal in der Geräteauswahl des Messbetriebs, der per Drag and Drop
    /// auf einen Grafikkanal gezogen wird
    /// </summary>
    public class uctrlDeviceDragDropControlParent : BaseControl
    {
        #region Felder

        private QUAREBEXDeviceBase _device;
        private QUAREBEXPortBase _port;
        private int _channel;
        private Label lblGeraet;
        private Label lblKanal;

        #endregion

        #region Konstruktor

        public uctrlDeviceDragDropControlParent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// lblKanal is added before lblGeraet because docking places the last-added control first,
        /// so the bold label takes its 16-pixel top strip and the channel label fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGeraet = new Label();
            this.lblKanal = new Label();
            this.SuspendLayout();
            this.lblGeraet.Dock = DockStyle.Top;
            this.lblGeraet.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblGeraet.Height = 16;
            this.lblKanal.Dock = DockStyle.Fill;
            this.Controls.Add(this.lblKanal);
            this.Controls.Add(this.lblGeraet);
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Cursor = Cursors.Hand;
            this.Size = new Size(130, 36);
            this.Name = "uctrlDeviceDragDropControlParent";
            this.ResumeLayout(false);
        }

        #endregion

        #region Eigenschaften

        public QUAREBEXDeviceBase Device
        {
            get { return _device; }
            set { _device = value; UpdateText(); }
        }

        public QUAREBEXPortBase Port
        {
            get { return _port; }
            set { _port = value; UpdateText(); }
        }

        /// <summary>
        /// Gerätekanal (ab 1)
        /// </summary>
        public int Channel
        {
            get { return _channel; }
            set { _channel = value; UpdateText(); }
        }

        #endregion

        private void UpdateText()
        {
            lblGeraet.Text = string.Format("{0} | {1}", _port != null ? _port.ShortName : "", _device != null ? _device.DeviceTypeName : "");
            // The channel text is requested only when a device is set and the channel is at least
            // 1, so the default 0 leaves the lower label empty.
            lblKanal.Text = _device != null && _channel > 0 ? _device.MeasGetDeviceChanelString(_channel) : "";
        }
    }
}
