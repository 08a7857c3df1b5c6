using System.Windows.Forms;
using System.Drawing;
using ZaldeRel.Contracts.DataTyps;
using LordaNo.Meas.Grafen.Uctrls;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Measurement.Logger;
using System.Threading;
using ZaldeRel.Resources.Properties;
using System;
using System.Timers;
using System.ComponentModel;
using System.Resources;

namespace LordaNo.Meas.Grafen
{
	/// <summary>
	/// Description of uctrlMeasKanalEinzeln.
	/// </summary>
	public class uctrMeasKanalEinzeln : uctrlMeasKanalBase
	{
        private uctrGraph2 uctrGraph21;
        private System.ComponentModel.IContainer components = null;

        #region Designer
        private void InitializeComponent()
        {
            this.uctrGraph21 = new LordaNo.Meas.Grafen.uctrGraph2();
            this.SuspendLayout();
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Enabled = true;
            this.RefreshTimer.Tick += new System.EventHandler(this.RefreshTimer_Tick);
            // 
            // uctrGraph21
            // 
            this.uctrGraph21.BackColor = System.Drawing.Color.Transparent;
            this.uctrGraph21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uctrGraph21.IsInMultiChanel = true;
            this.uctrGraph21.IsMultiOverloadChanel = false;
            this.uctrGraph21.IsShowChart = true;
            this.uctrGraph21.KanalAnzahl = 1;
            this.uctrGraph21.Location = new System.Drawing.Point(0, 0);
            this.uctrGraph21.Logger = null;
            this.uctrGraph21.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.uctrGraph21.MesswerterfassungErrcounter = 0;
            this.uctrGraph21.Name = "uctrGraph21";
            this.uctrGraph21.Size = new System.Drawing.Size(750, 400);
            this.uctrGraph21.TabIndex = 0;
            // 
            // uctrMeasKanalEinzeln1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.uctrGraph21);
            this.Name = "uctrMeasKanalEinzeln1";
            this.ResumeLayout(false);
        }
		#endregion
        
        public uctrMeasKanalEinzeln()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

        protected override void Dispose(bool disposing)
        {
            if (RefreshTimer != null)
            {
                RefreshTimer.Stop();
                RefreshTimer.Tick -= RefreshTimer_Tick;
                RefreshTimer.Dispose();
                RefreshTimer = null;
            }
            if (uctrGraph21 != null)
            {
                uctrGraph21.Dispose();
                uctrGraph21 = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public QUAREBEXMeasDataLogger LoggerKanal1
        {
            set { uctrGraph21.Logger = new QUAREBEXMeasDataLogger[] { value }; }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_LineStyle
        {
            set { uctrGraph21.Chanel_LineStyle =new QUAREBEXChartLineStyle[]{value}; }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartSymbolStyle Chanel_SymbolStyle
        {
            set
            {
                uctrGraph21.Chanel_SymbolStyle = new QUAREBEXChartSymbolStyle[] { value };
            }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_RefValStyle
        {
            set { uctrGraph21.Chanel_RefValStyle = value; }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_RefAStyle
        {
            set { uctrGraph21.Chanel_RefAStyle = value; }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_RefBStyle
        {
            set { uctrGraph21.Chanel_RefBStyle = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle Chanel_MinMaxStyle
        {
            set { uctrGraph21.Chanel_MinMaxStyle = value; }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartLineStyle[] Chanel_SetPointLineStyle
        {
            set { uctrGraph21.Chanel_SetPointLineStyle = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChanelSetPoint[] Chanel_SetPoints
        {
            set { uctrGraph21.Chanel_SetPoints = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Chanel_VisibleTimeWindows
        {
            set { uctrGraph21.Chanel_VisibleTimeWindows = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool Chanel_XAutoscale
        {
            set { uctrGraph21.Chanel_XAutoscale = value; }
        }

        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChartZoom Chanel_Zoom
        {
            get { return uctrGraph21.Chanel_ZoomY1; }
            set { uctrGraph21.Chanel_ZoomY1 = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EFAChartVisibleElements Chanel_VisibleElements
        {
            get { return uctrGraph21.Chanel_VisibleElements; }
            set { uctrGraph21.Chanel_VisibleElements = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Chanel_Titel
        {
            get { return uctrGraph21.Chanel_Titel; }
            set { uctrGraph21.Chanel_Titel = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Chanel_AxisYUnit
        {
            get { return uctrGraph21.Chanel_AxisYUnit; }
            set { uctrGraph21.Chanel_AxisYUnit = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QUAREBEXChanelVisuMode Chanel_VisuMode
        {
            get { return uctrGraph21.Chanel_VisuMode; }
            set { uctrGraph21.Chanel_VisuMode = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsInMultiChanel
        {
            get { return uctrGraph21.IsInMultiChanel; }
            set { uctrGraph21.IsInMultiChanel = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsVisible
        {
            get { return uctrGraph21.IsVisible; }
            set { uctrGraph21.IsVisible = value; }
        }
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ZedGraph.MasterPane Chanel_MasterPane
        {
            get { return uctrGraph21.zGraph.MasterPane; }
        }  
        [System.ComponentModel.Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public uctrGraph2 Chanel_Grafs
        {
            get {return uctrGraph21; }
        }
        #region Timer

        void RefreshTimer_Tick(object sender, System.EventArgs e)
        {
            if(uctrGraph21.IsVisible)
                uctrGraph21.GuiUpdate();
        }
        
        #endregion
	}
}
