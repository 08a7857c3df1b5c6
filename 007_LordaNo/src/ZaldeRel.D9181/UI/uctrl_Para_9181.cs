/*
 * Creates the inputs at construction by reflection over the public fields of QUAREBEXPara9181.
 * Each field that carries a FAParamAttribSettingsField outside the Setpoints section gets a
 * CheckBox or a NumUpDownEx on its section's page. Each such pair is stored in Eingaben, and both
 * transfer directions walk that map. The four setpoints are bound separately, by position, to the
 * four uctrl_Para_9181_Grenzen, so index i always means setpoint i+1. Assigning Parameter fills
 * every control and clears IsDataChanged; ValuesSetToParameter writes the controls back into the
 * same objects.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.D9181.Params;

namespace ZaldeRel.D9181.UI
{
    using Resources = ZaldeRel.Resources.Properties.Resources;

    /// <summary>
    /// Parameterpanel der 9181 (frm_9181): eine Seite je Sektion des Parametersatzes mit einem Eingabefeld je Wert,
    /// die vier Grenzwerte in uctrl_Para_9181_Grenzen und die Teststrings des Konfigurationsstrings.
    /// Werte mit Vorzeichen (Anzeige, Grenzwerte, Analogausgang, Überlauf) stehen mit dem Dezimalpunkt der Anzeige, die übrigen als Gerätewert.
    /// </summary>
    public class uctrl_Para_9181 : ParameterControl
    {
        #region Felder
        /// <summary>
        /// This is null when the assigned parameter is not a QUAREBEXPara9181; both transfer
        /// methods then return false.
        /// </summary>
        private QUAREBEXPara9181 _Parameter;
        private TabControl tab_9181;
        private TabPage Setpoints_tp;
        private TabPage tp_Test;
        private readonly uctrl_Para_9181_Grenzen[] Setpoints_uc = new uctrl_Para_9181_Grenzen[4];
        /// <summary>
        /// Only fields that received a control are stored here; any field not in this map is
        /// neither shown nor written back.
        /// </summary>
        private readonly Dictionary<FieldInfo, Control> Eingaben = new Dictionary<FieldInfo, Control>();
        /// <summary>
        /// Maps a section name to its page; Seite fills it on demand, and CallHelp reads it through
        /// SeiteVon.
        /// </summary>
        private readonly Dictionary<string, TabPage> Seiten = new Dictionary<string, TabPage>();
        public TextBox txt_Test_Empfang;
        public TextBox txt_Test_Senden;
        #endregion

        #region Konstruktor
        public uctrl_Para_9181()
        {
            base.BeginInit();
            InitializeComponent();
            // Only the page is removed; both test text boxes still exist, so frm_9181 can write to
            // them in any build.
            if (!AppGlobal.AppProgSettings.IsEntwicklerVersion)
                tab_9181.TabPages.Remove(tp_Test);
            // Runs after InitializeComponent, so the inputs built by reflection already exist when
            // this control tree is walked.
            RecursivAddHaendlerToAllWantChangedKnowControls(this);
            base.EndInit();
        }
        #endregion

        #region Aufbau
        /// <summary>
        /// Section pages appear in the order their first field comes back from GetFields, followed
        /// by the Setpoints and Test pages. Fields of any other type are skipped. For example, a
        /// SignInt9181 field in "Display" adds a Label with the field name and then a NumUpDownEx
        /// to the Display page, while a Bool9181 field uses its name as the CheckBox text.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            tab_9181 = new TabControl { Dock = DockStyle.Fill };
            foreach (FieldInfo Feld in typeof(QUAREBEXPara9181).GetFields())
            {
                FAParamAttribSettingsField Attribut = (FAParamAttribSettingsField)Attribute.GetCustomAttribute(Feld, typeof(FAParamAttribSettingsField));
                if (Attribut == null || Attribut.Section == EFAParaSecSetpoints)
                    continue;
                Control Eingabe;
                if (Feld.FieldType == typeof(QUAREBEXPara9181.Bool9181))
                    Eingabe = new CheckBox { Text = Feld.Name, AutoSize = true };
                else if (Feld.FieldType == typeof(QUAREBEXPara9181.Int9181) || Feld.FieldType == typeof(QUAREBEXPara9181.SignInt9181))
                    Eingabe = new NumUpDownEx { Width = 100 };
                else
                    continue;
                FlowLayoutPanel Flaeche = Seite(Attribut.Section);
                if (!(Eingabe is CheckBox))
                    Flaeche.Controls.Add(new Label { Text = Feld.Name, AutoSize = true });
                Flaeche.Controls.Add(Eingabe);
                Eingaben[Feld] = Eingabe;
            }

            Setpoints_tp = new TabPage(Resources.PARA9181_Setpoints_tp);
            TabControl Setpoints_tab = new TabControl { Dock = DockStyle.Fill };
            string[] SetpointSeiten = { Resources.PARA9181_Setpoints_tp_1, Resources.PARA9181_Setpoints_tp_2, Resources.PARA9181_Setpoints_tp_3, Resources.PARA9181_Setpoints_tp_4 };
            for (int i = 0; i < 4; i++)
            {
                TabPage Grenzwert_tp = new TabPage(SetpointSeiten[i]) { AutoScroll = true };
                Setpoints_uc[i] = new uctrl_Para_9181_Grenzen();
                Grenzwert_tp.Controls.Add(Setpoints_uc[i]);
                Setpoints_tab.TabPages.Add(Grenzwert_tp);
            }
            Setpoints_tp.Controls.Add(Setpoints_tab);
            tab_9181.TabPages.Add(Setpoints_tp);

            tp_Test = new TabPage(Resources.PARA9181_tp_test);
            FlowLayoutPanel Test_flp = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            txt_Test_Empfang = new TextBox { Multiline = true, Width = 480, Height = 150, ReadOnly = true };
            txt_Test_Senden = new TextBox { Multiline = true, Width = 480, Height = 150, ReadOnly = true };
            Test_flp.Controls.AddRange(new Control[] { txt_Test_Empfang, txt_Test_Senden });
            tp_Test.Controls.Add(Test_flp);
            tab_9181.TabPages.Add(tp_Test);

            Controls.Add(tab_9181);
            Name = "uctrl_Para_9181";
            Size = new System.Drawing.Size(515, 407);
            ResumeLayout(false);
        }

        /// <summary>
        /// Fields in this section are left out of the reflection pass, because the transfer methods
        /// bind them to the setpoint controls by hand.
        /// </summary>
        private const string EFAParaSecSetpoints = "Setpoints";

        /// <summary>
        /// Seite der Sektion (Titel aus den Ressourcen der 9181, sonst der Sektionsname)
        /// </summary>
        private FlowLayoutPanel Seite(string Sektion)
        {
            TabPage Seite;
            // A page is created on the first request for a section; any section not listed in the
            // switch uses its raw name as the title.
            if (!Seiten.TryGetValue(Sektion, out Seite))
            {
                string Titel;
                switch (Sektion)
                {
                    case "Display": Titel = Resources.PARA9181_Display_tp; break;
                    case "Input_Output": Titel = Resources.PARA9181_Input_tp; break;
                    case "Analog_Output": Titel = Resources.PARA9181_Analog_tp; break;
                    case "Logic_Display": Titel = Resources.PARA9181_Logic_tp; break;
                    case "Lock_Pwd": Titel = Resources.PARA9181_Lock_tp; break;
                    case "Not_available": Titel = Resources.PARA9181_Over_tp; break;
                    default: Titel = Sektion; break;
                }
                Seite = new TabPage(Titel);
                Seite.Controls.Add(new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true });
                tab_9181.TabPages.Add(Seite);
                Seiten[Sektion] = Seite;
            }
            // The FlowLayoutPanel is the first and only control added to each section page.
            return (FlowLayoutPanel)Seite.Controls[0];
        }
        #endregion

        #region public override
        public override QUAREBEXParameterBase Parameter
        {
            get { return _Parameter; }
            set
            {
                base.BeginInit();
                // The as-cast gives null for other types, while the base class still receives the
                // original value.
                _Parameter = value as QUAREBEXPara9181;
                base.Parameter = value;
                ValuesSetToDialog();
                // Reset after the fill, so loading values does not count as a user change.
                IsDataChanged = false;
                base.EndInit();
            }
        }

        public override bool ValuesSetToDialog()
        {
            if (_Parameter == null)
                return false;
            // The display decimal point is read once and applied to all signed inputs and to every
            // setpoint.
            int Komma = _Parameter.Disp_Decimalpoint.Value;
            foreach (KeyValuePair<FieldInfo, Control> Eingabe in Eingaben)
            {
                object Wert = Eingabe.Key.GetValue(_Parameter);
                if (Wert is QUAREBEXPara9181.Bool9181)
                {
                    ((CheckBox)Eingabe.Value).Checked = ((QUAREBEXPara9181.Bool9181)Wert).Value;
                    continue;
                }
                NumUpDownEx Zahl = (NumUpDownEx)Eingabe.Value;
                QUAREBEXPara9181.IData9181 Daten = (QUAREBEXPara9181.IData9181)Wert;
                // Largest device value for the field width, e.g. Len 5 gives 10^5 - 1 = 99999.
                decimal Max = (decimal)Math.Pow(10, Daten.Len) - 1;
                if (Wert is QUAREBEXPara9181.SignInt9181)
                {
                    // The signed range is scaled by the decimal places: with Len 5 and Komma 2 the
                    // control allows -999.99 to 999.99.
                    Zahl.NewDecimaPlace(Komma, -Max / (decimal)Math.Pow(10, Komma), Max / (decimal)Math.Pow(10, Komma));
                    // Clamping keeps an out-of-range device value from making NumericUpDown.Value
                    // throw ArgumentOutOfRangeException.
                    Zahl.Value = Begrenzen(Zahl, ((QUAREBEXPara9181.SignInt9181)Wert).ToGUIValue(Zahl));
                }
                else
                {
                    // Unsigned values have no decimals and range from 0 to Max.
                    Zahl.NewDecimaPlace(0, 0, Max);
                    Zahl.Value = Begrenzen(Zahl, ((QUAREBEXPara9181.Int9181)Wert).Value);
                }
            }
            QUAREBEXPara9181.SignInt9181[] Werte = { _Parameter.Setpoint_1, _Parameter.Setpoint_2, _Parameter.Setpoint_3, _Parameter.Setpoint_4 };
            QUAREBEXPara9181.Int9181[] DelHys = { _Parameter.Setpoint_1_DelHys, _Parameter.Setpoint_2_DelHys, _Parameter.Setpoint_3_DelHys, _Parameter.Setpoint_4_DelHys };
            QUAREBEXPara9181.IntArray9181[] Modi = { _Parameter.Setpoint_Mode_1, _Parameter.Setpoint_Mode_2, _Parameter.Setpoint_Mode_3, _Parameter.Setpoint_Mode_4 };
            // Setpoints always use five digits: Komma 1 gives a range of -9999.9 to 9999.9.
            decimal Grenze = 99999M / (decimal)Math.Pow(10, Komma);
            for (int i = 0; i < 4; i++)
            {
                Setpoints_uc[i].SetNewDecimalPlace(Komma, -Grenze, Grenze);
                // The mode is taken only from an array of at least five entries; otherwise the
                // control keeps its previous mode.
                if (Modi[i].Value != null && Modi[i].Value.Length >= 5)
                    Setpoints_uc[i].SetPoint = Modi[i].Value;
                Setpoints_uc[i].Setpoints_nud_Value.Value = Begrenzen(Setpoints_uc[i].Setpoints_nud_Value, Werte[i].ToGUIValue(Setpoints_uc[i].Setpoints_nud_Value));
                Setpoints_uc[i].Setpoints_nud_DelHys_Value.Value = Begrenzen(Setpoints_uc[i].Setpoints_nud_DelHys_Value, DelHys[i].ToGUIValue(Setpoints_uc[i].Setpoints_nud_DelHys_Value));
            }
            return true;
        }

        public override bool ValuesSetToParameter()
        {
            if (_Parameter == null)
                return false;
            foreach (KeyValuePair<FieldInfo, Control> Eingabe in Eingaben)
            {
                object Wert = Eingabe.Key.GetValue(_Parameter);
                if (Wert is QUAREBEXPara9181.Bool9181)
                    ((QUAREBEXPara9181.Bool9181)Wert).Value = ((CheckBox)Eingabe.Value).Checked;
                else if (Wert is QUAREBEXPara9181.SignInt9181)
                    ((QUAREBEXPara9181.SignInt9181)Wert).SetToDeviceValue((NumUpDownEx)Eingabe.Value);
                else
                    ((QUAREBEXPara9181.Int9181)Wert).Value = (int)((NumUpDownEx)Eingabe.Value).Value;
            }
            QUAREBEXPara9181.SignInt9181[] Werte = { _Parameter.Setpoint_1, _Parameter.Setpoint_2, _Parameter.Setpoint_3, _Parameter.Setpoint_4 };
            QUAREBEXPara9181.Int9181[] DelHys = { _Parameter.Setpoint_1_DelHys, _Parameter.Setpoint_2_DelHys, _Parameter.Setpoint_3_DelHys, _Parameter.Setpoint_4_DelHys };
            QUAREBEXPara9181.IntArray9181[] Modi = { _Parameter.Setpoint_Mode_1, _Parameter.Setpoint_Mode_2, _Parameter.Setpoint_Mode_3, _Parameter.Setpoint_Mode_4 };
            for (int i = 0; i < 4; i++)
            {
                Werte[i].SetToDeviceValue(Setpoints_uc[i].Setpoints_nud_Value);
                DelHys[i].SetToDeviceValue(Setpoints_uc[i].Setpoints_nud_DelHys_Value);
                // The mode array is written back exactly as the setpoint control returns it, with
                // no length check.
                Modi[i].Value = Setpoints_uc[i].SetPoint;
            }
            return true;
        }

        public override bool CallHelp(Form Caller)
        {
            string help;
            // A section without a page gives null from SeiteVon, so its branch cannot match; any
            // unmatched tab falls through to the Info topic.
            if (tab_9181.SelectedTab == Setpoints_tp)
                help = "HELP_Parameter_9181_Setpoints";
            else if (tab_9181.SelectedTab == SeiteVon("Display"))
                help = "HELP_Parameter_9181_Display";
            else if (tab_9181.SelectedTab == SeiteVon("Input_Output"))
                help = "HELP_Parameter_9181_Input";
            else if (tab_9181.SelectedTab == SeiteVon("Analog_Output"))
                help = "HELP_Parameter_9181_Analog";
            else if (tab_9181.SelectedTab == SeiteVon("Logic_Display"))
                help = "HELP_Parameter_9181_Logic";
            else if (tab_9181.SelectedTab == SeiteVon("Lock_Pwd"))
                help = "HELP_Parameter_9181_Lock";
            else if (tab_9181.SelectedTab == SeiteVon("Not_available"))
                help = "HELP_Parameter_9181_Over";
            else
                help = "HELP_Parameter_9181_Info";
            AppGlobal.AppProgSettings.ShowHelpRes(Caller, help);
            return true;
        }
        #endregion

        #region Hilfsfunktionen
        private TabPage SeiteVon(string Sektion)
        {
            TabPage Seite;
            return Seiten.TryGetValue(Sektion, out Seite) ? Seite : null;
        }

        private static decimal Begrenzen(NumericUpDown Zahl, decimal Wert)
        {
            // Clamps to the control's range, e.g. limits -999.99 and 999.99 turn 1200 into 999.99.
            return Math.Max(Zahl.Minimum, Math.Min(Zahl.Maximum, Wert));
        }
        #endregion
    }
}
