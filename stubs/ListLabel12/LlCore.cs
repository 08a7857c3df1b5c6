// Stand-in fuer combit List & Label 12 (Reporting-Engine, nicht zu haben): die Core-Aufrufe (LlXxx) als
// schlichte Ablage der Optionen, die Print() fuer das Ausgabeziel liest.
using System;
using System.Collections.Generic;
using System.IO;

namespace combit.ListLabel12
{
    public class LlCore
    {
        #region Declarations

        private readonly Dictionary<string, string> _exportParameter = new Dictionary<string, string>();
        private readonly Dictionary<LlOptionString, string> _optionen = new Dictionary<LlOptionString, string>();
        private string _previewPfad;

        internal string DruckerName;
        internal string Ziel = String.Empty;

        #endregion Declarations

        #region Properties

        public bool IsPrinting { get; internal set; }

        internal string ExportFileList
        {
            set { _optionen[LlOptionString.ExportFileList] = value; }
        }

        #endregion Properties

        #region Functions

        public void LlPreviewSetTempPath(string path)
        {
            _previewPfad = path;
        }

        /// <summary>
        /// Empty in this stub; in List &amp; Label it sets the folder that holds the printer
        /// definition files.
        /// </summary>
        public void LlSetPrinterDefaultsDir(string path)
        {
        }

        public void LlSetOptionString(LlOptionString option, string value)
        {
            _optionen[option] = value;
        }

        public string LlGetOptionString(LlOptionString option)
        {
            string wert;
            return _optionen.TryGetValue(option, out wert) ? wert : String.Empty;
        }

        public void LlSetPrinterInPrinterFile(LlProject projectType, string projectFile, string printerName)
        {
            DruckerName = printerName;
        }

        public void LlXSetParameter(LlExtensionType type, string exportName, string key, string value)
        {
            _exportParameter[exportName + "." + key] = value;
        }

        public void LlPrintGetPrinterInfo(ref string printerName, ref string printerPort)
        {
            printerName = DruckerName ?? String.Empty;
            printerPort = Ziel;
        }

        /// <summary>
        /// The option argument is ignored here and Ziel is always returned; the library returns the
        /// value of the requested print option.
        /// </summary>
        public string LlPrintGetOptionString(LlPrintOptionString option)
        {
            return Ziel;
        }

        /// <summary>
        /// Zielordner der Datei: "PDF.Export.Path", sonst der Vorschau-/Temp-Pfad
        /// </summary>
        internal string ExportPfad(string tempPfad)
        {
            string pfad;
            if (tempPfad == null && _exportParameter.TryGetValue("PDF.Export.Path", out pfad) && !String.IsNullOrEmpty(pfad))
                return pfad;
            if (!String.IsNullOrEmpty(tempPfad))
                return tempPfad;
            return String.IsNullOrEmpty(_previewPfad) ? Path.GetTempPath() : _previewPfad;
        }

        #endregion Functions
    }
}
