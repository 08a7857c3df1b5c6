/*
 * Builds a List & Label print job with one page per measurement file. The constructor fills a flat
 * DataTable of header and measurement rows, each tagged with its page number, and prepares one
 * ZedGraph pane per file. While printing, ll_DefineFields hands the rows to the report one at a
 * time through a shared row counter. The designer-object handler draws the chart at CurDrawPage
 * and then moves on to the next one. The table and the charts both follow the order of MeasFiles,
 * so page number, rows and chart stay aligned.
 */
namespace LordaNo.Print
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using combit.ListLabel12;

    using ZaldeRel.Bases.Ini;
    using ZaldeRel.Bases.Utils;
    using ZaldeRel.Contracts.DataTyps;
    using ZaldeRel.Contracts.Enums;
    using ZaldeRel.Measurement.File;
    using ZaldeRel.Measurement.Logger.Archiv;
    using ZaldeRel.Resources.Properties;

    #endregion

    /// <summary>
    /// Druckt je Messprotokoll eine Seite (Einzelseite): Kopfdaten, Messdaten und die Kurve
    /// </summary>
    internal class CPrintMeasProtocol_Page : CPrintBase
    {
        #region Fields

        /// <summary>
        /// Measurement files in print order: list index p becomes page p+1 and chart Grafen[p].
        /// </summary>
        private readonly List<QUAREBEXMeasArchivMeasFile> MeasFiles;
        private readonly DataTable PrintTabListe;
        /// <summary>
        /// One chart pane per measurement file, at the same index as in MeasFiles.
        /// </summary>
        private ZedGraph.GraphPane[] Grafen;
        /// <summary>
        /// Index of the next table row to hand to the report while printing; ll_DefineFields
        /// advances it.
        /// </summary>
        private int intPrintRowList;

        #endregion

        #region Constructors

        public CPrintMeasProtocol_Page(Form Caller, List<QUAREBEXMeasArchivMeasFile> MeasFiles, PrintOptions prnOption)
        {
            // MeasFiles and prnOption must be assigned before the three builder calls, because the
            // table and the charts read them.
            this.MeasFiles = MeasFiles;
            this.prnOption = prnOption;
            PrintTabListe = CreateTableListe();
            FillTableList();
            CreateCharts();

            this.Caller = Caller;
            RepFileName = "MeasProtocolPage.lst";
            RepDialogTitel = Resources.PRINT_Messprotocol;

            // Called last, after the report file name, dialog title and caller form are set.
            InitDruckBase();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Je Messprotokoll eine Kurve mit dem Zoom der Druckoptionen (sonst automatisch)
        /// </summary>
        private void CreateCharts()
        {
            Grafen = new ZedGraph.GraphPane[MeasFiles.Count];
            for (int p = 0; p < MeasFiles.Count; p++)
            {
                QUAREBEXMeasArchivLogger logger = MeasFiles[p].Logger;
                Grafen[p] = new ZedGraph.GraphPane();
                Grafen[p].Title.IsVisible = false;
                Grafen[p].Fill.Type = ZedGraph.FillType.None;
                Grafen[p].Chart.Fill.Type = ZedGraph.FillType.None;
                Grafen[p].YAxis.Title.Text = logger.Unit;
                Grafen[p].AddCurve(logger.DokuDeviceStatioName, logger.ChartPoints, Color.Blue);

                QUAREBEXChartZoomEx zoom = null;
                // A file uses its own zoom entry when there is one; otherwise the first entry
                // applies. With a ZoomPrint of length 1 and three files, every chart takes
                // ZoomPrint[0], while a null or empty array leaves both axes on automatic scaling.
                if (prnOption.ZoomPrint != null && prnOption.ZoomPrint.Length > 0)
                    zoom = prnOption.ZoomPrint.Length > p ? prnOption.ZoomPrint[p] : prnOption.ZoomPrint[0];
                // Each axis is fixed on its own, so a zoom can fix Y while X stays automatic.
                if (zoom != null && !zoom.IsAutoZoomY)
                {
                    Grafen[p].YAxis.Scale.MinAuto = false;
                    Grafen[p].YAxis.Scale.MaxAuto = false;
                    Grafen[p].YAxis.Scale.Min = zoom.YMin;
                    Grafen[p].YAxis.Scale.Max = zoom.YMax;
                }
                if (zoom != null && !zoom.IsAutoZoomX)
                {
                    Grafen[p].XAxis.Scale.MinAuto = false;
                    Grafen[p].XAxis.Scale.MaxAuto = false;
                    Grafen[p].XAxis.Scale.Min = zoom.XMin;
                    Grafen[p].XAxis.Scale.Max = zoom.XMax;
                }
                // Recomputes the axis scales once the curve and any fixed limits are set, before
                // the pane is drawn.
                Grafen[p].AxisChange();
            }
        }

        /// <summary>
        /// Holds 11 columns: page number, row layout and category, then Text1 to Text8. A row added
        /// with fewer values leaves the remaining text columns empty.
        /// </summary>
        private DataTable CreateTableListe()
        {
            DataTable data = new DataTable();
            data.Columns.Add(new DataColumn("Seite", typeof(int)));
            data.Columns.Add(new DataColumn("ZeilenDef", typeof(int)));
            data.Columns.Add(new DataColumn("Kategorie", typeof(string)));
            for (int i = 1; i <= 8; i++)
                data.Columns.Add(new DataColumn("Text" + i, typeof(string)));
            return data;
        }

        private void FillTableList()
        {
            // Starts at 0 and is incremented before the first row is added, so pages are numbered
            // from 1.
            int seite = 0;
            foreach (QUAREBEXMeasArchivMeasFile measFile in MeasFiles)
            {
                seite++;
                QUAREBEXMeasArchivLogger logger = measFile.Logger;

                // Kopf
                AddRow(seite, 1, "Datei", Resources.PROTOCOL_Meas_FileCRC, CFACRCTool.GetCRCStateString(logger.CRCState),
                       QUAREBEXPathHelper.GetLimitedPath(measFile.PathFileName, 60));
                AddRow(seite, 1, "Anwender", Resources.PROTOCOL_Meas_User, logger.DokuCreaterName, "");
                AddRow(seite, 1, "Start", Resources.PROTOCOL_Meas_Date, logger.GetMeasDateTimeStart().ToString(), "");
                AddRow(seite, 1, "Betriebsart", Resources.PROTOCOL_Meas_Modi,
                       logger.MessModi == EFAMeasModes.Logging ? Resources.PROTOCOL_Meas_Modi_Duration : Resources.PROTOCOL_Meas_Modi_Single, "");
                // The three documentation rows exist only for documentation files, so a page gets
                // either six or nine rows.
                if (measFile.IsDokuFile)
                {
                    AddRow(seite, 1, "Doku", Resources.PROTOCOL_Doku_Bauteil, measFile.Bauteil, "");
                    AddRow(seite, 1, "Doku", Resources.PROTOCOL_Doku_Charge, measFile.Charge, "");
                    AddRow(seite, 1, "Doku", Resources.PROTOCOL_Doku_TeileSN, measFile.SerialNr, "");
                }

                // Messdaten
                PrintTabListe.Rows.Add(seite, 4, "Daten",
                    Resources.PROTOCOL_Groupe_Kanal, Resources.PROTOCOL_Groupe_Geraete_Typ, Resources.PROTOCOL_Groupe_Stationsname,
                    Resources.PROTOCOL_Groupe_MIN_Wert, Resources.PROTOCOL_Groupe_MAX_Wert, Resources.PROTOCOL_Groupe_Spitze_Spitze_Wert,
                    Resources.PROTOCOL_Groupe_MeasCount, Resources.ARCHIV_VIEWER_Einheit);
                // Together with the label row before it, this value row fills all eight text
                // columns with layout 4, so labels and values line up column by column.
                PrintTabListe.Rows.Add(seite, 4, "Daten",
                    measFile.KanalNr, logger.DokuDeviceTypeName, logger.DokuDeviceStatioName,
                    logger.Min, logger.Max, logger.PeakToPeak, logger.Count.ToString(), logger.Unit);
            }
        }

        /// <summary>
        /// Header rows fill only Text1 to Text3; Text4 to Text8 stay empty.
        /// </summary>
        private void AddRow(int Seite, int zeileDef, string Kategorie, string Text1, string Text2, string Text3)
        {
            PrintTabListe.Rows.Add(Seite, zeileDef, Kategorie, Text1, Text2, Text3);
        }

        #endregion

        #region ListLabel-Handler

        internal override void ll_DrawPage(object sender, DrawPageEventArgs e)
        {
            // The watermark is drawn before the page content, and only in demo mode.
            if (e.IsBeforePaint && IsDemo)
            {
                DrawDemoWatermarks(e, 250, 150, 25, 280);
            }
        }

        protected override void ll_DefineFields(object sender, DefineElementsEventArgs e)
        {
            if (ll.Core.IsPrinting)
            {
                // Progress is based on the rows already handed over: with 9 rows and 3 done,
                // 3/9*100 gives 33.
                e.ProgressPercent = (int)((float)intPrintRowList / PrintTabListe.Rows.Count * 100);
                // Each call supplies one row and advances the counter; the first call after the
                // last row marks the end of the records instead.
                if (intPrintRowList < PrintTabListe.Rows.Count)
                    ll.Fields.AddFromDataRow(PrintTabListe.Rows[intPrintRowList++]);
                else
                    e.IsLastRecord = true;
            }
            else
            {
                // Outside printing, for example in the designer, the first row serves as sample
                // data, which requires at least one measurement file.
                ll.Fields.AddFromDataRow(PrintTabListe.Rows[0]);
            }
        }

        protected override void ll_DefineVariables(object sender, DefineElementsEventArgs e)
        {
            DefineBaseVariables();

            ll.Variables.Add("T_HEADER", Resources.PRINT_Messprotocol);
            // Each shortened path is followed by ';', so two files give "a;b;" with a trailing
            // separator.
            System.Text.StringBuilder strFileNames = new System.Text.StringBuilder();
            foreach (QUAREBEXMeasArchivMeasFile item in MeasFiles)
                strFileNames.AppendFormat("{0}{1}", QUAREBEXPathHelper.GetLimitedPath(item.PathFileName, 50), ";");
            ll.Variables.Add("T_FILE_NAME", strFileNames.ToString());
            ll.Variables.Add("T_REMARKS", Resources.PROTOCOL_Bemerkung);
            ll.Variables.Add("T_REMARKS_TEXT", prnOption.Bemerkung);
        }

        protected override void ll_DesignerObjectZGraf_DrawDesignerObject(object sender, DrawDesignerObjectEventArgs e)
        {
            DesignerObject objectName = sender as DesignerObject;
            if (objectName != null && objectName.ObjectName == "ZedGraph")
            {
                // CurDrawPage picks the chart and is incremented after each draw, so draw calls
                // must arrive in page order. Once every pane has been drawn, further calls draw no
                // chart.
                if (Grafen.Length > CurDrawPage)
                {
                    Grafen[CurDrawPage].Rect = e.ClipRectangle;
                    Grafen[CurDrawPage++].Draw(e.Graphics);
                }
                // Outside printing, a black frame marks the area of the object.
                if (!ll.Core.IsPrinting)
                    e.Graphics.DrawRectangle(Pens.Black, e.ClipRectangle);
            }
        }

        #endregion
    }
}
