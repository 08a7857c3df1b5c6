/*
 * Builds a ListLabel print job that reports several measurement protocols together: a page-one
 * summary over all loggers, a per-protocol data table and a ZedGraph chart of the curves. A
 * constructor gathers the archive loggers, fills an in-memory DataTable, builds the chart and then
 * initialises the base print class. The call order matters because the table fill assigns one
 * legend colour per protocol file and the chart reads those colours afterwards. ListLabel then
 * drives the event handlers: rows are handed out one per DefineFields call, and the chart and
 * colour swatches are drawn from the prepared state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using combit.ListLabel12;
using LordaNo.Meas.Grafen;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Measurement.File;
using ZaldeRel.Measurement.Logger;
using LordaNo.Meas.Archiv;
using ZaldeRel.Measurement.Logger.Archiv;
using ZedGraph;

namespace LordaNo.Print
{
    /// <summary>
    /// CPrintMeasMultiProtocol_List ist ein Report mehrerer Messprotokolle mit der ListLabel-Komponente
    /// </summary>
    class CPrintMeasMultiProtocol_List : CPrintBase
    {
        /// <summary>
        /// Logger
        /// </summary>
        private readonly QUAREBEXMeasArchivLogger[] _logger;
        /// <summary>
        /// Chart control built by CreateChart; stays null when no zoom settings exist, and the
        /// designer-object handler then draws nothing.
        /// </summary>
        uctrGraph2 _grafen;
        /// <summary>
        /// Rows Seite, ZeilenDef, Kategorie and Text1..Text12 that ListLabel prints. The layout is
        /// fixed by CreateTableListe.
        /// </summary>
        private DataTable _printTabListe;
        /// <summary>
        /// Cursor into _printTabListe during printing, advanced by one per DefineFields call and
        /// read back by DrawTableField.
        /// </summary>
        private int _intPrintRowList;
        private List<QUAREBEXMeasArchivMeasFile> _protFileObjects;
        /// <summary>
        /// Only set by the second constructor; it then selects the logger source when the chart
        /// mode is not KurvenSchar.
        /// </summary>
        private List<QUAREBEXMeasArchivMeasFile> _protExtremwerteFileObjects;
        private readonly string _unit;
        /// <summary>
        /// One colour per protocol file, in list order, filled in FillTableList and passed to the
        /// chart as line colours.
        /// </summary>
        private Color[] _colorLegende;




        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="caller">Form vom Aufrufer</param>
        /// <param name="protFileObjects">File_Objects</param>
        /// <param name="prnOption">PrintOptions</param>
        /// <param name="unit">Einheit der Y-Achse</param>
        public CPrintMeasMultiProtocol_List(
            Form caller,
            List<QUAREBEXMeasArchivMeasFile> protFileObjects,
            PrintOptions prnOption, string unit)
        {
            // Fields and print options are assigned before the logger array and the table fill,
            // because FillTableList reads both _logger and prnOption.
            _protFileObjects = protFileObjects;
            _unit = unit;
            this.prnOption = prnOption;
            _logger = QUAREBEXMeasProtokollArchiv.GetArchivLoggerArray(_protFileObjects);
            _printTabListe = CreateTableListe();
            // FillTableList must precede CreateChart, since it creates _colorLegende, which
            // CreateChart assigns to the graph.
            FillTableList();
            CreateChart();

            Caller = caller;
            RepFileName = "MeasMultiProtocolList.lst";
            RepDialogTitel = Resources.PRINT_Messprotocol;
            
            // Runs last, after Caller, report file name and dialog title are set.
            InitDruckBase();


        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="Caller">Aufrufende Form</param>
        /// <param name="ProtFileObjects">File_Objects</param>
        /// <param name="ProtExtremwerteFileObjects">ExtremwerteFile_Objects</param>
        /// <param name="prnOption">AusDruckOptionen</param>
        /// <param name="Unit">Einheit der Y-Achse</param>
        public CPrintMeasMultiProtocol_List(
            Form Caller,
            List<QUAREBEXMeasArchivMeasFile> ProtFileObjects,
            List<QUAREBEXMeasArchivMeasFile> ProtExtremwerteFileObjects,
            PrintOptions prnOption, string Unit)
        {
            // Same sequence as the first constructor, except for where the loggers come from.
            _protFileObjects = ProtFileObjects;
            _unit = Unit;
            this.prnOption = prnOption;
            _protExtremwerteFileObjects = ProtExtremwerteFileObjects;
            // In KurvenSchar mode the curves come from the normal protocol files; any other mode
            // loads loggers from the extreme-value files. The data rows still list
            // _protFileObjects in both cases.
            if ((ChartModi) prnOption.GrafenModeExtremWerte == ChartModi.KurvenSchar)
            {
                _logger = QUAREBEXMeasProtokollArchiv.GetArchivLoggerArray(_protFileObjects);
            }
            else
            {
                _logger = QUAREBEXMeasProtokollArchiv.GetArchivLoggerArray(_protExtremwerteFileObjects);
            }
            _printTabListe = CreateTableListe();
            FillTableList();
            CreateChart();

            this.Caller = Caller;
            RepFileName = "MeasMultiProtocolList.lst";
            RepDialogTitel = Resources.PRINT_Messprotocol;
            
            InitDruckBase();
            
        }
        /// <summary>
        /// CreateChart
        /// </summary>
        /// <returns>Grafik wurde erzeugt</returns>
        private bool CreateChart()
        {

            // Without at least one non-null zoom entry no chart is built, _grafen stays null and
            // false is returned.
            if (!CheckChartsToPrint()) return false;

            _grafen = new uctrGraph2();
            // Line, symbol and min/max styles and the visible axis elements come from application
            // settings, so the printout matches the on-screen graph settings.
            _grafen.Chanel_LineStyle = AppSettings.App.MeasGraphChanelLineStyles;
            _grafen.Chanel_SymbolStyle = AppSettings.App.MeasGraphChanelSymbolStyles;
            _grafen.Chanel_MinMaxStyle = AppSettings.App.MeasGraphMinMax_Line;
            _grafen.Logger = _logger;
            _grafen.ChartModi = prnOption.GrafenModeExtremWerte;
            _grafen.Chanel_AxisYUnit = _unit;
            
            // Flags are combined bitwise; with both settings off the value stays NONE.
            EFAChartVisibleElements visibleElements = EFAChartVisibleElements.NONE;
            if (AppSettings.App.MeasGraphShowAxsisSkale) visibleElements |= EFAChartVisibleElements.AXSISSKALE;
            if (AppSettings.App.MeasGraphShowUnits) visibleElements |= EFAChartVisibleElements.UNITS;
            _grafen.Chanel_VisibleElements = visibleElements;

            _grafen.zGraph.GraphPane.Title.IsVisible = false;
            _grafen.Chanel_UpdateLineColor = _colorLegende;
            // Auto zoom applies only when exactly one zoom entry exists and it asks for automatic
            // Y. Otherwise the first stored zoom is used unchanged.
            if (prnOption.ZoomCount == 1 && prnOption.ZoomPrint[0].IsAutoZoomY)
            {
                var ezoom = new QUAREBEXChartZoomEx();
                switch (AppSettings.App.MeasGraphXAxsisModi)
                {
                    // In time mode the X limits are the measurement start and stop converted to
                    // ZedGraph's double date form (XDate.XLDate).
                    case QUAREBEXChartXAxisModi.Time:
                        ezoom.IsXMinAuto = true;
                        ezoom.XMin = new XDate(_grafen.GetMeasDateTimeStart()).XLDate;
                        ezoom.XMax = new XDate(_grafen.GetMeasDateTimeStop()).XLDate;
                        break;
                    case QUAREBEXChartXAxisModi.Value:
                    case QUAREBEXChartXAxisModi.Both:
                        ezoom.XMin = _grafen.GetLoggerMinX();
                        ezoom.XMax = _grafen.GetLoggerMaxX();
                        break;
                }
                // The Y range is the overall logger min/max widened by GraceY on both sides; e.g.
                // min 2, max 8, grace 0.5 gives 1.5..8.5.
                ezoom.YMin = _grafen.GetLoggerMinY();
                ezoom.YMax = _grafen.GetLoggerMaxY();
                double grace = ezoom.GraceY;
                ezoom.YMin -= grace;
                ezoom.YMax += grace;
                // Guards against a zero-width X range: XMin and XMax both 5 become 4.9 and 6.
                if (ezoom.XMin == ezoom.XMax)
                {
                    ezoom.XMin -= 0.1;
                    ezoom.XMax += 1;
                }

                _grafen.ZoomEx = ezoom;
            }
            else
            {
                _grafen.ZoomEx = prnOption.ZoomPrint[0];
            }
            // Fixed 12-point axis fonts, scaled with the pane size, and no background fills, so
            // the graph draws without painting its own background.
            _grafen.zGraph.GraphPane.XAxis.Scale.FontSpec.Size = 12;
            _grafen.zGraph.GraphPane.YAxis.Scale.FontSpec.Size = 12;
            _grafen.zGraph.GraphPane.Y2Axis.Scale.FontSpec.Size = 12;
            _grafen.zGraph.GraphPane.IsFontsScaled = true;
            _grafen.zGraph.BackColor = Color.Transparent;
            _grafen.zGraph.GraphPane.Fill.Color = Color.Transparent;
            _grafen.zGraph.GraphPane.Fill.Type = FillType.None;
            _grafen.zGraph.GraphPane.Chart.Fill.Type = FillType.None;
            // AxisChange recalculates the axis scales from the data and zoom just set; Invalidate
            // requests a repaint.
            _grafen.zGraph.AxisChange();
            _grafen.zGraph.Invalidate();
            return true;

        }


        #region Tabelle_Liste erzeugen

        /// <summary>
        /// legt Struktur eines DataTable zur Darstellung der Protokolldaten im ListLabel an
        /// </summary>
        /// <returns>DataTable</returns>
        private DataTable CreateTableListe()
        {
            // Column order matters: AddRow fills columns by position, and DrawTableField reads
            // index 14 (Text12) for the legend colour.
            var printTab = new DataTable();
            printTab.Columns.Add(new DataColumn("Seite", Type.GetType("System.Int32")));
            printTab.Columns.Add(new DataColumn("ZeilenDef", Type.GetType("System.Int32")));
            printTab.Columns.Add(new DataColumn("Kategorie", Type.GetType("System.String")));
            printTab.Columns.Add(new DataColumn("Text1", Type.GetType("System.String")));
            printTab.Columns.Add(new DataColumn("Text2", Type.GetType("System.String")));
            printTab.Columns.Add(new DataColumn("Text3", Type.GetType("System.String")));
            printTab.Columns.Add(new DataColumn("Text4", Type.GetType("System.String")));
            printTab.Columns.Add(new DataColumn("Text5", Type.GetType("System.String")));
            printTab.Columns.Add(new DataColumn("Text6", Type.GetType("System.String")));
            printTab.Columns.Add(new DataColumn("Text7", Type.GetType("System.String")));
            printTab.Columns.Add(new DataColumn("Text8", Type.GetType("System.String")));
            printTab.Columns.Add(new DataColumn("Text9", Type.GetType("System.String")));
            printTab.Columns.Add(new DataColumn("Text10", Type.GetType("System.String")));
            printTab.Columns.Add(new DataColumn("Text11", Type.GetType("System.String")));
            printTab.Columns.Add(new DataColumn("Text12", Type.GetType("System.String")));

            return printTab;
        }
        /// <summary>
        /// Füllt die Daten der Untersuchung in eine Datetabelle
        /// Structur siehe: CreateTableListe()
        /// </summary>
        /// <returns>fill successfull</returns>
        private bool FillTableList() 
        {
   
            // Data rows go on page 2; rowNr is reset to 4 before the header is written.
            int pageNr = 2;
            int rowNr = 2;
            string strTmp; 
            DateTime testTmp; 
            EFAMeasModes modeTmp;

            //-----Zusammenfassung Erste Seite: Messwert--
            int t = QUAREBEXMeasArchivLogger.GetLoggerDecimaplaceMax(_logger);
            // Builds a fixed-point format from the largest decimal count over all loggers; e.g. 3
            // gives "f3", so 1.23456 prints as 1.235. Only the page-one summary values use it.
            var strFormat = string.Format("f{0}", t);

            // Page-one summary rows: protocol count, overall min, max, peak-to-peak and total
            // value count, all with ZeilenDef 1.
            AddRow(1, 1, "Zusammenfassung Seite 1", Resources.PROTOCOL_Multi_ProtocolCount, _logger.Length.ToString());

            AddRow(1, 1, "Zusammenfassung Werte", Resources.PROTOCOL_Multi_MIN_Wert,
                   QUAREBEXMeasArchivLogger.GetLoggerMinY(_logger).ToString(strFormat));
            AddRow(1, 1, "Zusammenfassung Werte", Resources.PROTOCOL_Multi_MAX_Wert,
                   QUAREBEXMeasArchivLogger.GetLoggerMaxY(_logger).ToString(strFormat));
            AddRow(1, 1, "Zusammenfassung Werte", Resources.PROTOCOL_Multi_Spitze_Spitze_Wert,
                   (QUAREBEXMeasArchivLogger.GetLoggerPeakToPeak(_logger)).ToString(strFormat));
            AddRow(1, 1, "Zusammenfassung Werte", Resources.PROTOCOL_Multi_ValueCount,
                   QUAREBEXMeasArchivLogger.GetLoggerMeasCount(_logger).ToString());

            //-----Zusammenfassung Erste Seite: Messwert--

            rowNr = 4;

            //-----Kopfzeile-
            if (prnOption.GrafenModeExtremWerte == ChartModi.KurvenSchar)
            {

                // In KurvenSchar mode the second column is headed as colour; the rows leave it
                // empty and put the ARGB value in Text12 instead.
                AddRow(pageNr, rowNr, "Daten", 
                       Resources.PROTOCOL_Multi_Start,
                       Resources.PROTOCOL_Multi_Color,
                       Resources.PROTOCOL_Multi_Chanel, //Chart_Nummer
                       Resources.PROTOCOL_Multi_Device,
                       Resources.PROTOCOL_Groupe_Bauteil,
                       Resources.PROTOCOL_Groupe_Charge,
                       Resources.PROTOCOL_Groupe_Teile_SN,
                       Resources.PROTOCOL_Multi_MIN_Wert,
                       Resources.PROTOCOL_Multi_MAX_Wert,
                       Resources.PROTOCOL_Multi_Spitze_Spitze_Wert,
                       Resources.PROTOCOL_Multi_ValueCount, "");
            }
            else
            {
                // In other modes the second column carries a running protocol number starting at
                // 1.
                AddRow(pageNr, rowNr, "Daten",
                       Resources.PROTOCOL_Multi_Start,
                       "Prot. Nr.",
                       Resources.PROTOCOL_Multi_Chanel, //Chart_Nummer
                       Resources.PROTOCOL_Multi_Device,
                       Resources.PROTOCOL_Groupe_Bauteil,
                       Resources.PROTOCOL_Groupe_Charge,
                       Resources.PROTOCOL_Groupe_Teile_SN,
                       Resources.PROTOCOL_Multi_MIN_Wert,
                       Resources.PROTOCOL_Multi_MAX_Wert,
                       Resources.PROTOCOL_Multi_Spitze_Spitze_Wert,
                       Resources.PROTOCOL_Multi_ValueCount, "");
            }
            //-----Kopfzeile-
            int countColor = 0;
            // Sized to the file list. iLegende indexes it in step with the loop.
            _colorLegende = new Color[_protFileObjects.Count];
            int iLegende = 0;
            int iPrtNr = 1;
            foreach (var protFile in _protFileObjects)
            {
                // The first eight files take the eight print colours in order. Later files use the
                // line colour of their chart channel, whose number is 1-based, hence the minus
                // one.
                if (countColor < 8)
                {
                    _colorLegende[iLegende] = AppSettings.App.MeasPrintMultiColor[countColor++];
                }
                else
                {
                    _colorLegende[iLegende] = AppSettings.App.MeasGraphChanelLineStyles[protFile.Logger.ChartChanelNummer - 1].Color;
                }
                //-----Wert DateTime für Vergleich ändern
                testTmp = protFile.Logger.GetMeasDateTimeStart();
                strTmp = protFile.Logger.DokuCreaterName;
                modeTmp = protFile.Logger.MessModi;

                if (prnOption.GrafenModeExtremWerte == ChartModi.KurvenSchar)
                {
                    // Text12 holds the colour as an ARGB integer string. DrawTableField parses it
                    // back to paint a swatch. Per-protocol min, max and peak-to-peak use default
                    // formatting, not strFormat.
                    AddRow(pageNr, rowNr, "Daten", 
                           protFile.Logger.GetMeasDateTimeStart().ToString(),
                           "",
                           (protFile.Logger.ChartChanelNummer).ToString(), //Chart_Nummer
                           protFile.Logger.DokuDeviceTypeName, protFile.Bauteil,
                           protFile.Charge, protFile.SerialNr,
                           protFile.Logger.Min.ToString(),
                           protFile.Logger.Max.ToString(),
                           (protFile.Logger.PeakToPeak).ToString(),
                           protFile.Logger.Count.ToString(),
                           _colorLegende[iLegende].ToArgb().ToString());
                }
                else
                {
                    // Text12 is empty here, so DrawTableField's parse fails and no swatch is drawn
                    // for these rows.
                    AddRow(pageNr, rowNr, "Daten", 
                           protFile.Logger.GetMeasDateTimeStart().ToString(),
                           iPrtNr.ToString(),
                           (protFile.Logger.ChartChanelNummer).ToString(), //Chart_Nummer
                           protFile.Logger.DokuDeviceTypeName, protFile.Bauteil,
                           protFile.Charge, protFile.SerialNr,
                           protFile.Logger.Min.ToString(),
                           protFile.Logger.Max.ToString(),
                           (protFile.Logger.PeakToPeak).ToString(),
                           protFile.Logger.Count.ToString(),"");
                    iPrtNr++;
                }
                iLegende++;
            }
            // Uses the 14-value overload, so Text12 stays DBNull. This trailing blank row is why
            // the preview shows Rows.Count - 2, the last data row. With three files the table has
            // 5 summary rows, a header, 3 data rows and this row: 10 rows, preview index 8.
            AddRow(pageNr, rowNr, "", "", "", "", "", "", "", "", "", "", "", "");
            return true;
        }

        /// <summary>
        /// fügt Daten einer Datenzeile zur Drucktabelle hinzu
        /// </summary>
        /// <param name="Seite">Seite Nr. im ListLabel</param>
        /// <param name="zeileDef">Begrenzungslinie</param>
        /// <param name="Kategorie">Kategorie / Block der Zeileninformation</param>
        /// <param name="Text1">Spalteninhalt</param>
        /// <param name="Text2">Spalteninhalt</param>
        /// <param name="Text3">Spalteninhalt</param>
        /// <param name="Text4">Spalteninhalt</param>
        /// <param name="Text5">Spalteninhalt</param>
        /// <param name="Text6">Spalteninhalt</param>
        /// <param name="Text7">Spalteninhalt</param>
        /// <param name="Text8">Spalteninhalt</param>
        /// <param name="Text9">Spalteninhalt</param>
        /// <param name="Text10">Spalteninhalt</param>
        /// <param name="Text11">Spalteninhalt</param>
        /// <param name="Text12">Spalteninhalt</param>
        /// <returns>Zeileninformation wurden erfolgreich ergänzt</returns>
        private bool AddRow(int Seite, int zeileDef, string Kategorie, string Text1,
                            string Text2, string Text3, string Text4, string Text5,
                            string Text6, string Text7, string Text8, string Text9,
                            string Text10, string Text11, string Text12)
        {
            // DataRowCollection.Add maps values to columns by position; this overload fills all 15
            // columns.
            _printTabListe.Rows.Add(Seite, zeileDef, Kategorie, Text1, Text2,
                              Text3, Text4, Text5, Text6, Text7, Text8,
                              Text9, Text10, Text11, Text12); 
            return true;
        }
        private bool AddRow(int Seite, int zeileDef, string Kategorie, string Text1,
                            string Text2, string Text3, string Text4, string Text5,
                            string Text6, string Text7, string Text8, string Text9,
                            string Text10, string Text11
            )
        {
            // Fourteen values: Text12 is not supplied and keeps the column default (DBNull).
            _printTabListe.Rows.Add(Seite, zeileDef, Kategorie, Text1, Text2,
                              Text3, Text4, Text5, Text6, Text7, Text8,
                              Text9, Text10, Text11);
            return true;
        }


        private bool AddRow(int Seite, int zeileDef, string Kategorie, string Text1,
                            string Text2)
        {
            // Only the first five columns are filled; Text3..Text12 keep the column default. The
            // page-one summary rows are built this way.
            _printTabListe.Rows.Add(Seite, zeileDef, Kategorie, Text1, Text2);
               return true;
        }

        private bool CheckChartsToPrint()
        {

            // Short-circuit order matters: the length and element checks run only after the null
            // check has passed.
            if (
                prnOption.ZoomPrint == null ||
                     prnOption.ZoomPrint.Length == 0 ||
                     prnOption.ZoomPrint[0] == null) return false;
            return true;
        }


        /// <summary>
        /// liefert die Gesamtanzahl der Protokollwerte
        /// </summary>
        /// <returns>Anzahl der Protokollwerte</returns>
        private int GetMeasValueCount()
        {
            // Sums the value counts of all loggers; an empty array gives 0.
            int iMeasCount =  0;
            foreach (var logger in _logger)
            {
                iMeasCount += logger.Count;
            }
            return iMeasCount;
        }

        #endregion

        #region Eventhandler

        /// <summary>
        /// DrawPage-Methode für ListLabel-Event für Vorder- und Hintergrund-Gestaltung
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event Parameter</param>
        internal override void ll_DrawPage(object sender, DrawPageEventArgs e)
        {
            // Only the before-paint phase is handled, and the demo watermark is drawn only in demo
            // mode.
            if (e.IsBeforePaint)
            {
                // Bei Vorlage dieses EventHandler handelt es sich um den normalen Seitendruck:
                if (IsDemo)
                {
                    DrawDemoWatermarks(e, 250, 150, 25, 280);
                }
            }
        }




        /// <summary>
        /// DefineFields-Methode für ListLabel-Event
        /// setzt die Feldwerte für Text- und Grafikobjekt im ListLabelReport
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event Parameter</param>
        protected override void ll_DefineFields(object sender, DefineElementsEventArgs e)
        {
            if (ll.Core.IsPrinting)
            {
                // Progress is the share of rows already handed out; e.g. cursor 5 of 10 rows gives
                // 50.
                e.ProgressPercent = (int)(_intPrintRowList / (float)_printTabListe.Rows.Count * 100);
                // Each call passes exactly one row and then advances the cursor. Once all rows are
                // consumed, the next call flags the last record instead.
                if (_intPrintRowList < _printTabListe.Rows.Count)
                {
                    ll.Fields.AddFromDataRow(_printTabListe.Rows[_intPrintRowList]);
                    _intPrintRowList++;
                }
                else
                {
                    e.IsLastRecord = true;
                }
            }
            else
            {
                //Bei Vorschau nur die vorletzte Zeile der Tabelle zeigen
                DataRow row = _printTabListe.Rows[(_printTabListe.Rows.Count - 2)];
                // The table always holds at least 7 rows (5 summary, header, trailing blank), so
                // index Count - 2 is always valid. It picks the last data row, or the header when
                // there are no files.
                ll.Fields.AddFromDataRow(row);
            }
        }




        
        /// <summary>
        /// Zuweisung von Schlüsseln (Variablen) im ListLabelReport
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event Parameter</param>
        protected override void ll_DefineVariables(object sender, DefineElementsEventArgs e)
        {
            // Base variables first, then report-specific header, an empty file name and the remark
            // caption and text from the print options.
            DefineBaseVariables();

            ll.Variables.Add("T_HEADER", Resources.PRINT_Header_MultiMessProtokoll);
            ll.Variables.Add("T_FILE_NAME", "");
            ll.Variables.Add("T_REMARKS", Resources.PROTOCOL_Bemerkung);
            ll.Variables.Add("T_REMARKS_TEXT", prnOption.Bemerkung);
        }

        /// <summary>
        /// DrawDesignerObject-Methode für ListLabel-Event
        /// Zur freien Grafik-Gestaltung zeichnet man in diesem Eventhandler
        /// Es wird der berechnete Bereich der Zeichenfläche und die Bildschirm-Vorschau bzw. der Bildschirm-Druck übergeben
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event Parameter</param>
        protected override void ll_DesignerObjectZGraf_DrawDesignerObject(object sender,
                                                                          DrawDesignerObjectEventArgs e)
        {

            // Only designer objects named "ZedGraph" are drawn, and only if CreateChart built a
            // graph.
            var _activeProtocol = sender as DesignerObject;
            if (_activeProtocol != null)
            {
                if (_activeProtocol.ObjectName == "ZedGraph")
                {
                    if (_grafen != null)
                    {
                        MasterPane ma = _grafen.zGraph.MasterPane;
                        // Setting the first pane's rectangle to the clip rectangle makes the chart
                        // lay itself out in the area ListLabel reserved for the object.
                        ma.PaneList[0].Rect = e.ClipRectangle;
                        ma.Draw(e.Graphics);
                        // Outside actual printing (preview/designer) a black frame marks the pane
                        // bounds.
                        if (!ll.Core.IsPrinting)
                            e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)ma.PaneList[0].Rect.X, (int)ma.PaneList[0].Rect.Y,(int) ma.PaneList[0].Rect.Width, (int)ma.PaneList[0].Rect.Height));

                    }
                }
            }
        }

        /// <summary>
        /// DrawTableField-Methode für ListLabel-Event
        /// Werte für Kontrollkästen werden übergeben
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event Parameter</param>
        internal override void ll_DrawTableField(object sender, DrawTableFieldEventArgs e)
        {
            // _intPrintRowList - 1 is the row most recently handed out by DefineFields, so the
            // swatch belongs to the row now being drawn. The column check holds for the 15-column
            // table.
            if (_intPrintRowList > 1 && e.FieldIndex == 1 && _printTabListe.Columns.Count > 14)
            {
                int iArbGb;
                // Column 14 is Text12. Empty strings and DBNull (whose ToString is empty) fail to
                // parse, so only KurvenSchar data rows get a swatch.
                bool resilt = int.TryParse(_printTabListe.Rows[_intPrintRowList -1][14].ToString(), out iArbGb);
                if (resilt)
                {
                    Color arbGbC = Color.FromArgb(iArbGb);
                    Brush b = new SolidBrush(arbGbC);
                    Graphics g = e.Graphics;
                    // Paints a 30 by 30 square offset 20 right and 5 down inside the cell. The
                    // brush is disposed after use.
                    g.FillRectangle(b, new Rectangle(e.ClipRectangle.Location.X + 20,
                                                     e.ClipRectangle.Location.Y + 5, 30, 30));
                    b.Dispose();
                }

            }
        }
        #endregion

    }
}
