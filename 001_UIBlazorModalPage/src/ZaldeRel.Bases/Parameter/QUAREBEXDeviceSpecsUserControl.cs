using System;
using System.Windows.Forms;
using ZaldeRel.Bases.UI;

namespace ZaldeRel.Bases.Parameter
{
    /// <summary>
    /// Basisklasse zur Gestaltung der von der Klasse MParameterGroup abgeleiteten Vordergrund-Elemente.
    /// <para>
    /// Diese Klasse leitet sich von der Klasse ParameterControlBase ab und erweitert diese um Methoden 
    /// für die Verwendung mit der Parametrik.
    /// </para>
    /// <para>
    /// Diese Klasse ist zur Verwendung als Basisklasse gedacht. 
    /// Die abgeleitete Klasse, sollte versuchen die Methode RecursiveUpdateLanguageUI zu überladen.
    /// Nur wenn dies nicht möglich ist, sollten sie die Methode UpdateLanguageUI überladen.
    /// </para>
    /// </summary>
    /// <remarks>
    /// Aufbau Hierarchie in LordaNo:
    /// Hauptfenster(LordaNo EXE), beinhaltet Hauptmenü, Parametertreeview und Konto und Parameterbereicher (Module)-> Verwaltung in Klasse PageAndChartParameters.
    /// MParameterGroup, eigenes Control, wird automatisch in das jeweilige Modul(Parameterbereich) dynmisch eingefügt-> kann auch von Basisklasse UserControl abgeleitet werden...
    /// MParameterGroup, ist in der Lage eine Baumstruktur von Parametern, Hintergrundelemente und Vordergrundelemente-Controls darzustellen.
    /// Die Klasse QUAREBEXDeviceSpecsUserControl erweitert UserControl um den Datentyp und Methoden für die Ver-und Entpackung von ganzen Devices in byte[].
    /// Diese QUAREBEXDeviceSpecsUserControl-Klasse wird von den jeweiligen Vordergrundelementen dieses Device (Parameter) abgeleitet.
    /// </remarks>
    /// <see cref="MParameterGroup"/>
    /// <see cref="PageAndChartParameters"/>
    /// <see cref="ParameterControlBase"/>
    /// <see cref="PageAndChartParameters"/>
    public class QUAREBEXDeviceSpecsUserControl : ParameterControlBase
    {
        /// <summary>
        /// Diese Event wird gerufen wenn in diesem Control Eigenschaften geändert werden und wird generell von den Vorderhunds-Events ValueChanged rekursiv initiiert.(Eigentlich muss nun nur noch rekursiv abgefragt werden um es ans Parameter-Control (MParameterGroup) zu merden.)
        /// </summary>
        /// <see cref="ValuesChanged"/>
        protected event EventHandler<EventArgs> OnValueChanged;

        /// <summary>
        /// In dieser Methode sollen alle im Dialog befindlichen Settings auf editierbare und änderungsmarkierte Backgrounddelement-Values  gesetzt werden.
        /// </summary>
        /// <returns>Liefert bei Erfolg true zurück.</returns>
        /// <see cref="MUIAutomationItemControl"/>
        public virtual bool ValuesSetToDialog() { throw new ApplicationException("This Method must Override"); }

        /// <summary>
        /// In dieser Methode sollen alle änderungsmarkierte Settings im Dialog in eine Liste von Background Elementen und ein Device-Objekt übergeben werden.
        /// </summary>
        /// <returns>Liefert bei Erfolg true zurück.</returns>
        /// <see cref="MUIAutomationItemControl"/>
        public virtual bool ValuesSetToDeviceObject() { throw new ApplicationException("This Method must Override"); }

        /// <summary>
        /// Prüft auf die Eigenschaft ob dieser Dialog oder dieses Control die Daten aber noch nicht Anwendungsintern Abgespeichert sind. Dies deutet auch der Titel mit einem * daraufhin an.
        /// </summary>
        /// <returns>Liefert bei Erfolg true zurück.</returns>
        public virtual bool IsDataChanged
        {
            get
            {
                return _IsDataChanged;
            }        
        }

        /// <summary>
        /// Setzt die Sprache in diesem Control und in allen darunterliegenen Controls neu.
        /// </summary>
        /// <returns>Liefert bei Erfolg true zurück.</returns>
        /// <remarks>
        /// Hier sollte die Methode RecursiveUpdateLanguageUI die Übersetzungs-Resources gesetzt werden, Dynamisch!
        /// </remarks>
        /// <see cref="RecursiveUpdateLanguageUI"/>
        protected override bool UpdateLanguageUI()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Diese Methode wird aufgerufen wenn in diesem Control Eigenschaften geändert werden.
        /// </summary>
        /// <see cref="ValuesChanged"/>
        /// <see cref="FAControls_ValueChanged"/>
        public virtual void ValuesChanged()
        {
            if (_IsInitialized)
            {
                // Changed-Status aufs Dialog setzen, 
                // Es wird zu 99% Davon ausgegangen, das die Settings nachher wieder vermöge der Änderungsübergabe gespeichert werden
                //-> dann wird der Status wieder zurückgesetzt.
                _IsDataChanged = true;
                if (OnValueChanged != null) OnValueChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Alle KnowControls wie NumUpDownEX, Checkbox, Radiobutton werden mit den ValueChanged bzw CheckedChange Events diese Control gekoppelt um ändernungen im beliebigen Controls auf diesen MUIAutomationItemControl widerzusiegeln.
        /// </summary>
        /// <param name="ctrlStart">Control wo die Registrierung starten soll.</param>
        protected virtual void RecursivAddHaendlerToAllWantChangedKnowControls(Control ctrlStart)
        {
            if (ctrlStart.Controls.Count > 0)
            {
                // Noch Kinder im Control-Wald haftet
                foreach (Control ctrlChild in ctrlStart.Controls)
                {
                    if (ctrlChild is NumUpDownEx)
                    {
                        // Hier koppeln wir uns direkt ans NumUpDownEx ValueChanged...
                        ((NumUpDownEx)ctrlChild).ValueChanged += FAControls_ValueChanged;
                    }
                    else
                    {
                        RecursivAddHaendlerToAllWantChangedKnowControls(ctrlChild);
                    }
                }
            }
            else
            {
                if (ctrlStart is Label)
                {
                    // Labels werden nicht gekoppelt
                }
                else if (ctrlStart is CheckBox)
                {
                    ((CheckBox)ctrlStart).CheckedChanged += FAControls_ValueChanged;

                }
                else if (ctrlStart is RadioButton)
                {
                    ((RadioButton)ctrlStart).CheckedChanged += FAControls_ValueChanged;
                }
                else if (ctrlStart is ComboBox)
                {
                    ((ComboBox)ctrlStart).SelectedIndexChanged += FAControls_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Methodenbeginn für das Event einer Editors wo Änderung am Control auftrat (in Vorderhund).
        /// </summary>
        /// <param name="sender">Control wo Änderung als Eigenschaft auftrat.</param>
        /// <param name="e">Event Argumente.</param>
        /// <remarks>
        /// Die abgeleitete Klasse muss die Methode überladen, bzw spezifizierte ValuesChanged()-Methode in der Klasse(Dialog) zum Aufruf bringen.
        /// </remarks>
        /// <see cref="ValuesChanged"/>
        protected virtual void FAControls_ValueChanged(object sender, EventArgs e)
        {
            ValuesChanged();
        }
    }
}
