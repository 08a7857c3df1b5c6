using System;
using System.Windows.Forms;
using ZaldeRel.Bases.Utils;
using combit.ListLabel12;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Resources.Properties;

namespace LordaNo.Print
{
    /// <summary>
    /// Druckt Geräteparameter
    /// </summary>
    class CPrintDeviceParameter:CPrintBase
    {
        private readonly IFADeviceParameter _deviceParameter;
        private readonly System.Data.DataTable _printTab;
        private int _intPrintRow;
        private readonly string _deviceTypString;
        private readonly string _filename;


        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="caller">Form vom Aufrufer</param>
        /// <param name="deviceParameter">Geräteparameter</param>
        /// <param name="prnOption">Druckoptionen</param>
        public CPrintDeviceParameter(Form caller, IFADeviceParameter deviceParameter, PrintOptions prnOption)
        {
            _deviceParameter = deviceParameter;
            _printTab = _deviceParameter.GetDataTableForPrint();
            _deviceTypString = string.Format(Resources.ReportParameterDevice,
                                             deviceParameter.Info_Ident.Substring(3));
            switch (_deviceParameter.Info_Source_Current)
            {
                case EFAParaSource.SOURCE_LAST_TRANSMIT:  //gerät ist angeschlossen
                    _filename = Resources.Parameter_Source_Online;
                    break;
                case EFAParaSource.SOURCE_HD_FILE:        //gerät war direkt angeschlossen aber ist beendet, zuletzt gespeichert(Dateiname)
                case EFAParaSource.SOURCE_HD_PROFIL:      //gerät war über Profil angeschlossen, zuletzt gepseichert(Profilname)
                    _filename = QUAREBEXPathHelper.GetLimitedPath(deviceParameter.FileName, 60);
                    break;
            }

            Caller = caller;
            RepFileName = "DeviceParameter.lst";
            RepDialogTitel = Resources.PRINT_Geraeteparameter;
            
            InitDruckBase();


        }

        #region Eventhandler

        /// <summary>
        /// DefineFields-Methode für ListLabel-Event
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e"> Event Parameter</param>
        protected override void ll_DefineFields(object sender, DefineElementsEventArgs e)
        {
            if (ll.Core.IsPrinting)
            {
                e.ProgressPercent = (int)(_intPrintRow / (float)_printTab.Rows.Count * 100);
                if (_intPrintRow < _printTab.Rows.Count)
                    ll.Fields.AddFromDataRow(_printTab.Rows[_intPrintRow++]);
                else
                    e.IsLastRecord = true;
            }
            else
            {
                ll.Fields.AddFromDataRow(_printTab.Rows[0]);
            }
        }

        /// <summary>
        /// DefineVariables-Methode für ListLabel-Event
        /// Zuweisung von Schlüsseln (Variablen) im ListLabelReport
        /// </summary>
        /// <param name="sender">Event Parameter</param>
        /// <param name="e">Event Parameter</param>
        protected override void ll_DefineVariables(object sender, DefineElementsEventArgs e)
        {
            DefineBaseVariables();

            ll.Variables.Add("T_HEADER", _deviceTypString);
            ll.Variables.Add("T_FILE_NAME", _filename);
        }

        /// <summary>
        /// DrawDesignerObject-Methode für ListLabel-Event
        /// Zur freien Grafik-Gestaltung zeichnet man in diesem Eventhandler
        /// Es wird der berechnete Bereich der Zeichenfläche und die Bildschirm-Vorschau bzw. der Bildschirm-Druck übergeben
        /// </summary>
        /// <param name="sender">sender event</param>
        /// <param name="e"> Event Parameter</param>
        protected override void ll_DesignerObjectZGraf_DrawDesignerObject(object sender,
                                                                          DrawDesignerObjectEventArgs e)
        {
        }
        #endregion
    }
}
