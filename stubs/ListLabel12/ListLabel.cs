// Stand-in fuer combit List & Label 12 (Reporting-Engine, nicht zu haben). Kein Nachbau der Engine und kein
// Designer: Print() holt wie die Engine die Variablen (DefineVariables) und die Datensaetze (DefineFields bis
// IsLastRecord), ruft DrawPage/DrawDesignerObject/DrawTableField mit einer Zeichenflaeche auf und gibt
// Variablen und Felder als schlichte Liste aus: als PDF-Datei in den Pfad, den "Export.Path" setzt (Ziel "PDF"
// oder Vorschau), oder bei Ziel "PRN" ueber PrintDocument an den Drucker. Projektdateien (.lst) werden nicht gelesen.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace combit.ListLabel12
{
    public class ListLabel : IDisposable
    {
        #region Declarations

        private readonly List<string> _ausgabeZeilen = new List<string>();

        #endregion Declarations

        #region Constructors

        public ListLabel(CultureInfo culture)
        {
            Core = new LlCore();
            Variables = new LlVariables();
            Fields = new LlFields();
            DesignerObjects = new List<DesignerObject>();
            ExportOptions = new Dictionary<string, string>();
        }

        #endregion Constructors

        #region Properties

        public LlDebug Debug { get; set; }
        public LlLanguage Language { get; set; }
        public string LicensingInfo { get; set; }
        public bool AutoShowSelectFile { get; set; }
        public string AutoDesignerFile { get; set; }
        public LlProject AutoProjectType { get; set; }
        public LlAutoMasterMode AutoMasterMode { get; set; }
        public bool AutoShowPrintOptions { get; set; }
        public bool HelpAvailable { get; set; }
        public LlPrintMode AutoDestination { get; set; }
        public string AutoDialogTitle { get; set; }
        public bool AutoMultipage { get; set; }
        public bool NoNoTableCheck { get; set; }

        public LlCore Core { get; private set; }
        public LlVariables Variables { get; private set; }
        public LlFields Fields { get; private set; }
        public List<DesignerObject> DesignerObjects { get; private set; }
        public Dictionary<string, string> ExportOptions { get; private set; }

        #endregion Properties

        #region Events

        public event DefineFieldsHandler DefineFields;
        public event DefineVariablesHandler DefineVariables;
        public event DrawPageHandler DrawPage;
        public event ExpressionErrorHandler ExpressionError;
        public event DefinePrintOptionsHandler DefinePrintOptions;
        public event DrawTableFieldHandler DrawTableField;

        #endregion Events

        #region Functions

        /// <summary>
        /// Druckt das Projekt: Variablen und alle Datensaetze werden geholt und ausgegeben
        /// </summary>
        public void Print(int userData, LlProject projectType, string projectFile, bool showFileSelect,
            LlPrintMode printMode, LlBoxType boxType, IntPtr parentHandle, string dialogTitle,
            bool showPrintOptions, string tempPath)
        {
            // This stub ignores userData, projectType, showFileSelect, printMode, boxType,
            // parentHandle and showPrintOptions, so no file selection, print options dialog or
            // progress box ever appears, unlike the real Print, which shows these as the arguments
            // request.
            if (DefinePrintOptions != null)
                DefinePrintOptions(this, EventArgs.Empty);

            string ziel;
            if (!ExportOptions.TryGetValue("Export.Target", out ziel) || String.IsNullOrEmpty(ziel))
                ziel = "PRV";
            Core.Ziel = ziel;

            _ausgabeZeilen.Clear();
            _ausgabeZeilen.Add(dialogTitle ?? Path.GetFileNameWithoutExtension(projectFile));
            _ausgabeZeilen.Add(String.Empty);

            Core.IsPrinting = true;
            try
            {
                Variables.Clear();
                if (DefineVariables != null)
                    DefineVariables(this, new DefineElementsEventArgs());
                foreach (KeyValuePair<string, object> v in Variables.Eintraege)
                    _ausgabeZeilen.Add(String.Format("{0}: {1}", v.Key, Text(v.Value)));
                _ausgabeZeilen.Add(String.Empty);

                ZeichenEreignisse(true);
                while (DefineFields != null)
                {
                    Fields.Clear();
                    DefineElementsEventArgs e = new DefineElementsEventArgs();
                    DefineFields(this, e);
                    if (e.IsLastRecord)
                        break;
                    List<string> werte = new List<string>();
                    for (int i = 0; i < Fields.Eintraege.Count; i++)
                    {
                        werte.Add(Text(Fields.Eintraege[i].Value));
                        if (DrawTableField != null)
                            using (Bitmap b = new Bitmap(100, 40))
                                DrawTableField(this, new DrawTableFieldEventArgs(Graphics.FromImage(b), new Rectangle(0, 0, 100, 40), i));
                    }
                    _ausgabeZeilen.Add(String.Join(" | ", werte.ToArray()).TrimEnd(' ', '|'));
                }
                ZeichenEreignisse(false);

                if (ziel == "PRN")
                    Drucken(dialogTitle);
                else
                {
                    string pfad = Core.ExportPfad(ziel == "PDF" ? null : tempPath);
                    Directory.CreateDirectory(pfad);
                    string datei = Path.Combine(pfad, Path.GetFileNameWithoutExtension(projectFile.Replace('\\', Path.DirectorySeparatorChar)) + ".pdf");
                    PdfAusgabe.Schreiben(datei, _ausgabeZeilen);
                    Core.ExportFileList = datei;
                }
            }
            finally
            {
                Core.IsPrinting = false;
            }
        }

        /// <summary>
        /// Designer: gibt es im Stand-in nicht; die Definitionsereignisse laufen einmal, damit Variablen und Felder bekannt sind
        /// </summary>
        public void Design(int userData, Form parent, string title, LlProject projectType, string projectFile, bool showFileSelect)
        {
            Variables.Clear();
            Fields.Clear();
            if (DefineVariables != null)
                DefineVariables(this, new DefineElementsEventArgs());
            if (DefineFields != null)
                DefineFields(this, new DefineElementsEventArgs());
        }

        public void Dispose()
        {
            Variables.Clear();
            Fields.Clear();
        }

        private void ZeichenEreignisse(bool vorher)
        {
            using (Bitmap seite = new Bitmap(794, 1123))
            {
                if (DrawPage != null)
                {
                    foreach (DrawPageHandler h in DrawPage.GetInvocationList())
                        h(this, new DrawPageEventArgs(Graphics.FromImage(seite), vorher));
                }
                if (vorher)
                {
                    foreach (DesignerObject o in DesignerObjects)
                        o.OnDrawDesignerObject(Graphics.FromImage(seite), new Rectangle(40, 600, 714, 400));
                }
            }
        }

        private void Drucken(string titel)
        {
            int zeile = 0;
            using (PrintDocument doc = new PrintDocument())
            using (Font font = new Font(FontFamily.GenericMonospace, 9f))
            {
                doc.DocumentName = titel ?? "ListLabel";
                if (!String.IsNullOrEmpty(Core.DruckerName))
                    doc.PrinterSettings.PrinterName = Core.DruckerName;
                if (!doc.PrinterSettings.IsValid)
                    throw new LL_No_Printer_Exception(doc.PrinterSettings.PrinterName);
                doc.PrintPage += delegate (object s, PrintPageEventArgs e)
                {
                    float y = e.MarginBounds.Top;
                    while (zeile < _ausgabeZeilen.Count && y + font.Height < e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(_ausgabeZeilen[zeile++], font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.Height;
                    }
                    e.HasMorePages = zeile < _ausgabeZeilen.Count;
                };
                doc.Print();
            }
        }

        private static string Text(object wert)
        {
            if (wert == null || wert == DBNull.Value)
                return String.Empty;
            if (wert is Image)
                return "[Bild]";
            return Convert.ToString(wert, CultureInfo.CurrentCulture);
        }

        #endregion Functions
    }

    /// <summary>Variablen des Projekts (Name, Wert)</summary>
    public class LlVariables
    {
        internal readonly List<KeyValuePair<string, object>> Eintraege = new List<KeyValuePair<string, object>>();

        public void Add(string name, object value)
        {
            Eintraege.Add(new KeyValuePair<string, object>(name, value));
        }

        internal void Clear()
        {
            Eintraege.Clear();
        }
    }

    /// <summary>Felder des aktuellen Datensatzes</summary>
    public class LlFields
    {
        internal readonly List<KeyValuePair<string, object>> Eintraege = new List<KeyValuePair<string, object>>();

        internal void Add(string name, object value)
        {
            Eintraege.Add(new KeyValuePair<string, object>(name, value));
        }

        /// <summary>Jede Spalte der Zeile wird ein Feld</summary>
        public void AddFromDataRow(DataRow row)
        {
            foreach (DataColumn c in row.Table.Columns)
                Add(c.ColumnName, row[c]);
        }

        internal void Clear()
        {
            Eintraege.Clear();
        }
    }
}
