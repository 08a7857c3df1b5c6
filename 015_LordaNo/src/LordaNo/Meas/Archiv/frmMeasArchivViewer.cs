/*
 * Shows a set of archived measurement files as a file list, a chart of their loggers, one protocol
 * tab per selected file and a summary panel. On Load the list is filled and the chart is set up
 * from the application settings. After that, each change of the list selection calls ShowData,
 * which rebuilds the protocol tabs, hands the loggers to the chart and refills the summary rows.
 * When the chart asks for another value type, ChartModi is stored and ShowData runs again; in
 * every mode except KurvenSchar, GetExtremWerte first condenses the files into one synthetic
 * logger per unit. The summary rows are filled in a fixed order through a shared row cursor that
 * HideData resets, and the print and export buttons pass the chosen file lists on to their option
 * dialogs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Measurement.File;
using ZaldeRel.Measurement.Logger.Archiv;
using ZaldeRel.Bases.UI;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Resources.Properties;
using LordaNo.Print;
using LordaNo.Meas.Grafen;
using LordaNo.Meas.Excel;

namespace LordaNo.Meas.Archiv
{
    public partial class frmMeasArchivViewer : TemplateDialogForm
    {
        /// <summary>
        /// The sixteen summary row controls in display order. DarstellenZusammenfassungDaten writes
        /// into them by index, so their order here is the order in which the rows appear.
        /// </summary>
        private readonly uctrlArchivData[] _archivDataHelper;
        /// <summary>
        /// Files passed in by the caller; they are shown in the list on Load and are not changed by
        /// this class.
        /// </summary>
        private readonly List<QUAREBEXMeasArchivMeasFile> _loggerFiles;

        /// <summary>
        /// Loggers last handed to the chart, one per entry of the list ShowData plotted. It stays
        /// null until the first ShowData, which is why cmdOk_Click checks it for null or empty.
        /// </summary>
        private QUAREBEXMeasArchivLogger[] _chartLogger;

        /// <summary>
        /// Index of the next free summary row. HideData sets it to 0 and each
        /// DarstellenZusammenfassungDaten call advances it by one.
        /// </summary>
        private int _intCurArchivDataZeiger;
        /// <summary>
        /// Tab pages created by ShowData for the protocol view; they are kept so the next rebuild
        /// can dispose them.
        /// </summary>
        private List<System.Windows.Forms.TabPage> lstTabPages = new List<TabPage>();
        
        /// <summary>
        /// The list ShowData last plotted. In the extreme-value modes it holds the condensed
        /// per-unit files rather than the selected files.
        /// </summary>
        List<QUAREBEXMeasArchivMeasFile> _List;

        /// <summary>
        /// Used only through constructor chaining. The row array must be built after
        /// InitializeComponent, because the row controls exist only from then on. The constructor
        /// then applies the localized texts and subscribes to the chart's value-type request.
        /// </summary>
        private frmMeasArchivViewer()
        {
            InitializeComponent();

            _archivDataHelper = new[]
            {
                uctrlArchivData1,
                uctrlArchivData2,
                uctrlArchivData3,
                uctrlArchivData4,
                uctrlArchivData5,
                uctrlArchivData6,
                uctrlArchivData7,
                uctrlArchivData8,
                uctrlArchivData9,
                uctrlArchivData10,
                uctrlArchivData11,
                uctrlArchivData12,
                uctrlArchivData13,
                uctrlArchivData14,
                uctrlArchivData15,
                uctrlArchivData16
            };
            // The localized texts replace the fixed captions set in InitializeComponent, such as
            // the button texts.
            UpdateLanguageUI();
            uctrGraph21.OnGrafWantsSpecialValuesRequest+=new GrafWantsSpecialValuesRequesthaendler(uctrGraph21_OnGrafWantsSpecialValuesRequest);
        }
        /// <summary>
        /// The file list is stored only after the chained constructor has built all controls, and
        /// it is not read until the Load event.
        /// </summary>
        public frmMeasArchivViewer(List<QUAREBEXMeasArchivMeasFile> LoggerFiles)
            :this()
        {
            _loggerFiles = LoggerFiles;
        }

        private void frmMeasArchivAnalyse_Load(object sender, EventArgs e)
        {
            // Repainting and pumping pending messages lets the empty form appear before the file
            // list is filled.
            Refresh();
            System.Windows.Forms.Application.DoEvents();
            uctrMeasArchivDateienListe1.ShowMeasFiles(_loggerFiles, null);
            uctrGraph21.IsArchiv = true;
            uctrMeasArchivDateienListe1.MultiSelect = true;
            // Clearing the protocol tabs removes the single placeholder page from the layout
            // before any file is selected.
            InitProtokolldaten();
            InitChart();
            // This runs last, so the chart settings from InitChart are already in place when the
            // first file is selected.
            uctrMeasArchivDateienListe1.SelectFirst();
        }

        /// <summary>
        /// Starts a 500 ms timer whose tick blanks the cursor X/Y readout once the mouse is outside
        /// the chart. Tick is subscribed on every call, so each call adds another handler.
        /// </summary>
        private void FrmMeasArchivViewer_Shown(object sender, EventArgs e)
        {
            timer.Tick += new EventHandler(Timer_Tick);
            timer.Interval = 500;
            timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates. Converting it to chart client coordinates
            // allows the test against ClientRectangle, whose origin is (0,0).
            System.Drawing.Point p = uctrGraph21.PointToClient(System.Windows.Forms.Cursor.Position);
            if (!uctrGraph21.ClientRectangle.Contains(p))
            {
                lblCursorX.Text = "";
                lblCursorY.Text = "";
            }
        
        }

        /// <summary>
        /// Rebuilds the whole view from the current selection, then switches the protocol tabs to
        /// the index of the first selected list entry.
        /// </summary>
        private void uctrMeasArchivDateienListe1_OnFileChange(object sender, EventArgs e)
        {
            if (uctrMeasArchivDateienListe1.SelectedFile != null)
            {
                ShowData(uctrMeasArchivDateienListe1.GetSelectedFileObjects());

                // A value of -1 means nothing is selected, and the tab selection is left
                // unchanged. For example, if the first selected entry has index 2, the third tab
                // becomes active.
                int ii = uctrMeasArchivDateienListe1.GetFirstSelectIndex();
                if (ii > -1)
                {
                    if (ii <= this.tab_Protokolldaten.TabCount)
                        this.tab_Protokolldaten.SelectedIndex = ii;
                    // Focus goes back to the list after the tab change, so keyboard navigation
                    // continues in the list.
                    uctrMeasArchivDateienListe1.Focus();
                }
            }
        }

        /// <summary>
        /// Lock object that serializes ShowData callers, which share the tab list, the chart
        /// loggers and the summary row cursor.
        /// </summary>
        protected object lockShowData = new Object();
        /// <summary>
        /// Rebuilds the protocol tabs, the chart input and the summary rows for the given files.
        /// The list is stored in _List, and in non-curve modes it is replaced by the condensed
        /// result.
        /// </summary>
        public void ShowData(List<QUAREBEXMeasArchivMeasFile> List)
        {
            lock (lockShowData)
            {
                _List = List;
          

                #region Lösche alle Protokoll Fenster

                // Each protocol control's click handler is detached before its page is removed, so
                // a removed control no longer calls NewUctrData_OnMeasValueKlick.
                if (tab_Protokolldaten.TabPages.Count > 0)
                {
                    for (int i = 0; i < tab_Protokolldaten.TabPages.Count; i++)
                    {
                        (tab_Protokolldaten.TabPages[i].Controls[0] as uctrlArchivProtokollDaten).OnMeasValueKlick -= NewUctrData_OnMeasValueKlick;
                        tab_Protokolldaten.TabPages.Remove(tab_Protokolldaten.TabPages[i]);
                    }
                }

                #endregion

                // Clear removes any pages that are still attached after the removal loop.
                tab_Protokolldaten.TabPages.Clear();

                #region Dispose vor clear
                // Pages from the previous call are disposed, which also disposes the protocol
                // controls they host. The entries are nulled and then the list is cleared.
                if (lstTabPages != null)
                {
                    for (int i = 0; i < lstTabPages.Count; i++)
                    {
                        lstTabPages[i].Dispose();
                        lstTabPages[i] = null;
                    }
                    lstTabPages.Clear();
                }

                #endregion

                // Builds one page per file, titled with its 1-based position; for example, three
                // files give tabs "1", "2" and "3". Each page hosts a protocol control that is
                // loaded with that file's logger and wired so that clicking a value sets a chart
                // reference point.
                for (int i = 0; i < _List.Count; i++)
                {
                    // The catch only rethrows, so a failure ends the loop and the pages added so
                    // far stay in place.
                    try
                    {
                        lstTabPages.Add(new System.Windows.Forms.TabPage("" + (i + 1)));
                        uctrlArchivProtokollDaten upctrData = new uctrlArchivProtokollDaten();
                        lstTabPages[lstTabPages.Count - 1].Controls.Add(upctrData);
                        upctrData.Visible = true;
                        upctrData.Dock = DockStyle.Fill;
                        upctrData.OnMeasValueKlick += NewUctrData_OnMeasValueKlick;
                        upctrData.AddLogger(_List[i].Logger);
                        tab_Protokolldaten.TabPages.Add(lstTabPages[lstTabPages.Count - 1]);
                    }
                    catch(Exception)
                    {
                        throw;
                    }
                }

                int intC = 0;
                
                // In every mode except KurvenSchar, _List is replaced by one condensed file per
                // unit, so the chart gets one curve per unit. The protocol tabs built above still
                // show the original files.
                if (ChartModi != ChartModi.KurvenSchar)
                {
                    _List = GetExtremWerte(_List, ChartModi);
                } 

                // The array has the same length as _List and is filled in list order through intC.
                _chartLogger = new QUAREBEXMeasArchivLogger[_List.Count];
                foreach (QUAREBEXMeasArchivMeasFile file in _List)
                {
                    _chartLogger[intC++] = file.Logger;
                }

                uctrGraph21.Logger = _chartLogger;

                uctrGraph21.Chanel_AxisYUnit = uctrGraph21.GetArchivLoggerMeasUnits();

                // HideData must run before any summary row is written, because it resets the row
                // cursor to 0. Without it, writing would continue after the previous rows and fail
                // past the sixteenth.
                HideData();

                // Largest decimal-place count among the chart loggers, used as a fixed-point
                // format. For example, ss = 2 gives "f2", so 3.14159 is shown as "3.14".
                int ss = uctrGraph21.GetLoggerDecimaplaceMax();

				// The condensed modes always label X as a count. Curve mode follows the
				// application's X-axis setting. XUnit is kept for the cursor group caption in the
				// mouse-move handler.
				if (ChartModi != ChartModi.KurvenSchar)
				{
					DarstellenZusammenfassungDaten(Resources.ARCHIV_VIEWER_XDarstellung,
													Resources.ARCHIV_VIEWER_XDarstellung_Count);
					XUnit = Resources.ARCHIV_VIEWER_XDarstellung_Count;
				}
				else
				{
					switch (AppSettings.App.MeasGraphXAxsisModi)
					{
						case QUAREBEXChartXAxisModi.Nummeric:
							DarstellenZusammenfassungDaten(Resources.ARCHIV_VIEWER_XDarstellung,
															Resources.ARCHIV_VIEWER_XDarstellung_Count);
							XUnit = Resources.ARCHIV_VIEWER_XDarstellung_Count;
							break;
						case QUAREBEXChartXAxisModi.Date:
							DarstellenZusammenfassungDaten(Resources.ARCHIV_VIEWER_XDarstellung,
															Resources.ARCHIV_VIEWER_XDarstellung_Date);
							XUnit = Resources.ARCHIV_VIEWER_XDarstellung_Date;
							break;
						default:
							DarstellenZusammenfassungDaten(Resources.ARCHIV_VIEWER_XDarstellung, 
                                                            Resources.ARCHIV_VIEWER_XDarstellung_Time);
							XUnit = Resources.ARCHIV_VIEWER_XDarstellung_Time;
							break;
					}
				}

                // The rows follow a fixed order: X mode, Y unit, value count, X range, Y min, Y
                // max. In Date mode both X min and X max are written, converted as OLE Automation
                // dates. Otherwise only X max is written, so Date mode fills seven rows and the
                // other modes fill six.
                DarstellenZusammenfassungDaten(Resources.ARCHIV_VIEWER_Y_Achse, uctrGraph21.GetArchivLoggerMeasUnits());
                DarstellenZusammenfassungDaten(Resources.ARCHIV_VIEWER_Anzahl, uctrGraph21.GetLoggerMeasCount().ToString());
                if (AppSettings.App.MeasGraphXAxsisModi == QUAREBEXChartXAxisModi.Date)
                {
                    DarstellenZusammenfassungDaten(Resources.ARCHIV_VIEWER_XMin, DateTime.FromOADate(uctrGraph21.GetLoggerMinX()).ToString());
                    DarstellenZusammenfassungDaten(Resources.ARCHIV_VIEWER_XMax, DateTime.FromOADate(uctrGraph21.GetLoggerMaxX()).ToString());
                }
                else
                    DarstellenZusammenfassungDaten(Resources.ARCHIV_VIEWER_XMax, uctrGraph21.GetLoggerMaxX().ToString("f" + ss));

                DarstellenZusammenfassungDaten(Resources.ARCHIV_VIEWER_YMin, uctrGraph21.GetLoggerMinY().ToString("f" + ss));
                DarstellenZusammenfassungDaten(Resources.ARCHIV_VIEWER_YMax, uctrGraph21.GetLoggerMaxY().ToString("f" + ss));

                // Redraws the chart with the new loggers and settings.
                uctrGraph21.Refresh();
            }
        }

        

        
        /// <summary>
        /// Groups the files by unit and builds one new file per group. Each new file takes the path
        /// and logger metadata of the group's first file and gets one point per source file: the
        /// running count and that file's min, max or peak-to-peak value. cnt is shared across
        /// groups, so numbering continues; for example, groups of two files and one file get x
        /// values 1, 2 and then 3.
        /// </summary>
        List<QUAREBEXMeasArchivMeasFile> GetExtremWerte(List<QUAREBEXMeasArchivMeasFile> fileList, ChartModi ChartModi)
        {
			Dictionary<string, List<QUAREBEXMeasArchivMeasFile>> dicFile = new Dictionary<string, List<QUAREBEXMeasArchivMeasFile>>();
			List<QUAREBEXMeasArchivMeasFile> Lst = new List<QUAREBEXMeasArchivMeasFile>();
			int cnt = 0;
            dicFile = GetDataPerUnit(fileList);

			foreach (List<QUAREBEXMeasArchivMeasFile> lstFiles in dicFile.Values)
			{
				QUAREBEXMeasArchivMeasFile objFile = null;
				foreach (QUAREBEXMeasArchivMeasFile fil in lstFiles)
				{
					if (objFile == null)
					{
						// The group's first file supplies the path. The new logger uses numeric X
						// mode because its points are indexed by the running count.
						objFile = new QUAREBEXMeasArchivMeasFile(fil.PathFileName);
						objFile.Logger =
							new QUAREBEXMeasArchivLogger(fil.PathFileName, QUAREBEXChartXAxisModi.Nummeric);
						objFile.Logger.InitArchivLogger(fil.Logger.DokuDeviceTypeName,
						                                fil.Logger.DokuDeviceStatioName, 
                                                        fil.Logger.Decimalplace,
						                                fil.Logger.MessModi, 
                                                        fil.Logger.Unit, 
                                                        fil.Logger.DokuCompanyName,
						                                fil.Logger.DokuCreaterName, 
                                                        fil.Logger.DokuDeviceSeriennummer);
						objFile.Logger.Remove();
						objFile.Logger.XAxsisMode = QUAREBEXChartXAxisModi.Nummeric;
					}

					cnt++;
					float fVal = 0;
					// Any mode not listed here leaves fVal at 0. Both callers skip this method for
					// KurvenSchar.
					switch (ChartModi)
					{
						case ChartModi.Minwerte:
							// A source logger with no data gets its ValueMin set to 0 and so
							// contributes a 0 point. This write goes to the source file's logger,
							// not to the new one.
							if (fil.Logger.MessDaten.Count == 0)
                                fil.Logger.ValueMin = 0;
							fVal = fil.Logger.ValueMin;
							break;
						case ChartModi.MaxWerte:
							if (fil.Logger.MessDaten.Count == 0)
                                fil.Logger.ValueMax = 0;
							fVal = fil.Logger.ValueMax;
							break;
						// The peak-to-peak value comes from the file object itself, and no
						// empty-data check is made here.
						case ChartModi.SpitzeSpitzeWerte:
							fVal = fil.PeakToPeakValue;
							break;
					}
					// The running count is passed as the point's first and third argument and the
					// chosen value as the second.
					objFile.Logger.Add(new SFAMeasData(cnt, fVal, cnt));

				}
				// A group with files always yields a new file, so the result has one entry per
				// distinct unit.
				Lst.Add(objFile);
			}

			return Lst;
		}

        /// <summary>
        /// Groups files by their Logger.Unit string and keeps the original order within each group.
        /// A null unit would make the Dictionary throw ArgumentNullException.
        /// </summary>
        public Dictionary<string, List<QUAREBEXMeasArchivMeasFile>> GetDataPerUnit(List<QUAREBEXMeasArchivMeasFile> fileLst)
        {
            Dictionary<string, List<QUAREBEXMeasArchivMeasFile>> dicFile =
                new Dictionary<string, List<QUAREBEXMeasArchivMeasFile>>();
            foreach (QUAREBEXMeasArchivMeasFile file in fileLst)
            {
                string strUnit = file.Logger.Unit;
                if (!dicFile.ContainsKey(strUnit))
                    dicFile.Add(strUnit, new List<QUAREBEXMeasArchivMeasFile>());
                dicFile[strUnit].Add(file);
            }
            return dicFile;
        }

        /// <summary>
        /// Shows the loaded file count, copies the reference line colours into the small colour
        /// labels of the cursor table so they match the chart lines, and passes the line and symbol
        /// styles to the chart.
        /// </summary>
        public void InitChart()
        {
            tssl_AnzahlMesswerteValue.Text = uctrMeasArchivDateienListe1.Count().ToString();

            //Referenz Cursor
            lblRefValColor.BackColor = AppSettings.App.MeasGraphReferentz_Line.Color;
            lblRefAColor.BackColor = AppSettings.App.MeasGraphReferentzA_Line.Color; ;
            lblRefBColor.BackColor = AppSettings.App.MeasGraphReferentzB_Line.Color; ;

            uctrGraph21.Chanel_RefValStyle = AppSettings.App.MeasGraphReferentz_Line;
            uctrGraph21.Chanel_RefAStyle = AppSettings.App.MeasGraphReferentzA_Line;
            uctrGraph21.Chanel_RefBStyle = AppSettings.App.MeasGraphReferentzB_Line;


            uctrGraph21.Chanel_MinMaxStyle = AppSettings.App.MeasGraphMinMax_Line;
            uctrGraph21.Chanel_LineStyle = AppSettings.App.MeasGraphChanelLineStyles;
            uctrGraph21.Chanel_SymbolStyle = AppSettings.App.MeasGraphChanelSymbolStyles;

            uctrGraph21.Chanel_Titel = "";

            // The flags start from none and are ORed in from three settings. For example, scales
            // and units on with names off gives AxsisSkales | Units.
            EFAChartVisibleElements enumEle = 0;
            if (AppSettings.App.MeasGraphShowAxsisSkale)
            {
                enumEle = enumEle | EFAChartVisibleElements.AxsisSkales;
            }
            if (AppSettings.App.MeasGraphShowStationName)
            {
                enumEle = enumEle | EFAChartVisibleElements.ChannelNames;
            }
            if (AppSettings.App.MeasGraphShowUnits)
            {
                enumEle = enumEle | EFAChartVisibleElements.Units;
            }
            uctrGraph21.Chanel_VisibleElements = enumEle;
            uctrGraph21.Chanel_VisibleTimeWindows = AppSettings.App.MeasGraphVisibleTimeWindows;

            uctrGraph21.Refresh();
      
        }

        /// <summary>
        /// Clears the protocol tabs so that only the pages ShowData builds are shown.
        /// </summary>
        private void InitProtokolldaten()
        {
            tab_Protokolldaten.TabPages.Clear();
        }

        /// <summary>
        /// Null arguments are ignored. Otherwise the clicked measurement becomes the chart's
        /// reference point.
        /// </summary>
        private void NewUctrData_OnMeasValueKlick(object sender, uctrlArchivProtokollDaten.QUAREBEXMeasArchivValueDoubleClickEventArgs e)
        {
            if (e != null)
                uctrGraph21.RefPointSet(e.MeasData);

        }

        /// <summary>
        /// Writes a caption and value into the row at the cursor and advances the cursor. After
        /// HideData, a seventeenth call would index past the array and throw. It always returns
        /// true, and no caller reads the result.
        /// </summary>
        private bool DarstellenZusammenfassungDaten(string Text, string Wert)
        {
            _archivDataHelper[_intCurArchivDataZeiger].Text = Text;
            _archivDataHelper[_intCurArchivDataZeiger].Value = Wert;
            _intCurArchivDataZeiger++;
            return true;
        }

        /// <summary>
        /// Blanks all sixteen rows and resets the cursor, so the next ShowData starts filling from
        /// the first row.
        /// </summary>
        private void HideData()
        {
            _intCurArchivDataZeiger = 0;

            foreach (uctrlArchivData data in _archivDataHelper)
            {
                data.Text = "";
                data.Value = "";
            }
        }

        /// <summary>
        /// Copies the chart's preformatted cursor, reference, delta and extreme strings into the
        /// cursor table. The unit appears in the group caption only when the loggers share one
        /// unit, that is, when the chart does not return the "units differ" resource text.
        /// </summary>
        private void uctrGraph11_OnChartMausMove(object sender, GrafMausMoveEventEventArgs e)
        {
            string strUnit1 = uctrGraph21.GetArchivLoggerMeasUnits();
            string strUnit = "";
            if (strUnit1 != Resources.ARCHIV_VIEWER_EinheitUnterschiedlich)
                strUnit = strUnit1;

            if (e != null)
            {
                lblCursorX.Text = e.x;
                // The "{0} {1}" format with an empty second argument leaves a trailing space; for
                // example, "12.5" becomes "12.5 ".
                if (e.y.Length > 0)
                    lblCursorY.Text = string.Format("{0} {1}", e.y, "");
                else
                    lblCursorY.Text = "";

                lblRefValX.Text = (e.xRefVal);
                if (e.yRefVal.Length > 0)
                    lblRefValY.Text = string.Format("{0} {1}", e.yRefVal, "");
                else
                    lblRefValY.Text = "";

                lblRefAX.Text = (e.xRefA);
                if (e.yRefA.Length > 0)
                    lblRefAY.Text = string.Format("{0} {1}", e.yRefA, "");
                else
                    lblRefAY.Text = "";

                lblRefBX.Text = (e.xRefB);
                if (e.yRefB.Length > 0)
                    lblRefBY.Text = string.Format("{0} {1}", e.yRefB, "");
                else
                    lblRefBY.Text = "";

                lblDeltaXValue.Text = (e.deltaX);
                if (e.deltaY.Length > 0)
                    lblDeltaYValue.Text = string.Format("{0} {1}", e.deltaY, "");
                else
                    lblDeltaYValue.Text = "";

                if (e.yminX.Length > 0)
                    lblYminX.Text = e.yminX;
                else
                    lblYminX.Text = "";
                if (e.yminY.Length > 0)
                    lblYminY.Text = e.yminY;
                else
                    lblYminY.Text = "";
                if (e.ymaxX.Length > 0)
                    lblYmaxX.Text = e.ymaxX;
                else
                    lblYmaxX.Text = "";
                if (e.ymaxY.Length > 0)
                    lblYmaxY.Text = e.ymaxY;
                else
                    lblYmaxY.Text = "";

                gbCursor.Text = string.Format(Resources.ARCHIV_VIEWER_gbCursor, XUnit, strUnit);
                lblCursor.Text = string.Format(Resources.ARCHIV_VIEWER_lblCursorPos);
                lblRefA.Text = (string.Format(Resources.MEAS_OPTIONS_tp_Line_Referenz));
                // A non-negative index is appended in brackets, so indexRefA = 7 gives the caption
                // followed by " [7]". A negative index shows the caption alone.
                lblRefA.Text = string.Format((e.indexRefA >= 0 ? Resources.MEAS_OPTIONS_ReferencePointA + " [{0}]" : Resources.MEAS_OPTIONS_ReferencePointA), e.indexRefA);
                lblRefB.Text = string.Format((e.indexRefB >= 0 ? Resources.MEAS_OPTIONS_ReferencePointB + " [{0}]" : Resources.MEAS_OPTIONS_ReferencePointB), e.indexRefB);
                lblYMin.Text = string.Format((e.indexMin >= 0 ? Resources.ARCHIV_VIEWER_YMin + " [{0}]" : Resources.ARCHIV_VIEWER_YMin), e.indexMin);
                lblYMax.Text = string.Format((e.indexMax >= 0 ? Resources.ARCHIV_VIEWER_YMax + " [{0}]" : Resources.ARCHIV_VIEWER_YMax), e.indexMax);
                labDeltaX.Text = string.Format("{0}", Resources.ARCHIV_VIEWER_Delta);
            }
        }

        // Protkoll doppelt klick	
        private void uctrMeasArchivDateienListe1_OnItemDoubleClick(object sender, ItemDoubleClickEventArs e)
        {
            // Opens the double-clicked protocol file through the system only when the name is
            // non-empty.
            if (e != null && e.FileName != null && e.FileName.Length > 0)
            {
                FileProcessStart.FileOpenViaSystem(this, e.FileName, false);
            }
        }

        private void gbCursour_Resize(object sender, EventArgs e)
        {
            int width = gbCursor.Width - (lblRefA.Left + lblRefA.Width) + 20;
            int w = (gbCursor.Width - width) / 2;
        }

        /// <summary>
        /// Checks for a printer first. It then shows a busy cursor, which is reset on every exit
        /// path after that point, and seeds the print options from the current chart mode,
        /// selection and zoom.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
			if (CPrintBase.CheckPrinter(true) == false)
				return;

            QUAREBEXUseWaitCursor objBusy = new QUAREBEXUseWaitCursor(this, cmdOk);

            PrintOptions PrintOptions = new PrintOptions();
            PrintOptions.DialogMode = PrintDialogMode.Protocol;

            PrintOptions.GrafenModeExtremWerte = this.ChartModi;
            PrintOptions.IsGrafenModeParameter = true;

            // The list position of the first selected file is passed as the start value for the
            // protocol colours.
            PrintOptions.IsAuswahlSelectFiles = uctrMeasArchivDateienListe1.SelectedFiles().Count > 0;
            if (PrintOptions.IsAuswahlSelectFiles)
                PrintOptions.MultiProtokollColorStart = uctrMeasArchivDateienListe1.SelectedFiles()[0].Index;

            QUAREBEXChartZoomEx z = uctrGraph21.ZoomEx;
            // A zoomed or panned chart is printed with the current view and auto zoom off.
            // Otherwise auto zoom on X and Y is used, without setpoints.
            if (uctrGraph21.zGraph.GraphPane.IsZoomed
                || uctrGraph21.IsPan)
            {
                PrintOptions.GrafenMode = PrintGrafenMode.Parameter;
                z.IsAutoZoomX = false; z.IsAutoZoomY = false; z.IsAutoZoomWithSetpoints = false;
            }
            else
            {
                PrintOptions.GrafenMode = PrintGrafenMode.AutoWithoutSetpoints;
                z.IsAutoZoomX = true; z.IsAutoZoomY = true; z.IsAutoZoomWithSetpoints = false;
            }
            PrintOptions.ZoomCount = 1;
            PrintOptions.ZoomParameter = new QUAREBEXChartZoomEx[] { z };
            PrintOptions.ZoomAuto = new QUAREBEXChartZoomEx[] { uctrGraph21.ZoomExMinMax };

            frmPrintSettingsMeasProtocol frmOpt = new frmPrintSettingsMeasProtocol(PrintOptions);
            if (frmOpt.ShowDialog() != DialogResult.OK)  {
                objBusy.Reset();  return;  }
            PrintOptions = frmOpt.PrintOptions;

            // Printing the selection requires loggers plotted by an earlier ShowData. Otherwise a
            // message is shown and printing stops.
            if (PrintOptions.Auswahl == PrintProtokollAuswahl.Ausgewählte && (_chartLogger == null || _chartLogger.Length == 0))
            {
                objBusy.Reset();
                MessageBox.Show(Resources.ARCHIV_VIEWER_NoFilesSelectet);
                return;
            }

            List <QUAREBEXMeasArchivMeasFile> List;
            List<QUAREBEXMeasArchivMeasFile> Listy=null;
            switch (PrintOptions.Auswahl)
            {
                case PrintProtokollAuswahl.Alle:
                    List = uctrMeasArchivDateienListe1.GetAllFileObjects();
                    break;
                case PrintProtokollAuswahl.Ausgewählte:
                default:
                    List = uctrMeasArchivDateienListe1.GetSelectedFileObjects();
                    break;
            }

            // The condensed per-unit list is built only in extreme-value modes. Otherwise Listy
            // stays null when it is passed to the multi-protocol printer. The single-page printer
            // receives only the raw list.
            if (PrintOptions.GrafenModeExtremWerte != ChartModi.KurvenSchar)
                Listy = GetExtremWerte(List, PrintOptions.GrafenModeExtremWerte);
            
            CPrintBase objPrint;
            if (PrintOptions.Funktion == PrintFunktionAuswahl.Einzelseite)
                objPrint = new CPrintMeasProtocol_Page(this, List, PrintOptions);
            else
                objPrint = new CPrintMeasMultiProtocol_List(this, 
									List, Listy,
									PrintOptions, uctrGraph21.GetArchivLoggerMeasUnits());
            objPrint.Print();
            objBusy.Reset();
        }

        /// <summary>
        /// Seeds the export options from the user settings and rejects a choice that matches no
        /// files. If a special target directory is set, it is created when missing. The directory
        /// choice is written back to the user settings only after a successful export.
        /// </summary>
        private void cmdExcelExport_Click(object sender, EventArgs e)
        {
            ExcelOptions ExpOption = new ExcelOptions();
            ExpOption.DialogMode = ExcelDialogMode.Protokoll;
            ExpOption.IsAuswahlSelectFiles = uctrMeasArchivDateienListe1.SelectedFiles().Count > 0;
            ExpOption.IsSpecExportTargetPath = AppSettings.User.IsExcelExportSpecDir;
            if (ExpOption.IsSpecExportTargetPath)
                ExpOption.ExportTargetPath = AppSettings.User.ExcelExportSpecDir;

            frmExcelExportSettings frmOpt = new frmExcelExportSettings(ExpOption);
        	if (frmOpt.ShowDialog() != DialogResult.OK)  
                return;
            ExpOption = frmOpt.ExpOption;

            if ((ExpOption.Auswahl == ExcelProtokollAuswahl.Ausgewählte && uctrMeasArchivDateienListe1.SelectedFiles().Count == 0)
                || (ExpOption.Auswahl == ExcelProtokollAuswahl.Alle && uctrMeasArchivDateienListe1.Count() == 0))
            {
                MessageBox.Show(Resources.ARCHIV_VIEWER_NoFilesSelectet);
                return;
            }

            List<QUAREBEXMeasArchivMeasFile> List;
            switch (ExpOption.Auswahl)
            {
                case ExcelProtokollAuswahl.Alle:
                    List = uctrMeasArchivDateienListe1.GetAllFileObjects();
        		    break;
                case ExcelProtokollAuswahl.Ausgewählte:
                    default:
                    List = uctrMeasArchivDateienListe1.GetSelectedFileObjects();
                    break;
            }

            if (ExpOption.IsSpecExportTargetPath && !QUAREBEXPathHelper.CheckCreateDirectory(ExpOption.ExportTargetPath))
            {
                MessageBox.Show(String.Format(Resources.EXCEL_ERRDLG_Text, ExpOption.ExportTargetPath), Resources.CREATPATH_ERRDLG_Titel, MessageBoxButtons.OK, MessageBoxIcon.Warning);               
                return;
            }

            // The program language setting is passed to the exporter as a short.
            CExcelExport objExport = new CExcelExport(List, ExpOption.ExportTargetPath, (short)AppSettings.App.ProgrammSprache, this);
        	var bExpoResult = objExport.Start();

            if(!bExpoResult)
                MessageBox.Show(Resources.EXCEL_ERRDLG_Text, Resources.EXCEL_ERRDLG_Titel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
            {
                AppSettings.User.IsExcelExportSpecDir = ExpOption.IsSpecExportTargetPath;
                if (AppSettings.User.IsExcelExportSpecDir)
                    AppSettings.User.ExcelExportSpecDir = ExpOption.ExportTargetPath;
            }
        }

        private void cmdHelp_Click(object sender, EventArgs e)
        {
            // Opens the help entry for this dialog through the given resource key.
            AppSettings.ShowHelpRes(this, "HELP_Dialog_MeasArchivViewer");
        }
      
        /// <summary>
        /// The new mode must be stored before ShowData runs, because ShowData reads the ChartModi
        /// field to decide whether to condense the files.
        /// </summary>
        void uctrGraph21_OnGrafWantsSpecialValuesRequest(object sender, GrafWantsSpecialValuesRequestEventArgs e)
        {
            ChartModi = e.ValueType;
            var t = uctrMeasArchivDateienListe1.GetSelectedFileObjects();
            ShowData(t);
        }

        /// <summary>
        /// Applies localized captions and tooltips; the tooltips go on the reference row captions
        /// and their X value labels. It always returns true.
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            Text = Resources.ARCHIV_VIEWER_Titel;

            cmdExcelExport.Text = Resources.ARCHIV_VIEWER_cmdExcelExport;

            cmdCancel.Text = Resources.ARCHIV_VIEWER_cmdCancel;
            cmdOk.Text = Resources.ARCHIV_VIEWER_cmdOk;

            gb_ArchivFiles.Text = Resources.ARCHIV_VIEWER_gb_ArchivFiles;
            gb_Chart.Text = Resources.ARCHIV_VIEWER_gb_Chart;
            gb_Daten.Text = Resources.ARCHIV_VIEWER_gb_Daten;
            gbCursor.Text = Resources.ARCHIV_VIEWER_gbCursour;
            lblCursor.Text = Resources.ARCHIV_VIEWER_lblCursorPos;
            lblYMin.Text = Resources.ARCHIV_VIEWER_lblCursorAbstand;
            lblRefVal.Text = Resources.ARCHIV_VIEWER_lblCursosRef;

            lblRefA.Text = Resources.MEAS_OPTIONS_ReferencePointA;
            lblRefB.Text = Resources.MEAS_OPTIONS_ReferencePointB;
            lblYMin.Text = Resources.ARCHIV_VIEWER_YMin;
            lblYMax.Text = Resources.ARCHIV_VIEWER_YMax;
            labDeltaX.Text = Resources.ARCHIV_VIEWER_Delta;


            tp_Allgemein.Text = Resources.ARCHIV_VIEWER_tp_Allgemein;
            tp_Daten.Text = Resources.ARCHIV_VIEWER_tp_Daten;

            tssl_AnzahlMesswerteText.Text = Resources.ARCHIV_VIEWER_LoadCount;

            toolTip1.SetToolTip(lblRefVal,  Resources.MEAS_VIEW_TooltipReferencePoint);
            toolTip1.SetToolTip(lblRefA, Resources.MEAS_VIEW_TooltipReferencePointA);
            toolTip1.SetToolTip(lblRefB,  Resources.MEAS_VIEW_TooltipReferencePointB);

            toolTip1.SetToolTip(lblRefValX, Resources.MEAS_VIEW_TooltipReferencePoint);
            toolTip1.SetToolTip(lblRefAX, Resources.MEAS_VIEW_TooltipReferencePointA); 
            toolTip1.SetToolTip(lblRefBX, Resources.MEAS_VIEW_TooltipReferencePointB);

            return true;
        }

        /// <summary>
        /// X caption chosen by ShowData and used in the cursor group caption. It is empty until the
        /// first ShowData.
        /// </summary>
        private string XUnit = "";
        /// <summary>
        /// Current plotting mode. KurvenSchar plots each file's curve, and any other value makes
        /// ShowData and printing use the condensed per-unit values.
        /// </summary>
        private ChartModi ChartModi = ChartModi.KurvenSchar;
    }
}
