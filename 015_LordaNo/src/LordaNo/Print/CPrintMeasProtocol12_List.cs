/*
 * Builds a printable measurement protocol with List & Label 12 from a list of archived summary
 * files. The constructor turns every summary file into rows of one flat DataTable, using two
 * consecutive page numbers per file. The first number is a header block with checksum state, user,
 * start/stop or date, mode, remarks and optional doku data; the second is a channel table whose
 * columns depend on the doku flag and the measurement mode. When the print options hold a usable
 * zoom entry, a ZedGraph chart is also built per file and stored under its header page number.
 * During printing, the List & Label callbacks hand out the table row by row as fields, set header
 * and file-name variables, and draw the stored charts into the designer object named "ZedGraph".
 */
namespace LordaNo.Print
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using LordaNo.Meas;
    using LordaNo.Meas.Archiv;
    using LordaNo.Meas.Grafen;
    using ZaldeRel.Bases.Ini;
    using ZaldeRel.Bases.Utils;
    using ZaldeRel.Contracts;
    using ZaldeRel.Contracts.DataTyps;
    using ZaldeRel.Contracts.Enums;
    using ZaldeRel.Measurement.File;
    using ZaldeRel.Measurement.Logger;
    using ZaldeRel.Measurement.Logger.Archiv;
    using ZaldeRel.Resources.Properties;
    using combit.ListLabel12;

    class CPrintMeasProtocol12_List : CPrintBase
    {
        /// <summary>
        /// Set once in the constructor from CheckChartsToPrint; it decides both whether
        /// FillTableList builds charts and whether the draw callback looks for one.
        /// </summary>
        private bool IsChartExist;
        /// <summary>
        /// Index of the next table row that ll_DefineFields hands to List &amp; Label during real
        /// printing; it only ever counts upward.
        /// </summary>
        private int intPrintRowList;
        /// <summary>
        /// Flat report table with the columns from CreateTableListe; every header, heading and data
        /// line of every summary file is one row here.
        /// </summary>
        private readonly DataTable PrintTabListe;
        /// <summary>
        /// Charts keyed by the header page number of their summary file, so the keys run 1, 3, 5
        /// and so on; the draw callback looks them up by its running draw counter.
        /// </summary>
        private readonly SortedList<int, uctrGraph2> Grafen;
        private readonly List<QUAREBEXMeasArchivSumFile> SumFiles;

        //======================================================================
        // Construktor

        public CPrintMeasProtocol12_List(Form Caller, List<QUAREBEXMeasArchivSumFile> SumFiles, PrintOptions prnOption)
        {
            this.SumFiles = SumFiles;
            this.prnOption = prnOption;

            // The order here matters: the table, IsChartExist, prnOption (set above) and the
            // Grafen list must all exist before FillTableList runs, because it reads or fills each
            // of them.
            PrintTabListe = CreateTableListe();

            IsChartExist = CheckChartsToPrint();

            Grafen = new SortedList<int, uctrGraph2>();
            FillTableList();

            this.Caller = Caller;
            RepFileName = "MeasProtocolList12.lst";
            RepDialogTitel = Resources.PRINT_Messprotocol;

            InitDruckBase();
        }

        //======================================================================
        // Grafen erzeugen

        private uctrGraph2 CreateChart(int Zeiger, QUAREBEXMeasArchivSumFile sumFile)
        {
            // erzeuge Logger
            List<QUAREBEXMeasArchivSumFile> list = new List<QUAREBEXMeasArchivSumFile>();
            // Only this one summary file goes into the logger array, so the chart shows just the
            // channels of that file.
            list.Add(sumFile);
            QUAREBEXMeasArchivLogger[] AL = QUAREBEXMeasProtokollArchiv.GetArchivLoggerArray(list);

            // Steuerelement erzeugen
            uctrGraph2 uctrGraph_Chart = new uctrGraph2
            {
                Chanel_LineStyle = AppSettings.App.MeasGraphChanelLineStyles,
                Chanel_SymbolStyle = AppSettings.App.MeasGraphChanelSymbolStyles,
                Chanel_SetPointLineStyle = AppSettings.App.MeasGraphSetPointStyles,
                Chanel_MinMaxStyle = AppSettings.App.MeasGraphMinMax_Line,
                Logger = AL
            };

            // Second name for the same control; all further settings go through it.
            uctrGraph2 uctrGraph_Grafik = uctrGraph_Chart;

            // Starts with no flags, so the axis scale and units stay hidden unless the matching
            // app setting is true.
            EFAChartVisibleElements visElements = 0;
            if (AppSettings.App.MeasGraphShowAxsisSkale)
            {
                visElements |= EFAChartVisibleElements.AxsisSkale;
            }
            if (AppSettings.App.MeasGraphShowUnits)
            {
                visElements |= EFAChartVisibleElements.Units;
            }
            uctrGraph_Grafik.Chanel_VisibleElements = visElements;
            uctrGraph_Grafik.zGraph.GraphPane.Title.IsVisible = false;

            // skalierung
            if ((prnOption.ZoomPrint.Length > Zeiger && prnOption.ZoomPrint[Zeiger].IsAutoZoomY) ||
                prnOption.ZoomCount == 1 && prnOption.ZoomPrint[0].IsAutoZoomY )
            {
                // Auto zoom is used when the zoom entry at this chart index asks for auto Y, or
                // when exactly one zoom entry exists and it asks for auto Y. Because && binds
                // tighter than ||, the second part is one combined test. The limits then come from
                // the logger data instead of the stored zoom.
                QUAREBEXChartZoomEx z = new QUAREBEXChartZoomEx();
                // XMax is set here and set again in the time and day cases; for any x-axis mode
                // not listed in the switch, XMin keeps whatever the new zoom object starts with.
                z.XMax = uctrGraph_Grafik.GetLoggerMaxX();
                switch (AppSettings.App.MeasGraphXAxsisModi)
                {
                    case QUAREBEXChartXAxisModi.time:
                    case QUAREBEXChartXAxisModi.day:
                        z.XMin = uctrGraph_Grafik.GetLoggerMinX();
                        z.XMax = uctrGraph_Grafik.GetLoggerMaxX();
                        break;
                    case QUAREBEXChartXAxisModi.timeOfDay:
                        // In time-of-day mode the logger extents are wrapped in ZedGraph.XDate
                        // before they are assigned.
                        z.XMin = new ZedGraph.XDate(uctrGraph_Grafik.GetLoggerMinX());
                        z.XMax = new ZedGraph.XDate(uctrGraph_Grafik.GetLoggerMaxX());
                        break;
                }
                z.YMin = uctrGraph_Grafik.GetLoggerMinY();
                z.YMax = uctrGraph_Grafik.GetLoggerMaxY();
                // Both Y limits are widened by GraceY; for example, data from 10 to 20 with a
                // grace of 1 gives an axis from 9 to 21.
                double graceY = z.GraceY;
                z.YMin -= graceY;
                z.YMax += graceY;
                // If all points share one x value, the range is widened so the axis has width; for
                // example, 5 to 5 becomes 4.9 to 6.0.
                if (z.XMin == z.XMax)
                {
                    z.XMin -= 0.1;
                    z.XMax += 1.0;
                }
                uctrGraph_Grafik.ZoomEx = z;
            }
            else
            {
                // A fixed zoom takes the entry for this chart index when it exists and falls back
                // to the first entry otherwise. The first entry is always present here, because
                // CreateChart only runs when CheckChartsToPrint returned true.
                if (prnOption.ZoomPrint.Length > Zeiger)
                    uctrGraph_Grafik.ZoomEx = prnOption.ZoomPrint[Zeiger];
                else
                    uctrGraph_Grafik.ZoomEx = prnOption.ZoomPrint[0];
            }

            // All three axis scales use size 12 fonts, and IsFontsScaled lets ZedGraph scale them
            // with the pane size when the chart is drawn into the report area.
            uctrGraph_Grafik.zGraph.GraphPane.XAxis.Scale.FontSpec.Size = 12;
            uctrGraph_Grafik.zGraph.GraphPane.YAxis.Scale.FontSpec.Size = 12;
            uctrGraph_Grafik.zGraph.GraphPane.Y2Axis.Scale.FontSpec.Size = 12;
            uctrGraph_Grafik.zGraph.GraphPane.IsFontsScaled = true;
            // Control, pane and chart area are made transparent or unfilled, so the chart is drawn
            // straight onto the report page background.
            uctrGraph_Grafik.zGraph.BackColor = System.Drawing.Color.Transparent;
            uctrGraph_Grafik.zGraph.GraphPane.Fill.Color = System.Drawing.Color.Transparent;
            uctrGraph_Grafik.zGraph.GraphPane.Fill.Type = ZedGraph.FillType.None;
            uctrGraph_Grafik.zGraph.GraphPane.Chart.Fill.Type = ZedGraph.FillType.None;
            // AxisChange recalculates the axis scales after the zoom and fonts are set, so the
            // stored chart is ready when the draw callback paints it later.
            uctrGraph_Grafik.zGraph.AxisChange();
            uctrGraph_Grafik.zGraph.Invalidate();  // to make sure it's refreshed for sure

            return uctrGraph_Grafik;
        }

        //======================================================================
        // Inhaltstabelle erzeugen

        private DataTable CreateTableListe()
        {
            // The column names become the List & Label field names through AddFromDataRow, and the
            // column order must match the object arrays built in the AddRow overloads.
            DataTable TempTab = new DataTable();
            TempTab.Columns.Add(new DataColumn("Seite"   , Type.GetType("System.Int32")));
            TempTab.Columns.Add(new DataColumn("ZeilenDef"   , Type.GetType("System.Int32")));
            TempTab.Columns.Add(new DataColumn("Kategorie", Type.GetType("System.String")));
            TempTab.Columns.Add(new DataColumn("Text1"   , Type.GetType("System.String")));
            TempTab.Columns.Add(new DataColumn("Text2"   , Type.GetType("System.String")));
            TempTab.Columns.Add(new DataColumn("Text3"   , Type.GetType("System.String")));
            TempTab.Columns.Add(new DataColumn("Text4"   , Type.GetType("System.String")));
            TempTab.Columns.Add(new DataColumn("Text5"   , Type.GetType("System.String")));
            TempTab.Columns.Add(new DataColumn("Text6"   , Type.GetType("System.String")));
            TempTab.Columns.Add(new DataColumn("Text7"   , Type.GetType("System.String")));
            TempTab.Columns.Add(new DataColumn("Text8"   , Type.GetType("System.String")));
            TempTab.Columns.Add(new DataColumn("Text9"   , Type.GetType("System.String")));
            TempTab.Columns.Add(new DataColumn("Text10"  , Type.GetType("System.String")));
            TempTab.Columns.Add(new DataColumn("Text11"  , Type.GetType("System.String")));

            return TempTab;
        }

        //======================================================================

        private bool FillTableList()
        {
            // Seite rises twice per summary file: once for its header block and once for its
            // channel table. With two files this gives header 1, data 2, header 3, data 4.
            int Seite = 0;
            int zeileDef = 0;

            // Counts summary files from 0 and picks the zoom entry for each file's chart in
            // CreateChart.
            int chartCounter = 0;
            foreach (QUAREBEXMeasArchivSumFile sumFile in SumFiles)
            {
                Seite ++;

                bool isDoku = sumFile.IsDoku;
                List<QUAREBEXMeasArchivMeasFile> listProtFiles = sumFile.GetProtocolFiles();

                if (IsChartExist)
                {
                    uctrGraph2 Graph = CreateChart(chartCounter, sumFile);
                    // Stored under the header page number, which is unique because Seite only
                    // grows.
                    Grafen.Add(Seite, Graph);
                }

                DateTime date = sumFile.Date;
                // The first protocol file must exist; the logger of that file, cast to
                // QUAREBEXMeasDataLogger, supplies the creator name and the measurement mode for
                // the whole summary file.
                string User = ((QUAREBEXMeasDataLogger)listProtFiles[0].Logger).DokuCreaterName;
                EFAMeasModes modi = ((QUAREBEXMeasDataLogger)listProtFiles[0].Logger).MessModi;

                zeileDef = 1;
                AddRow(Seite, zeileDef, "Prüfsumme", Resources.PROTOCOL_Meas_FileCRC , CFACRCTool.GetCRCStateString(sumFile.CrcState));
                AddRow(Seite, zeileDef, "Anwender", Resources.PROTOCOL_Meas_User, User);
                if (modi == EFAMeasModes.Total)
                {
                    // In duration mode the start and stop come from all protocol files together;
                    // both rows use the category "Start" so the layout groups them with the
                    // single-date row of the other mode.
                    DateTime[] timeStartStop = GetMeasStartStop(listProtFiles);
                    AddRow(Seite, zeileDef, "Start", Resources.PROTOCOL_Groupe_Start, timeStartStop[0].ToString());
                    AddRow(Seite, zeileDef, "Start", Resources.PROTOCOL_Groupe_Stop, timeStartStop[1].ToString());
                }
                else
                    AddRow(Seite, zeileDef, "Start", Resources.PROTOCOL_Meas_Date, date.ToString());

                if (modi == EFAMeasModes.Total)
                    AddRow(Seite, zeileDef, "Betriebsart", Resources.PROTOCOL_Meas_Modi, Resources.PROTOCOL_Meas_Modi_Duration);
                else
                    AddRow(Seite, zeileDef, "Betriebsart", Resources.PROTOCOL_Meas_Modi, Resources.PROTOCOL_Meas_Modi_Single);
                AddRow(Seite, zeileDef, "Bemerkung", Resources.PROTOCOL_Meas_Remarks, prnOption.Bemerkung);

                if (isDoku)
                {
                    AddRow(Seite, zeileDef, "Doku", Resources.PROTOCOL_Doku_Bauteil, sumFile.Bauteil);
                    AddRow(Seite, zeileDef, "Doku", Resources.PROTOCOL_Doku_Charge, sumFile.Charge);
                    AddRow(Seite, zeileDef, "Doku", Resources.PROTOCOL_Doku_TeileSN,sumFile.SerialNr);
                }

                // Row definition 3 marks the heading that opens the channel table on the next page
                // number.
                zeileDef = 3;
                Seite ++;

                AddRow(Seite, zeileDef, "Überschrift", Resources.PROTOCOL_MEAS_MeasGruppProt, "");

                // Doku flag and mode select one of four row definitions, 4 to 7, each with its own
                // column set. Each case adds one row of column titles, then one row per protocol
                // file that has a logger; files without one are skipped. If the mode is neither
                // Total nor Single, only the heading row is written.
                if (isDoku && modi == EFAMeasModes.Total)
                {
                    zeileDef = 4;
                    AddRow(Seite, zeileDef, "Daten", Resources.PROTOCOL_Groupe_Time, 
                                                     Resources.PROTOCOL_Groupe_Kanal, 
                                                     Resources.PROTOCOL_Groupe_Geraete_Typ, 
                                                     Resources.PROTOCOL_Groupe_Stationsname, 
                                                     Resources.PROTOCOL_Groupe_MIN_Wert, 
                                                     Resources.PROTOCOL_Groupe_MAX_Wert,
                                                     Resources.PROTOCOL_Groupe_Spitze_Spitze_Wert, 
                                                     Resources.PROTOCOL_Groupe_MeasCount, "", "", "");

                    foreach (QUAREBEXMeasArchivMeasFile MF in listProtFiles)
                    {
                        QUAREBEXMeasArchivLogger Log = MF.Logger;
                        if (Log != null)
                            AddRow(Seite, zeileDef, "Daten", Log.GetMeasDateTimeStart().ToString(),
                                                             MF.KanalNr, 
                                                             Log.DokuDeviceTypeName, 
                                                             Log.DokuDeviceStatioName, 
                                                             Log.Min, 
                                                             Log.Max,
                                                             Log.PeakToPeak, 
                                                             Log.Count.ToString(), "", "", "");
                    }
                }
                else if (isDoku && modi == EFAMeasModes.Single)
                {
                    // Doku in single mode shows only the current value after the device columns.
                    zeileDef = 5;
                    AddRow(Seite, zeileDef, "Daten", Resources.PROTOCOL_Groupe_Time,
                                                     Resources.PROTOCOL_Groupe_Kanal,
                                                     Resources.PROTOCOL_Groupe_Geraete_Typ,
                                                     Resources.PROTOCOL_Groupe_Stationsname, 
                                                     Resources.PROTOCOL_Groupe_CurrentValue, 
                                                     "", "", "", "", "", "");

                    foreach (QUAREBEXMeasArchivMeasFile MF in listProtFiles)
                    {
                        QUAREBEXMeasArchivLogger Log = MF.Logger;
                        if (Log != null)
                            AddRow(Seite, zeileDef, "Daten", Log.GetMeasDateTimeStart().ToString(), 
                                                             MF.KanalNr, 
                                                             Log.DokuDeviceTypeName, 
                                                             Log.DokuDeviceStatioName, 
                                                             Log.Current, "", "", "", "", "", "");
                    }
                }
                else if (isDoku==false && modi == EFAMeasModes.Total)
                {
                    // Without doku data the part number, batch and serial number come from each
                    // protocol file, followed by min, max, peak-to-peak and count.
                    zeileDef = 6;
                    AddRow(Seite, zeileDef, "Daten", Resources.PROTOCOL_Groupe_Time, 
                                                     Resources.PROTOCOL_Groupe_Kanal, 
                                                     Resources.PROTOCOL_Groupe_Geraete_Typ, 
                                                     Resources.PROTOCOL_Groupe_Stationsname, 
                                                     Resources.PROTOCOL_Groupe_Bauteil,
                                                     Resources.PROTOCOL_Groupe_Charge, 
                                                     Resources.PROTOCOL_Groupe_Teile_SN, 
                                                     Resources.PROTOCOL_Groupe_MIN_Wert, 
                                                     Resources.PROTOCOL_Groupe_MAX_Wert,
                                                     Resources.PROTOCOL_Groupe_Spitze_Spitze_Wert,
                                                     Resources.PROTOCOL_Groupe_MeasCount);

                    foreach (QUAREBEXMeasArchivMeasFile MF in listProtFiles)
                    {
                        QUAREBEXMeasArchivLogger Log = MF.Logger;
                        if (Log != null)
                            AddRow(Seite, zeileDef, "Daten", Log.GetMeasDateTimeStart().ToString(), 
                                                             MF.KanalNr, 
                                                             Log.DokuDeviceTypeName, 
                                                             Log.DokuDeviceStatioName, 
                                                             MF.Bauteil, 
                                                             MF.Charge, 
                                                             MF.SerialNr,
                                                             Log.Min, 
                                                             Log.Max, 
                                                             Log.PeakToPeak, 
                                                             Log.Count.ToString());
                    }
                }
                else if (isDoku==false && modi == EFAMeasModes.Single)
                {
                    // Without doku data in single mode the part data per file is followed by the
                    // current value.
                    zeileDef = 7;
                    AddRow(Seite, zeileDef, "Daten", Resources.PROTOCOL_Groupe_Time, 
                                                     Resources.PROTOCOL_Groupe_Kanal, 
                                                     Resources.PROTOCOL_Groupe_Geraete_Typ, 
                                                     Resources.PROTOCOL_Groupe_Stationsname,
                                                     Resources.PROTOCOL_Groupe_Bauteil, 
                                                     Resources.PROTOCOL_Groupe_Charge, 
                                                     Resources.PROTOCOL_Groupe_Teile_SN, 
                                                     Resources.PROTOCOL_Groupe_CurrentValue, 
                                                     "", "", "");

                    foreach (QUAREBEXMeasArchivMeasFile MF in listProtFiles)
                    {
                        QUAREBEXMeasArchivLogger Log = MF.Logger;
                        if (Log != null)
                            AddRow(Seite, zeileDef, "Daten", Log.GetMeasDateTimeStart().ToString(), 
                                                             MF.KanalNr, 
                                                             Log.DokuDeviceTypeName, 
                                                             Log.DokuDeviceStatioName,
                                                             MF.Bauteil, 
                                                             MF.Charge, 
                                                             MF.SerialNr, 
                                                             Log.Current, "", "", "");
                    }
                }

                // Advances once per summary file, whether or not a chart was built, so the zoom
                // indexes stay aligned with the file order.
                chartCounter++;
            }
            // A closing empty row carries the last page number and row definition. It also ensures
            // the table is never empty: with no summary files it holds just this row with page 0
            // and definition 0.
            AddRow(Seite, zeileDef, "", "", "" ,"", "", "", "", "", "", "", "", "");
            return true;
        }

        /// <summary>
        /// All fourteen columns are filled in table order; channel values such as min, max and
        /// count are passed in as strings.
        /// </summary>
        private bool AddRow(int Seite, int zeileDef, string Kategorie, string Text1, string Text2, string Text3, string Text4, string Text5, string Text6, string Text7, string Text8, string Text9, string Text10, string Text11)
        {
            PrintTabListe.Rows.Add(new object[] { Seite, zeileDef, Kategorie, Text1, Text2, Text3, Text4, Text5, Text6, Text7, Text8, Text9, Text10, Text11 });
            return true;
        }

        /// <summary>
        /// Only page, row definition, category and the label/value pair are given; Text3 to Text11
        /// get the column default, which is DBNull because no default is set.
        /// </summary>
        private bool AddRow(int Seite, int zeileDef, string Kategorie, string Text1, string Text2)
        {
            PrintTabListe.Rows.Add(new object[] { Seite, zeileDef, Kategorie, Text1, Text2});
            return true;
        }

        //======================================================================
        // überprüft, ob es einen aktiven Grenzwert gibt
        // gibt true = zurück, wenn (mind. 1) aktiv

        private bool CheckIsAktivSetpoint(QUAREBEXChanelSetPoint[] SetPoints)
        {
            // Returns true as soon as one set point has a mode other than Off; a null or empty
            // array counts as none active.
            if (SetPoints == null || SetPoints.Length == 0) return false;

            foreach (QUAREBEXChanelSetPoint SP in SetPoints)
            {
                if (SP.Modi != EFAChanelSetPointsModi.Off) return true;
            }
            return false;
        }

        //======================================================================

        private bool CheckChartsToPrint()
        {
            // Charts need a non-null first zoom entry, because CreateChart falls back to that
            // entry and reads it in its auto-zoom test.
            if (prnOption.ZoomPrint == null || prnOption.ZoomPrint.Length == 0 || prnOption.ZoomPrint[0] == null) return false;
            return true;
        }

        //======================================================================

        private DateTime[] GetMeasStartStop(List<QUAREBEXMeasArchivMeasFile> listProtFiles)
        {
            // Takes the latest start and the earliest stop over all files, which is the span
            // covered by every file. For example, 10:00–12:00 and 10:30–11:30 give 10:30 and
            // 11:30. An empty list returns DateTime.MinValue and DateTime.MaxValue unchanged.
            DateTime dtStart = DateTime.MinValue;
            DateTime dtStop = DateTime.MaxValue;
            foreach (QUAREBEXMeasArchivMeasFile item in listProtFiles)
            {
                DateTime dt1 = item.Logger.GetMeasDateTimeStart();
                DateTime dt2 = item.Logger.GetMeasDateTimeStop();
                if (dt1 > dtStart)
                    dtStart = dt1;
                if (dt2 < dtStop)
                    dtStop = dt2;
            }

            return new DateTime[] { dtStart, dtStop };
        }

        //======================================================================
        // Demo-Wasserzeichen auf Seitenvorschau zeichnen

        internal override void ll_DrawPage(object sender, DrawPageEventArgs e)
        {
            // The watermark is drawn only before the page content is painted, and only in demo
            // mode.
            if (e.IsBeforePaint)
            {
                if (IsDemo)
                {
                    DrawDemoWatermarks(e, 250, 150, 25, 280);    // horizonatal sep value, vertical sep value, font size, integer (0-100) for watermark transparency (0-invisible)
                }
            }
        }

        //======================================================================

        protected override void ll_DefineFields(object sender, DefineElementsEventArgs e)
        {
            // During real printing each callback passes one row and then advances. Once every row
            // has been handed out, the next callback marks the last record.
            if (ll.Core.IsPrinting)     // echter Druck?
            {
                // Progress is the share of rows already handed out; for example, 5 of 20 rows
                // gives 25.
                e.ProgressPercent = (int)((float)intPrintRowList / (float)PrintTabListe.Rows.Count * 100F);
                if (intPrintRowList < PrintTabListe.Rows.Count)
                { 
                    ll.Fields.AddFromDataRow(PrintTabListe.Rows[intPrintRowList++]);
                }
                else
                {
                    e.IsLastRecord = true;
                }
            }
            else
            {
                // Outside real printing, such as in the designer, row 0 serves as a sample so the
                // field names are known. The closing row from FillTableList guarantees that this
                // row exists.
                ll.Fields.AddFromDataRow(PrintTabListe.Rows[0]);
            }
        }

        //======================================================================

        protected override void ll_DefineVariables(object sender, DefineElementsEventArgs e)
        {
            // The base variables come first, then the header text and the file list that the
            // layout can place.
            DefineBaseVariables();

            ll.Variables.Add("T_HEADER", Resources.PRINT_Header_Gruppenprotokoll);

            StringBuilder sb = new StringBuilder();
            // Each summary file path is passed through GetLimitedPath with a limit of 50 and
            // followed by a semicolon, so two files give "pathA;pathB;".
            foreach (var summFile in SumFiles)
                sb.AppendFormat("{0}{1}", QUAREBEXPathHelper.GetLimitedPath(summFile.PathFileName, 50), ";"); 
       
            ll.Variables.Add("T_FILE_NAME", sb.ToString());
        }

        //======================================================================

        protected override void ll_DesignerObjectZGraf_DrawDesignerObject(object sender, DrawDesignerObjectEventArgs e)
        {
            // Only the designer object named "ZedGraph" is handled; draws of any other object are
            // ignored.
            DesignerObject designerObject = sender as DesignerObject;

            if (designerObject != null && designerObject.ObjectName == "ZedGraph")
            {
                // CurDrawPage counts the draws of this object and is used directly as the Grafen
                // key. Only draws whose count equals a header page number (1, 3, 5 and so on) find
                // a chart.
                CurDrawPage++;
                
                if (IsChartExist)
                {
                    if (Grafen.ContainsKey(CurDrawPage))
                    {
                        if (Grafen[CurDrawPage] != null)
                        {
                            // hier Chart ausgeben
                            var mp = Grafen[CurDrawPage].zGraph.MasterPane;
                            // The first pane is resized to the object's clip rectangle, so the
                            // stored chart fills exactly the area reserved in the layout.
                            mp.PaneList[0].Rect = e.ClipRectangle;
                            mp.Draw(e.Graphics);
                        }
                    }
                }

                // Zeichnen
                if (ll.Core.IsPrinting == false)
                    e.Graphics.DrawRectangle(System.Drawing.Pens.Black, e.ClipRectangle);
            }
        }
    }
}
