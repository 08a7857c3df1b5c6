/*
 * Defines the option types that steer a report print, and an abstract base that sets up a List &
 * Label 12 engine for one report file. InitDruckBase must run first. It builds the report path,
 * reads the saved printer and export target from the user settings, creates the engine and hooks
 * its field, variable, page and error events, some of which derived classes supply. Print then
 * either prints or exports, or opens the designer when prnOption.IsDesign is set. During printing,
 * the page event writes the chosen target and printer back to the user settings, and expression
 * errors collect in a shared buffer that is shown if printing fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using LordaNo.Print;
using LordaNo.Meas;
using ZaldeRel.Contracts.DataTyps;
using Microsoft.Win32;
using LordaNo.Meas.Grafen;


using combit.ListLabel12;


using ZaldeRel.Resources.Properties;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace LordaNo.Print
{

    #region === === OPTIONEN === ===
    /// <summary>
    /// Kind of print dialog a caller requests; None (0) is the default held by
    /// PrintOptions.DialogMode.
    /// </summary>
    public enum PrintDialogMode
    {
        None = 0,
        Protokoll,
        CSV,
        WDT,
        WDTAuswahl,
        Multi,
        Uebersicht,
        SeriesTestResult,
        Groupe,
        /// <summary>
        /// Protocol is an alias with the same value as Protokoll (1), so the two compare equal and
        /// cannot both appear as separate cases in one switch.
        /// </summary>
        Protocol = Protokoll
    }
    /// <summary>
    /// Which protocols or graph output a print covers; Grafik (0) is the default in
    /// PrintOptions.Auswahl.
    /// </summary>
    public enum PrintProtokollAuswahl
    {
        Grafik = 0,
        Ausdrucken,
        GrafikAusdrucken,
        GrafikEigeneDialogKlasse,
        Auswahl,
        Alle,
        /// <summary>
        /// Ausgewählte and Ausgewaehlte both alias Auswahl (value 4), one spelled with the umlaut
        /// and one without, so all three compare equal.
        /// </summary>
        Ausgewählte = Auswahl,
        Ausgewaehlte = Auswahl
    }
    public enum PrintGrafenMode
    {
        Std = 0,
        Ext,
        Noise,
        Multi,
        Kein,
        AutoWithSetpoints,
        AutoWithoutSetpoints,
        Parameter,
        Manuell
    }
    /// <summary>
    /// Action chosen for a print job; Vorschau (0) is the default in PrintOptions.Funktion.
    /// </summary>
    public enum PrintFunktionAuswahl
    {
        Vorschau = 0,
        Ausdrucken,
        ExportPDF,
        Design,
        Abbrechen,
        Einzelseite,
        Liste
    }
    /// <summary>
    /// Hält alle Optionen für Drucken Protokoll
    /// </summary>
    public class PrintOptions
    {
        /// <summary>
        /// Dialog Einstellungen Auswahl
        /// </summary>
        public PrintProtokollAuswahl Auswahl = PrintProtokollAuswahl.Grafik;
        /// <summary>
        /// Dialog Einstellungen Funktion
        /// </summary>
        public PrintFunktionAuswahl Funktion = PrintFunktionAuswahl.Vorschau;
        /// <summary>
        /// PrintProt Grafen Modi
        /// </summary>
        public PrintGrafenMode GrafenMode = PrintGrafenMode.Std;
        /// <summary>
        /// Standard Grafmodi
        /// </summary>
        public ChartModi GrafenModeExtremWerte;
        /// <summary>
        /// IsGrafenModeParameter  ... der Anzeige Modu vüon CPrintFormula Wert die Grafenanzeige
        /// IsGrafenModeParameter = true, mit param oder mod. die Parameter/aktualisieren kommt vom Protokoll rein
        /// IsGrafenModeParameter = false, wenn parameter nicht angezeigt werden sollen
        /// </summary>
        public bool IsGrafenModeParameter;
        /// <summary>
        /// Selectkästchen enabled 
        /// </summary>
        public bool IsAuswahlEnabled = true;
        /// <summary>
        /// IsFunktionEnabled Funtionskombobox enabled
        /// </summary>
        public bool IsFunktionEnabled = true;
        /// <summary>
        /// Anzeige der Dialogs, Auswahlbox mit wählbar
        /// </summary>
        public bool IsAuswahlSelectFiles = false;
        /// <summary>
        /// Farbe Multiprotokoll
        /// </summary>
        public int MultiProtokollColorStart;
        /// <summary>
        /// Bemerkung für PDF Report
        /// </summary>
        public string Bemerkung;
        public PrintDialogMode DialogMode = PrintDialogMode.None;
        /// <summary>
        /// Print reads this switch: when it is true the report designer opens instead of printing,
        /// while false or a null PrintOptions leads to printing.
        /// </summary>
        public bool IsDesign = false;
        /// <summary>
        /// Parameter des User manuell änderbar / changeable
        /// </summary>
        public QUAREBEXChartZoomEx[] ZoomParameter;
        /// <summary>
        /// Drucker Zoom Text Wert 1 :... 
        /// </summary>
        public QUAREBEXChartZoomEx[] ZoomPrint;
        /// <summary>
        /// letzer Zoom  Text Wert ... : Autozoom
        /// </summary>
        public QUAREBEXChartZoomEx[] ZoomAuto;
        /// <summary>
        /// Soviele Grafen müssen angezeigt werden
        /// </summary>
        public int ZoomCount;
    }
    #endregion

    /// <summary>
    /// Basisklasse für Ausdruck
    /// </summary>
    internal abstract class CPrintBase
    {
        #region - Protected Members -
        /// <summary>
        /// Receives one line per expression error raised by the engine, through ll_ExpressionError;
        /// Print puts the collected text into its message when an expression exception ends the
        /// run, and nothing in this class clears it.
        /// </summary>
        protected StringBuilder LLExpressionError = new StringBuilder();
        protected int CurDrawPage;
        /// <summary>
        /// Holds only the report file name until InitDruckBase runs and afterwards the full path,
        /// so a derived class must set the name before calling it.
        /// </summary>
        protected string RepFileName;
        protected string RepDialogTitel;
        protected Bitmap RepLogo;
        protected string PrintDestination;
        protected string PrinterName;
        /// <summary>Print Datum RepPrintDate</summary>
        protected DateTime RepPrintDate;
        /// <summary>
        /// Owner form: its Handle parents the print abort box and it hosts the designer, so it must
        /// be set before Print is called.
        /// </summary>
        protected Form Caller;
        // DesignerObject für DGrafenNavigiation
        protected DesignerObject llDesignerObjectZGraf;
        /// <summary>
        /// Printer name, port and export target that ll_GetCurrentPrinterParameter reads from the
        /// engine during printing; they start empty and are passed to the engine by reference.
        /// </summary>
        protected string LastPrintDestination = string.Empty;
        protected string LastPrintPort = string.Empty;
        protected string LastPrinterName = string.Empty;

        /// <summary>
        /// Engine instance created anew by each InitDruckBase call; every other member uses it, so
        /// none of them may run before initialisation.
        /// </summary>
        protected combit.ListLabel12.ListLabel ll;
        /// <summary>Optionen</summary>
        protected PrintOptions prnOption;
        #endregion
        #region - Public Properties -
        internal bool IsDemo;
        #endregion

        #region - abstract Event-Traps für die ListLabel-Control -
        /// <summary>
        /// Derived classes supply the table fields, the report variables and the drawing of the
        /// custom designer object; InitDruckBase wires these handlers to the engine events.
        /// </summary>
        protected abstract void ll_DefineFields(object sender, DefineElementsEventArgs e);
        protected abstract void ll_DefineVariables(object sender, DefineElementsEventArgs e);
        protected abstract void ll_DesignerObjectZGraf_DrawDesignerObject(object sender, combit.ListLabel12.DrawDesignerObjectEventArgs e);
        #endregion

        #region - InitDruck -
        internal virtual void InitDruckBase()
        {
            // The saved printer is pushed into the report's printer file further down, but only
            // when it is still installed.
            PrinterName = AppSettings.User.PrinterName;
            PrintDestination = AppSettings.User.PrintDestination;
            RepPrintDate = DateTime.Now;
            // Example: AppPath "A\" with report folder "R" and name "P.lst" gives "A\R\P.lst"; no
            // separator is inserted after AppPath, so it has to end with one.
            RepFileName = string.Format("{0}{1}\\{2}",
                AppSettings.App.AppPath, // Pfad
                AppSettings.App.AppReportPath, // Report Pfad
                RepFileName);

            RepLogo = (Bitmap)AppSettings.App.ReportBitmap;

            // Detects a Windows Server edition from the registry product name; any error while
            // reading leaves IsServer false.
            bool IsServer = false;
            try
            {
                RegistryKey regK = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion");
                if (regK != null)
                {
                    object result = regK.GetValue("ProductName");
                    if (result.ToString().Contains("Server")) IsServer = true;
                }
            }
            catch (Exception) { }

            // Das ListLabel-Objekt
            ll = new combit.ListLabel12.ListLabel(Resources.Culture);
            // Engine debug output is switched on for developer builds and on server machines.
            if (AppSettings.App.IsEntwicklerVersion | IsServer)
                ll.Debug = LlDebug.Enabled;

            // LLXL-Code-Sprache aus Resource-Datei holen
            if (Resources.Culture.Name == "de")
                ll.Language = LlLanguage.German;
            else
                ll.Language = LlLanguage.English;

            // Lizenzierungs-info
            ll.LicensingInfo = "<LISTLABEL_LICENSE_KEY>";

            // keinen automatischen Druck starten
            ll.AutoShowSelectFile = false;     // LL soll beim Start nicht mit einer Auswahl-Liste starten

            // The project is the report file built above; FileAlsoNew lets the engine accept the
            // name even when the file does not exist yet.
            ll.AutoDesignerFile = RepFileName;
            ll.AutoProjectType = LlProject.FileAlsoNew;
            ll.AutoMasterMode = LlAutoMasterMode.AsFields;
            ll.AutoShowPrintOptions = false;    // Den Standard-Druckdialog nicht automatisch zeigen
            ll.HelpAvailable = false;           // Wir bieten keine Hilfe zum Ausdruck an

            // Output runs through the export modules; the allowed set is limited below to PDF, PRN
            // (printer) and PRV (preview), and the preselected target comes from the saved
            // PrintDestination.
            ll.AutoDestination = LlPrintMode.Export;      // 2048
            ll.AutoDialogTitle = RepDialogTitel;
            ll.AutoMultipage = true;

            // write temporary preview files into user's one (otherwise it can fail if starting from a read-only
            // directory, such as from under "Program Files"). This can also be done via the
            // LlPreviewSetTempPath API function.
            ll.Core.LlPreviewSetTempPath(Environment.GetEnvironmentVariable("Temp"));

            // besser noch als oben die Vorschau-Temp-Dateien im Einzeldatenbankmodus
            // im Benutzerverzeichnis unterbringen.
            ll.Core.LlSetPrinterDefaultsDir(Environment.GetEnvironmentVariable("Temp"));

            ll.NoNoTableCheck = true;

            // Drucken-Exports zulassen
            ll.Core.LlSetOptionString(LlOptionString.ExportsAllowed, "PDF;PRN;PRV;");

            #region Printer...
            // Called without a message box: the saved printer is written into the report's printer
            // file only if it matches an installed printer.
            if (CheckPrinter(false))
            {
                ll.Core.LlSetPrinterInPrinterFile(LlProject.List, RepFileName, PrinterName);
            }
            #endregion Printer

            // Preselects the export target saved from the last run, for example "PDF" or "PRN".
            ll.ExportOptions.Add("Export.Target", PrintDestination);

            #region EventHandlers
            ll.DefineFields += new DefineFieldsHandler(ll_DefineFields);
            ll.DefineVariables += new DefineVariablesHandler(ll_DefineVariables);

            // Both DrawPage handlers are invoked in the order they are added, so capturing the
            // settings runs before the derived ll_DrawPage drawing hook.
            ll.DrawPage += new DrawPageHandler(ll_GetCurrentPrinterParameter);

            ll.ExpressionError += new ExpressionErrorHandler(ll_ExpressionError);
            ll.DefinePrintOptions += new DefinePrintOptionsHandler(ll_DefinePrintOptions);
            ll.DrawTableField += new DrawTableFieldHandler(ll_DrawTableField);
            ll.DrawPage += new DrawPageHandler(ll_DrawPage);

            // Designer Object hinzufügen
            llDesignerObjectZGraf = new DesignerObject();
            // Registers a custom object under this name in the designer; its drawing is left to
            // the abstract ll_DesignerObjectZGraf_DrawDesignerObject.
            llDesignerObjectZGraf.ObjectName = "ZedGraph";
            llDesignerObjectZGraf.Description = "ZedGraph Control";
            llDesignerObjectZGraf.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            llDesignerObjectZGraf.Icon = Resources.AppIcon;
            llDesignerObjectZGraf.DrawDesignerObject += new DrawDesignerObjectHandler(ll_DesignerObjectZGraf_DrawDesignerObject);

            ll.DesignerObjects.Add(llDesignerObjectZGraf);
            #endregion EventHandlers
        }
        #endregion InitDruck

        #region - Event-Traps für die ListLabel-Control -

        /// <summary>
        /// Hook for derived classes to draw on each page, for example with DrawDemoWatermarks; it
        /// does nothing here.
        /// </summary>
        internal virtual void ll_DrawPage(object sender, DrawPageEventArgs e)
        {
        }
        /// <summary>
        /// Points the PDF exporter at the folder that Print saved after the last PDF export, so the
        /// save location is offered again.
        /// </summary>
        internal virtual void ll_DefinePrintOptions(object sender, EventArgs e)
        {
            ll.Core.LlXSetParameter(LlExtensionType.Export, "PDF", "Export.Path", AppSettings.User.PrintPDFPath);
        }
        /// <summary>
        /// Runs for every page, but the condition limits it to real printing before the page is
        /// painted and skips designer previews. It stores the selected export target in the user
        /// settings and, only for direct printer output (PRN), the printer name too, so
        /// InitDruckBase restores both next time. Every exception is swallowed, so a settings
        /// problem does not interrupt the print.
        /// </summary>
        internal virtual void ll_GetCurrentPrinterParameter(object sender, DrawPageEventArgs e)
        {
            try
            {
                if (e.IsBeforePaint && !e.IsDesignerPreview && ll.Core.IsPrinting)
                {
                    ll.Core.LlPrintGetPrinterInfo(ref LastPrinterName, ref LastPrintPort);
                    LastPrintDestination = ll.Core.LlPrintGetOptionString(LlPrintOptionString.Export);
                    AppSettings.User.PrintDestination = LastPrintDestination;
                    if (LastPrintDestination == "PRN")
                        AppSettings.User.PrinterName = LastPrinterName;
                }
            }
            catch { }
        }

        /// <summary>
        /// Hook for derived classes to draw table cells; it does nothing here.
        /// </summary>
        internal virtual void ll_DrawTableField(object sender, DrawTableFieldEventArgs e)
        {
        }
        /// <summary>
        /// Appends rather than replaces, so several errors within one run are all reported.
        /// </summary>
        internal virtual void ll_ExpressionError(object sender, ExpressionErrorEventArgs e)
        {
            LLExpressionError.AppendLine(e.ErrorText);
        }
        #endregion Event-Traps

        #region - print -
        /// <summary>
        /// Adds the variables shared by all reports: company, footnote, application name and
        /// version, page label, user, print date and logo.
        /// </summary>
        internal virtual void DefineBaseVariables()
        {
            ll.Variables.Add("T_COMPANY_NAME", AppSettings.App.Company);
            ll.Variables.Add("T_FOOTNOTETEXT", AppSettings.App.Footnote);
            // Demo licences get the demo application name instead of the normal one.
            ll.Variables.Add("T_APPLICATION_NAME", (!AppSettings.App.Licens.IsHasDemoLicens ? Resources.AppName : Resources.AppNameDemo));
            ll.Variables.Add("T_APPLICATION_VERSION", string.Format(Resources.ReportVersion, AppSettings.App.ProgVersion));
            ll.Variables.Add("T_PAGE", Resources.ReportSeite);
            // The master name is used for the master user or when user security is deactivated,
            // otherwise the logged-in user's name; a null name becomes an empty string.
            if (AppSettings.App.IsMaster || AppSettings.App.UserSecurityMode == CAppBase.EnUserSecurityMode.SecModDeactivated)
            {
                ll.Variables.Add("T_USER_NAME", AppSettings.App.MasterName ?? "");
            }
            else
            {
                ll.Variables.Add("T_USER_NAME", AppSettings.App.UserCurrent.Username ?? "");
            }
            // RepPrintDate is fixed in InitDruckBase, so every page shows the same moment,
            // formatted as short date plus short time inside the resource text.
            ll.Variables.Add("T_DATE", string.Format(Resources.ReportDatum, (RepPrintDate.ToShortDateString() + " " + RepPrintDate.ToShortTimeString())));
            ll.Variables.Add("Z_LOGO", RepLogo);
        }

        /// <summary>
        /// Draws the demo watermark text in light grey (220,220,220), rotated by Rotate degrees
        /// around the page origin, so x and y are in the rotated coordinate system. Saving and
        /// restoring the graphics state keeps the rotation away from later drawing on the page.
        /// </summary>
        internal virtual void DrawDemoWatermarks(DrawPageEventArgs e, float x, float y, int Rotate, int FontSize)
        {
            #region DemoDialog
            // Demo Mode Wasserzeichen
            Graphics graphics = e.Graphics;
            Font drawFont = new Font("Arial", FontSize);
            Color c2 = Color.FromArgb(220, 220, 220);
            SolidBrush drawBrush = new SolidBrush(c2);
            PointF drawPoint = new PointF(x, y);

            GraphicsState state = graphics.Save();
            e.Graphics.RotateTransform(Rotate);
            graphics.DrawString(ZaldeRel.Resources.Properties.Resources.PRINT_Demo_Wasserzeichen, drawFont, drawBrush, drawPoint);

            graphics.Restore(state);
            drawBrush.Dispose();
            drawFont.Dispose();
            #endregion
        }


        #region === Print ===
        /// <summary>
        /// Returns true only when the engine call finishes without an exception; a missing printer,
        /// a user cancel or any error shown in a message box yields false.
        /// </summary>
        public virtual bool Print()
        {
            bool IsOk = false;
            try
            {
                // Checks again, this time with a message box, so a missing printer ends the run
                // before the engine is used.
                if (!CheckPrinter(true))
                {
                    return false;
                }

                // prntOption gültig
                if (prnOption == null || !prnOption.IsDesign)
                {
                    // Runs the List project in export mode with the standard abort box parented to
                    // Caller, and uses the Temp folder for preview files.
                    ll.Print(0, LlProject.List, RepFileName, false, LlPrintMode.Export, LlBoxType.StandardAbort, Caller.Handle, RepDialogTitel, true, Environment.GetEnvironmentVariable("Temp"));
                    // Reads the user setting that ll_GetCurrentPrinterParameter updated during
                    // this run, so it reflects the target the user just picked.
                    if (AppSettings.User.PrintDestination == "PDF")
                    {
                        string fn = ll.Core.LlGetOptionString(LlOptionString.ExportFileList);
                        // A result of two characters or fewer counts as no file; otherwise the
                        // parent folder of the returned path is saved for ll_DefinePrintOptions to
                        // offer next time.
                        if (fn != null && fn.Length > 2)
                        {
                            DirectoryInfo fi = new DirectoryInfo(fn);
                            AppSettings.User.PrintPDFPath = fi.Parent.FullName;
                        }
                    }

                }
                else
                    ll.Design(0, Caller, "Designer", LlProject.List, RepFileName, false); // design, keine Designlizenz, d.h. 'Starter' wird nicht angelegt

                IsOk = true;
            }
            catch (LL_User_Aborted_Exception)
            {
                // A user cancel disposes the engine and returns false without a message, so a new
                // InitDruckBase call is needed before this object prints again.
                ll.Dispose();
            }
            catch (LL_No_Printer_Exception)
            {
                System.Windows.Forms.MessageBox.Show(Resources.Print_Err_NoPrinter, Resources.Print_Err_Titel, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (LL_Expression_Exception)
            {
                // Shows the collected expression error texts inside the general error message.
                System.Windows.Forms.MessageBox.Show(string.Format(Resources.Print_Err_Unknow, LLExpressionError), Resources.Print_Err_Titel, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (Exception exp)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Resources.Print_Err_Unknow, exp.Message), Resources.Print_Err_Titel, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            return IsOk;
        }
        
        /// <summary>
        /// Compares the saved printer name with each installed printer by exact string equality; it
        /// is static, so callers can check before any print object exists.
        /// </summary>
        public static bool CheckPrinter(bool WithMsgBox)
        {
            // gültiger Drucker ?
            foreach (String printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                if (AppSettings.User.PrinterName == printer)
                {
                    return true;
                }
            }
            if (WithMsgBox) System.Windows.Forms.MessageBox.Show(Resources.Print_Err_NoPrinterInSystem, Resources.Print_Err_Titel, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
        #endregion === Print ===

        #endregion
    }
}
