// Stand-in fuer combit List & Label 12 (Reporting-Engine, nicht zu haben): Aufzaehlungen und Ausnahmen,
// nur die Werte, die der Baum benutzt.
using System;

namespace combit.ListLabel12
{
    public enum LlDebug { Disabled = 0, Enabled = 1 }

    public enum LlLanguage { German = 1, English = 2 }

    public enum LlProject { Label = 1, List = 2, Card = 3, FileAlsoNew = 0x8000 }

    public enum LlAutoMasterMode { None = 0, AsFields = 1, AsVariables = 2 }

    public enum LlPrintMode { Normal = 0, Export = 2048 }

    public enum LlBoxType { None = 0, StandardAbort = 1 }

    public enum LlOptionString { ExportsAllowed, ExportFileList }

    public enum LlPrintOptionString { Export }

    public enum LlExtensionType { Export }

    /// <summary>Basis der Ausnahmen von List &amp; Label</summary>
    public class ListLabelException : Exception
    {
        public ListLabelException(string message) : base(message) { }
    }

    /// <summary>Der Benutzer hat den Druck abgebrochen</summary>
    public class LL_User_Aborted_Exception : ListLabelException
    {
        public LL_User_Aborted_Exception() : base("Abbruch durch den Benutzer") { }
    }

    /// <summary>Kein Drucker vorhanden</summary>
    public class LL_No_Printer_Exception : ListLabelException
    {
        public LL_No_Printer_Exception(string drucker) : base("Kein Drucker: " + drucker) { }
    }

    /// <summary>Fehler in einem Ausdruck des Projekts</summary>
    public class LL_Expression_Exception : ListLabelException
    {
        public LL_Expression_Exception(string text) : base(text) { }
    }
}
