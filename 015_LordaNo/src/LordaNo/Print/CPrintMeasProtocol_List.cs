/*
 * Turns a list of archived summary files into a printed measurement protocol list, with an
 * optional chart per file, for a combit List & Label report. The constructor first fills a
 * DataTable with one block of rows per summary file. In "Seite" each block carries its 1-based
 * file index, and "ZeilenDef" picks the row layout. It then builds one ZedGraph chart per summary
 * file from the print options' zoom settings, and only after that calls InitDruckBase. While
 * printing, ll_DefineFields passes the table rows to the report one at a time through the cursor
 * intPrintRowList. The designer-object handler draws one chart per call and advances CurDrawPage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using combit.ListLabel12;

using ZaldeRel.Bases;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Utils;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Measurement.File;
using ZaldeRel.Measurement.Logger;
using ZaldeRel.Measurement.Logger.Archiv;
using LordaNo.Meas.Archiv;
using LordaNo.Meas.Grafen;
using ZaldeRel.Resources.Properties;

using ZedGraph;

namespace LordaNo.Print
{
   internal class CPrintMeasProtocol_List : CPrintBase
   {
      /// <summary>
      /// Set from the result of CreateCharts; when false, Grafen stays unallocated and the chart
      /// object is only framed.
      /// </summary>
      private readonly bool IsChartExist;
      /// <summary>
      /// Report data source; the column order set in CreateTableListe must match the argument order
      /// of both AddRow overloads.
      /// </summary>
      private readonly DataTable PrintTabListe;
      private readonly List<QUAREBEXMeasArchivSumFile> SumFiles;
      /// <summary>
      /// One chart per summary file, indexed the same way as SumFiles and matched to report pages
      /// through CurDrawPage.
      /// </summary>
      private uctrGraph2[] Grafen;
      /// <summary>
      /// Read cursor into PrintTabListe; it starts at 0 and is only advanced by ll_DefineFields.
      /// </summary>
      private int intPrintRowList;

      public CPrintMeasProtocol_List(Form Caller, List<QUAREBEXMeasArchivSumFile> SumFiles, PrintOptions prnOption)
      {
         // SumFiles and prnOption must be assigned first, because the table and chart builders
         // below read them.
         this.SumFiles = SumFiles;
         this.prnOption = prnOption;
         // The table has to exist before FillTableList, since AddRow writes straight into
         // PrintTabListe.
         PrintTabListe = CreateTableListe();
         FillTableList();
         IsChartExist = CreateCharts();

         this.Caller = Caller;
         RepFileName = "MeasProtocolList.lst";
         RepDialogTitel = Resources.PRINT_Messprotocol;

         InitDruckBase();
      }

      /// <summary>
      /// Returns false without allocating anything when no usable zoom options exist; otherwise it
      /// builds one styled, zoomed chart for each summary file.
      /// </summary>
      private bool CreateCharts()
      {
         if (!CheckChartsToPrint()) return false;
         Grafen = new uctrGraph2[SumFiles.Count];

         for (int p = 0; p < SumFiles.Count; p++)
         {
            List<QUAREBEXMeasArchivMeasFile> listProtFiles = SumFiles[p].GetProtocolFiles();
            // The chart's curves come from the loggers of this summary file's protocol files.
            QUAREBEXMeasArchivLogger[] Loggers = QUAREBEXMeasProtokollArchiv.GetArchivLoggerArray(listProtFiles);

            Grafen[p] = new uctrGraph2();
            Grafen[p].Chanel_LineStyle = AppSettings.App.MeasGraphChanelLineStyles;        //Farben der Kurven hebst Style
            Grafen[p].Chanel_SymbolStyle = AppSettings.App.MeasGraphChanelSymbolStyles;    //Symbole der Kurven Punkt
            Grafen[p].Chanel_SetPointLineStyle = AppSettings.App.MeasGraphSetPointStyles;  //Strich/Punkt System für die Gren
            Grafen[p].Chanel_MinMaxStyle = AppSettings.App.MeasGraphMinMax_Line;           //Spitze Spitze Zeichnung
            Grafen[p].Logger = Loggers;
            // The flags start empty, and axis scales and units are OR-ed in according to the
            // application settings.
            EFAChartVisibleElements visibleLementes = EFAChartVisibleElements.None;

            if (AppSettings.App.MeasGraphShowAxsisSkale) visibleLementes |= EFAChartVisibleElements.XYSkale;
            if (AppSettings.App.MeasGraphShowUnits) visibleLementes |= EFAChartVisibleElements.Units;
            Grafen[p].Chanel_VisibleElements = visibleLementes;

            Grafen[p].zGraph.GraphPane.Title.IsVisible = false;

            // Because && binds tighter than ||, auto Y zoom applies when this page's own entry
            // asks for it, or when exactly one zoom is configured and it is auto. Example: three
            // files, one auto entry and ZoomCount 1, so every page gets auto zoom.
            if ((prnOption.ZoomPrint.Length > p && prnOption.ZoomPrint[p].IsAutoZoomY) || prnOption.ZoomCount == 1 && prnOption.ZoomPrint[0].IsAutoZoomY)
            {
               // XMax is preset from the raw logger maximum; the switch overwrites both X bounds
               // for the listed modes, and any other mode keeps this XMax and the default XMin.
               QUAREBEXChartZoomEx zoom = new QUAREBEXChartZoomEx()
               {
                  XMax = Grafen[p].GetLoggerMaxX(),
               };
               switch (AppSettings.App.MeasGraphXAxsisModi)
               {
                  case QUAREBEXChartXAxisModi.Time:
                     // In Time mode the bounds go through ZedGraph's XDate and are stored as its
                     // double value.
                     zoom.XMin = (double)new XDate(Grafen[p].GetLoggerMinX());
                     zoom.XMax = (double)new XDate(Grafen[p].GetLoggerMaxX());
                     break;
                  case QUAREBEXChartXAxisModi.DateTime:
                  case QUAREBEXChartXAxisModi.DateTimeOnlyHour:
                     zoom.XMin = Grafen[p].GetLoggerMinX();
                     zoom.XMax = Grafen[p].GetLoggerMaxX();
                     break;
               }
               zoom.YMin = Grafen[p].GetLoggerMinY();
               zoom.YMax = Grafen[p].GetLoggerMaxY();

               // Abstand am Chart
               double lraceY = zoom.GraceY;
               // GraceY widens the Y range by the same amount above and below, so the curves do
               // not touch the chart border.
               zoom.YMin = zoom.YMin - lraceY;
               zoom.YMax = zoom.YMax + lraceY;

               // Equal X bounds (a single point in time) would give a zero-width axis; the range
               // is widened asymmetrically, for example 5..5 becomes 4.9..6.
               if (zoom.XMin == zoom.XMax)
               {
                  zoom.XMin -= 0.1;
                  zoom.XMax++;
               }
               Grafen[p].ZoomEx = zoom;
            }
            else
            {
               // With a fixed zoom, each page uses its own entry when one exists and otherwise
               // falls back to the first entry.
               if (prnOption.ZoomPrint.Length > p)
                  Grafen[p].ZoomEx = prnOption.ZoomPrint[p];
               else
                  Grafen[p].ZoomEx = prnOption.ZoomPrint[0];
            }

            //Einstellung der Schriftgröße
            Grafen[p].zGraph.GraphPane.XAxis.Scale.FontSpec.Size = 12;   //Schriftgröße X-Achse
            Grafen[p].zGraph.GraphPane.YAxis.Scale.FontSpec.Size = 12;   //Schriftgröße Y-Achse
            Grafen[p].zGraph.GraphPane.Y2Axis.Scale.FontSpec.Size = 12;  //Schriftgröße zweite Y-Achse
            // Lets ZedGraph scale the 12 pt fonts set above with the pane size, which is later set
            // to the report's clip rectangle.
            Grafen[p].zGraph.GraphPane.IsFontsScaled = true;

            //Transparency für Ausdruck 
            Grafen[p].zGraph.BackColor = Color.Transparent;
            Grafen[p].zGraph.GraphPane.Fill.Color = Color.Transparent;
            Grafen[p].zGraph.GraphPane.Fill.Type = FillType.None;
            Grafen[p].zGraph.GraphPane.Chart.Fill.Type = FillType.None;
            // Recomputes the axis scales after the zoom and font changes, so the drawing uses the
            // new ranges.
            Grafen[p].zGraph.AxisChange();
            Grafen[p].zGraph.Invalidate();
         }
         return true;
      }

      /// <summary>
      /// Schema: Seite is the page (summary file) number, ZeilenDef the layout code, Kategorie a
      /// group label, and Text1–Text11 the cell texts, all strings.
      /// </summary>
      private DataTable CreateTableListe()
      {
         DataTable data = new DataTable();

         data.Columns.Add(new DataColumn("Seite", System.Type.GetType("System.Int32")));
         data.Columns.Add(new DataColumn("ZeilenDef", System.Type.GetType("System.Int32")));
         data.Columns.Add(new DataColumn("Kategorie", System.Type.GetType("System.String")));
         data.Columns.Add(new DataColumn("Text1", System.Type.GetType("System.String")));
         data.Columns.Add(new DataColumn("Text2", System.Type.GetType("System.String")));
         data.Columns.Add(new DataColumn("Text3", System.Type.GetType("System.String")));
         data.Columns.Add(new DataColumn("Text4", System.Type.GetType("System.String")));
         data.Columns.Add(new DataColumn("Text5", System.Type.GetType("System.String")));
         data.Columns.Add(new DataColumn("Text6", System.Type.GetType("System.String")));
         data.Columns.Add(new DataColumn("Text7", System.Type.GetType("System.String")));
         data.Columns.Add(new DataColumn("Text8", System.Type.GetType("System.String")));
         data.Columns.Add(new DataColumn("Text9", System.Type.GetType("System.String")));
         data.Columns.Add(new DataColumn("Text10", System.Type.GetType("System.String")));
         data.Columns.Add(new DataColumn("Text11", System.Type.GetType("System.String")));
         return data;
      }

      /// <summary>
      /// For each summary file it adds header rows (layout 1), a caption row (layout 3), then a
      /// column-title row plus one row per protocol file. Layout 4 is used for doku logging, 5 for
      /// doku single value, 6 for plain logging and 7 for plain single value.
      /// </summary>
      private bool FillTableList()
      {
         int seite = 0;
         int rowDef = 0;
         foreach (QUAREBEXMeasArchivSumFile sumFile in SumFiles)
         {
            seite++;
            bool IsDoku = sumFile.IsDoku;
            List<QUAREBEXMeasArchivMeasFile> listProtFiles = sumFile.GetProtocolFiles();
            DateTime date = sumFile.Date;
            // Needs at least one protocol file; the user name and the measurement mode are taken
            // from the first file's logger only.
            string UserName = listProtFiles[0].Logger.DokuCreaterName;
            EFAMeasModes MessModi = listProtFiles[0].Logger.MessModi;

            /// Überschrift
            rowDef = 1;
            AddRow(seite, rowDef, "Prüfsumme", Resources.PROTOCOL_Meas_FileCRC, CFACRCTool.GetCRCStateString(sumFile.CrcState));
            AddRow(seite, rowDef, "Anwender", Resources.PROTOCOL_Meas_User, UserName);
            if (MessModi == EFAMeasModes.Logging)
            {
               // Element 0 is the common start and element 1 the common stop; both rows use the
               // category "Start".
               var nMS = GetMeasStartStop(listProtFiles);
               AddRow(seite, rowDef, "Start", Resources.PROTOCOL_Groupe_Start, nMS[0].ToString());
               AddRow(seite, rowDef, "Start", Resources.PROTOCOL_Groupe_Stop, nMS[1].ToString());
            }
            else
               AddRow(seite, rowDef, "Start", Resources.PROTOCOL_Meas_Date, date.ToString());
            if (MessModi == EFAMeasModes.Logging)
               AddRow(seite, rowDef, "Betriebsart", Resources.PROTOCOL_Meas_Modi, Resources.PROTOCOL_Meas_Modi_Duration);
            else
               AddRow(seite, rowDef, "Betriebsart", Resources.PROTOCOL_Meas_Modi, Resources.PROTOCOL_Meas_Modi_Single);
            if (IsDoku)
            {
               AddRow(seite, rowDef, "Doku", Resources.PROTOCOL_Doku_Bauteil, sumFile.Bauteil);
               AddRow(seite, rowDef, "Doku", Resources.PROTOCOL_Doku_Charge, sumFile.Charge);
               AddRow(seite, rowDef, "Doku", Resources.PROTOCOL_Doku_TeileSN, sumFile.SerialNr);
            }
            rowDef = 3;
            AddRow(seite, rowDef, "Überschrift", Resources.PROTOCOL_MEAS_MeasGruppProt, "");

            // Within each branch the title row and its data rows share one layout code, so the
            // report can align headers with the values under them.
            if (IsDoku && MessModi == EFAMeasModes.Logging)
            {
               rowDef = 4;
               AddRow(seite, rowDef, "Daten",
                       Resources.PROTOCOL_Groupe_Time,
                       Resources.PROTOCOL_Groupe_Kanal,
                       Resources.PROTOCOL_Groupe_Geraete_Typ,
                       Resources.PROTOCOL_Groupe_Stationsname,
                       Resources.PROTOCOL_Groupe_MIN_Wert,
                       Resources.PROTOCOL_Groupe_MAX_Wert,
                       Resources.PROTOCOL_Groupe_Spitze_Spitze_Wert,
                       Resources.PROTOCOL_Groupe_MeasCount,
                       "", "", ""
                   );
               foreach (QUAREBEXMeasArchivMeasFile protFile in listProtFiles)
               {
                  QUAREBEXMeasArchivLogger logger = protFile.Logger;
                  // Protocol files without a logger get no data row, but the title row is still
                  // added.
                  if (logger != null)
                     AddRow(seite, rowDef, "Daten",
                         logger.GetMeasDateTimeStart().ToString(),
                         protFile.KanalNr, logger.DokuDeviceTypeName, logger.DokuDeviceStatioName,
                         logger.Min, logger.Max, logger.PeakToPeak, logger.Count.ToString(), "", "", "");
               }
            }
            else if (IsDoku && MessModi == EFAMeasModes.OneValue)
            {
               rowDef = 5;
               AddRow(seite, rowDef, "Daten",
                       Resources.PROTOCOL_Groupe_Time,
                       Resources.PROTOCOL_Groupe_Kanal,
                       Resources.PROTOCOL_Groupe_Geraete_Typ,
                       Resources.PROTOCOL_Groupe_Stationsname,
                       Resources.PROTOCOL_Groupe_CurrentValue,
                       "", "", "", "", "", ""
                   );
               foreach (QUAREBEXMeasArchivMeasFile protFile in listProtFiles)
               {
                  QUAREBEXMeasArchivLogger logger = protFile.Logger;
                  if (logger != null)
                     AddRow(seite, rowDef, "Daten",
                         logger.GetMeasDateTimeStart().ToString(),
                         protFile.KanalNr, logger.DokuDeviceTypeName, logger.DokuDeviceStatioName,
                         logger.Current, "", "", "", "", "", "");
               }
            }
            else if (!IsDoku && MessModi == EFAMeasModes.Logging)
            {
               rowDef = 6;

               AddRow(seite, rowDef, "Daten",
                       Resources.PROTOCOL_Groupe_Time,
                       Resources.PROTOCOL_Groupe_Kanal,
                       Resources.PROTOCOL_Groupe_Geraete_Typ,
                       Resources.PROTOCOL_Groupe_Stationsname,
                       Resources.PROTOCOL_Groupe_Bauteil,
                       Resources.PROTOCOL_Groupe_Charge,
                       Resources.PROTOCOL_Groupe_Teile_SN,
                       Resources.PROTOCOL_Groupe_MIN_Wert,
                       Resources.PROTOCOL_Groupe_MAX_Wert,
                       Resources.PROTOCOL_Groupe_Spitze_Spitze_Wert,
                       Resources.PROTOCOL_Groupe_MeasCount
                   );
               foreach (QUAREBEXMeasArchivMeasFile protFile in listProtFiles)
               {
                  QUAREBEXMeasArchivLogger logger = protFile.Logger;
                  if (logger != null)
                     AddRow(seite, rowDef, "Daten",
                         logger.GetMeasDateTimeStart().ToString(),
                         protFile.KanalNr, logger.DokuDeviceTypeName, logger.DokuDeviceStatioName,
                         protFile.Bauteil, protFile.Charge, protFile.SerialNr,
                         logger.Min, logger.Max, logger.PeakToPeak, logger.Count.ToString());
               }
            }
            else if (!IsDoku && MessModi == EFAMeasModes.OneValue)
            {
               rowDef = 7;
               AddRow(seite, rowDef, "Daten",
                       Resources.PROTOCOL_Groupe_Time,
                       Resources.PROTOCOL_Groupe_Kanal,
                       Resources.PROTOCOL_Groupe_Geraete_Typ,
                       Resources.PROTOCOL_Groupe_Stationsname,
                       Resources.PROTOCOL_Groupe_Bauteil,
                       Resources.PROTOCOL_Groupe_Charge,
                       Resources.PROTOCOL_Groupe_Teile_SN,
                       Resources.PROTOCOL_Groupe_CurrentValue,
                       "", "", ""
                   );
               foreach (QUAREBEXMeasArchivMeasFile protFile in listProtFiles)
               {
                  QUAREBEXMeasArchivLogger logger = protFile.Logger;
                  if (logger != null)
                     AddRow(seite, rowDef, "Daten",
                         logger.GetMeasDateTimeStart().ToString(),
                         protFile.KanalNr, logger.DokuDeviceTypeName, logger.DokuDeviceStatioName,
                         protFile.Bauteil, protFile.Charge, protFile.SerialNr,
                         logger.Current, "", "", "");
               }
            }
         } // Ende foreach sumfile
         // Appends one empty closing row using the last page and layout code. With no summary
         // files these are 0 and 0, so the table always holds at least one row.
         AddRow(seite, rowDef, "", "", "", "", "", "", "", "", "", "", "", "");
         return true;
      }

      /// <summary>
      /// Full-width row; the arguments map one to one onto the table columns after Seite, ZeilenDef
      /// and Kategorie.
      /// </summary>
      private bool AddRow(int Seite, int zeileDef, string Kategorie,
          string Text1, string Text2, string Text3, string Text4, string Text5, string Text6,
          string Text7, string Text8, string Text9, string Text10, string Text11)
      {
         PrintTabListe.Rows.Add(Seite, zeileDef, Kategorie,
             Text1, Text2, Text3, Text4, Text5, Text6, Text7, Text8, Text9, Text10, Text11);
         return true;
      }

      /// <summary>
      /// Short row for label/value pairs; DataRowCollection.Add leaves Text3–Text11 at their
      /// defaults.
      /// </summary>
      private bool AddRow(int Seite, int zeileDef, string Kategorie, string Text1, string Text2)
      {
         PrintTabListe.Rows.Add(Seite, zeileDef, Kategorie, Text1, Text2);
         return true;
      }

      /// <summary>
      /// Prüft ob ein Setpoint aktiv ist.
      /// </summary>
      private bool CheckIsAktivSetpoint(QUAREBEXChanelSetPoint[] SetPoints)
      {
         // A null or empty array counts as no active setpoint; otherwise the first entry whose
         // mode is not Off returns true.
         if (SetPoints == null || SetPoints.Length == 0) return false;
         foreach (QUAREBEXChanelSetPoint item in SetPoints)
         {
            if (item.Modi != EFAChanelSetPointsModi.Off)
               return true;
         }
         return false;
      }

      /// <summary>
      /// Prüft ob ein Drucken der Grafik möglich ist.
      /// </summary>
      private bool CheckChartsToPrint()
      {
         // Charts need at least a first zoom entry, because CreateCharts falls back to
         // ZoomPrint[0] for pages that have no entry of their own.
         if (prnOption.ZoomPrint == null ||
             prnOption.ZoomPrint.Length == 0 ||
             prnOption.ZoomPrint[0] == null)
         {
            return false;
         }

         return true;
      }

      /// <summary>
      /// Returns the window shared by all files: the latest start and the earliest stop. Example:
      /// 10:00–12:00 and 10:30–11:30 give 10:30 and 11:30. An empty list gives DateTime.MinValue
      /// and MaxValue. Every file's Logger is dereferenced here.
      /// </summary>
      private DateTime[] GetMeasStartStop(List<QUAREBEXMeasArchivMeasFile> listProtFiles)
      {
         DateTime measStart = DateTime.MinValue;
         DateTime measStop = DateTime.MaxValue;
         foreach (var file in listProtFiles)
         {
            DateTime start = file.Logger.GetMeasDateTimeStart();
            DateTime stop = file.Logger.GetMeasDateTimeStop();
            if (start > measStart) measStart = start;
            if (stop < measStop) measStop = stop;
         }
         return new[] { measStart, measStop };
      }

      // +-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-
      // Handler
      // +-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-+-

      internal override void ll_DrawPage(object sender, DrawPageEventArgs e)
      {
         // The watermark is drawn only in the before-paint pass and only in demo mode.
         if (e.IsBeforePaint && IsDemo)
         {
            DrawDemoWatermarks(e, 250, 150, 25, 280);
         }
      }

      protected override void ll_DefineFields(object sender, DefineElementsEventArgs e)
      {
         if (ll.Core.IsPrinting)
         {
            // Progress is rows consumed over the total; for example, 25 of 100 rows gives 25.
            e.ProgressPercent = (int)((float)intPrintRowList / (float)PrintTabListe.Rows.Count * 100);

            if (intPrintRowList < PrintTabListe.Rows.Count)
            {
               // The post-increment hands over the current row and moves the cursor on, so each
               // call of this handler consumes exactly one row.
               ll.Fields.AddFromDataRow(PrintTabListe.Rows[intPrintRowList++]);
            }
            else
            {
               // Once every row has been handed over, the report is told that no more records
               // follow.
               e.IsLastRecord = true;
            }
         }
         else
         {
            // Outside printing (designer preview), the first row only supplies field names and
            // sample values; the row always exists because FillTableList adds a closing row.
            ll.Fields.AddFromDataRow(PrintTabListe.Rows[0]);
         }
      }

      protected override void ll_DefineVariables(object sender, DefineElementsEventArgs e)
      {
         DefineBaseVariables();

         // The header variable is the group-protocol title from the resources, not the protocol
         // title used for the dialog.
         ll.Variables.Add("T_HEADER", Resources.PRINT_Header_Gruppenprotokoll);

         // Each summary file path is shortened to at most 50 characters and followed by a
         // semicolon, for example "a.sum;b.sum;".
         System.Text.StringBuilder strFileNames = new System.Text.StringBuilder();
         foreach (QUAREBEXMeasArchivSumFile item in SumFiles)
            strFileNames.AppendFormat("{0}{1}", QUAREBEXPathHelper.GetLimitedPath(item.PathFileName, 50), ";");
         ll.Variables.Add("T_FILE_NAME", strFileNames.ToString());

         ll.Variables.Add("T_REMARKS", Resources.PROTOCOL_Bemerkung);
         // The user's remark from the print options goes to the report next to its localized
         // label.
         ll.Variables.Add("T_REMARKS_TEXT", prnOption.Bemerkung);
      }

      protected override void ll_DesignerObjectZGraf_DrawDesignerObject(object sender, DrawDesignerObjectEventArgs e)
      {
         // Only the designer object named "ZedGraph" is handled; other objects are ignored.
         DesignerObject objectName = sender as DesignerObject;
         if (objectName != null && objectName.ObjectName == "ZedGraph")
         {
            if (IsChartExist)
            {
               // CurDrawPage selects the chart and is increased only after a chart is drawn. Each
               // draw call therefore takes the next chart, and calls beyond the chart count draw
               // nothing.
               if (Grafen.Length > CurDrawPage)
               {
                  if (Grafen[CurDrawPage] != null)
                  {
                     MasterPane masterPane = Grafen[CurDrawPage++].zGraph.MasterPane;
                     // The first pane is fitted to the object's area on the page before the master
                     // pane is drawn onto the report's graphics.
                     masterPane.PaneList[0].Rect = e.ClipRectangle;
                     masterPane.Draw(e.Graphics);
                  }
               }
            }
            // The black frame is drawn only in the designer simulation, to show where the object
            // sits.
            if (!ll.Core.IsPrinting)//nur bei der Designer Simulation rechteck einzeichen
               e.Graphics.DrawRectangle(Pens.Black, e.ClipRectangle);
         }
      }
   }
}
