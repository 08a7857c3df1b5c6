/*
 * Builds a parameter panel's control tree from the panel's own fields of control types, using
 * reflection. Aufbauen creates any missing instances and names each after its field. It nests each
 * control into the container chosen by Elternteil, which compares keys produced by Schluessel,
 * then sets default sizes by control type. Anordnen lays out the top-level containers column by
 * column, and EreignisseAnhaengen then fills the fixed combo box lists and binds handler methods
 * by name. Each step matches on the Name taken from the field, so renaming a field changes where
 * its control lands, which list it gets and which handlers it receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ZaldeRel.D9180.UI
{
    /// <summary>
    /// Aufbau der 9180-Parameterpanels (B8, B9, BM, MP_Sensoren), deren Designer-Code (InitializeComponent) verloren ist:
    /// erzeugt die deklarierten Controls, setzt sie nach ihren Namen ineinander
    /// (Bereich_art_Rest: "Input_rb_Typ_Load" liegt in "Input_gb_Typ", das in "Input_tp"; "Setpoints_uc_1" in "SETPOINTS_tp_1"),
    /// ordnet sie spaltenweise an, füllt die festen Auswahllisten und hängt die Handler an ihre Controls.
    /// </summary>
    internal static class FormularAufbau9180
    {
        #region Konstanten
        /// <summary>
        /// Kind tokens that Schluessel removes from a name, compared in lower case.
        /// "Input_rb_Typ_Load" loses "rb" and keys as "input_typ_load". Any name part equal to one
        /// of these tokens, such as "Text", is removed too.
        /// </summary>
        private static readonly string[] ARTEN = { "tp", "tab", "gb", "rb", "rd", "lst", "nud", "lbl", "chk", "txt", "uc", "dgw", "btn", "text", "cb" };
        /// <summary>
        /// Height limit for one column in Anordnen. A child that would end below it starts a new
        /// column, unless it is the first child in its column.
        /// </summary>
        private const int SPALTEN_HOEHE = 430;
        /// <summary>
        /// Gap between stacked children and between columns; also the left margin, and the top
        /// margin inside tab pages.
        /// </summary>
        private const int ABSTAND = 6;
        #endregion

        #region Aufbau
        /// <summary>
        /// Creates, nests, sizes, arranges and wires every qualifying control field of Besitzer.
        /// Fields that are still null are filled here. Calling it a second time on the same owner
        /// adds the list entries and event handlers again.
        /// </summary>
        public static void Aufbauen(Control Besitzer)
        {
            // Suspending layout stops each of the many Parent and Size changes below from
            // triggering its own layout pass.
            Besitzer.SuspendLayout();
            List<Control> Elemente = new List<Control>();
            // Walks from the concrete panel type up through its base types. It stops at the first
            // type from another assembly, so fields declared by framework classes such as
            // UserControl are never read.
            for (Type Typ = Besitzer.GetType(); Typ != null && Typ.Assembly == typeof(FormularAufbau9180).Assembly; Typ = Typ.BaseType)
            {
                // DeclaredOnly makes each level return only its own fields, so no field is visited
                // twice during the walk.
                foreach (FieldInfo Feld in Typ.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Only fields whose type is a Control with a public parameterless constructor
                    // are taken. Other fields are skipped even if they hold a control.
                    if (!typeof(Control).IsAssignableFrom(Feld.FieldType) || Feld.FieldType.GetConstructor(Type.EmptyTypes) == null)
                        continue;
                    // A control already stored in the field is kept. Only null fields get a new
                    // control, which is written back so the panel's code sees the same object.
                    Control Element = (Control)Feld.GetValue(Besitzer);
                    if (Element == null)
                    {
                        Element = (Control)Activator.CreateInstance(Feld.FieldType);
                        Feld.SetValue(Besitzer, Element);
                    }
                    // The field name becomes the control's Name, which every later step relies on:
                    // nesting, the AUSWAHL lookup and HANDLER matching.
                    Element.Name = Feld.Name;
                    Elemente.Add(Element);
                }
            }
            foreach (Control Element in Elemente)
            {
                // Controls that already have a parent keep it. The rest go into the container
                // Elternteil finds by name, or onto the panel itself when it finds none.
                if (Element.Parent == null)
                    Element.Parent = Elternteil(Element, Elemente) ?? Besitzer;
                // Default sizes by control type. Controls of any other type keep the size they
                // already have.
                if (Element is Label || Element is RadioButton || Element is CheckBox)
                    Element.AutoSize = true;
                else if (Element is TextBox)
                    Element.Width = 500;
                else if (Element is ComboBox)
                    Element.Width = 160;
                else if (Element is NumericUpDown)
                    Element.Width = 110;
                else if (Element is DataGridView)
                {
                    // die Zeilen der Stützpunkte legt das Panel an
                    Element.Size = new System.Drawing.Size(240, 260);
                    ((DataGridView)Element).AllowUserToAddRows = false;
                }
            }
            // Only the panel's direct children are arranged here, and Anordnen recurses into the
            // rest. A TabControl is sized first and then docked, so Fill replaces its computed
            // size while its page layouts stay.
            foreach (Control Element in Elemente.Where(e => e.Parent == Besitzer))
            {
                Anordnen(Element);
                if (Element is TabControl)
                    Element.Dock = DockStyle.Fill;
            }
            EreignisseAnhaengen(Besitzer, Elemente);
            // Passing false skips an immediate layout pass, because every location and size was
            // already set explicitly.
            Besitzer.ResumeLayout(false);
        }

        /// <summary>
        /// Example: "Setpoints_uc_1" and "SETPOINTS_tp_1" both give "setpoints_1", so the user
        /// control is nested into that tab page.
        /// </summary>
        private static string Schluessel(string Name)
        {
            return string.Join("_", Name.Split('_').Where(Teil => !ARTEN.Contains(Teil.ToLowerInvariant()))).ToLowerInvariant();
        }

        /// <summary>
        /// True when Kurz equals Lang or is a whole-segment prefix of it. "display" matches
        /// "display_konfig" but not "displayx". An empty key matches nothing, so a name made only
        /// of kind tokens never becomes a parent.
        /// </summary>
        private static bool IstTeilVon(string Kurz, string Lang)
        {
            return Kurz.Length > 0 && (Lang == Kurz || Lang.StartsWith(Kurz + "_"));
        }

        /// <summary>
        /// Picks the candidate whose key is the longest prefix of Element's key; on equal length a
        /// group box beats a tab page. Example: "Display_Konfig_lst_LinPoints" (key
        /// "display_konfig_linpoints") matches Display_Konfig_gb_LinPoints, Display_tp_Konfig and
        /// Display_tp. The group box wins because its key is the full one.
        /// </summary>
        private static Control Elternteil(Control Element, List<Control> Elemente)
        {
            string Key = Schluessel(Element.Name);
            IEnumerable<Control> Kandidaten;
            // A tab page may only go into a tab control with a strictly shorter key. A tab control
            // may only go into a tab page. Every other control goes into a group box or a tab page
            // other than itself.
            if (Element is TabPage)
                Kandidaten = Elemente.Where(e => e is TabControl && Schluessel(e.Name) != Key && IstTeilVon(Schluessel(e.Name), Key));
            else if (Element is TabControl)
                Kandidaten = Elemente.Where(e => e is TabPage && IstTeilVon(Schluessel(e.Name), Key));
            else
                Kandidaten = Elemente.Where(e => e != Element && (e is GroupBox || e is TabPage) && IstTeilVon(Schluessel(e.Name), Key));
            Control Gefunden = Kandidaten.OrderByDescending(e => Schluessel(e.Name).Length).ThenBy(e => e is TabPage ? 1 : 0).FirstOrDefault();
            if (Gefunden != null)
                return Gefunden;
            // A page with no matching tab control goes into the first tab control that has no
            // matching page itself, which is a top-level one.
            if (Element is TabPage)
                return Elemente.FirstOrDefault(e => e is TabControl && Elternteil(e, Elemente) == null);
            // A tab control with no matching page returns null, so Aufbauen places it on the
            // panel.
            if (Element is TabControl)
                return null;
            // ohne passenden Bereich (z.B. uctrlDeviceAllgemein1): Info-Seite
            return Elemente.FirstOrDefault(e => e is TabPage && Schluessel(e.Name) == "info");
        }

        /// <summary>
        /// Ordnet die Kinder spaltenweise an und gibt dem Container die Größe seines Inhalts
        /// </summary>
        private static void Anordnen(Control Container)
        {
            // A tab control takes the width and height of its largest page, at least 300 by 200,
            // plus 12 in width and 30 in height.
            if (Container is TabControl)
            {
                int Breite = 300, Hoehe = 200;
                foreach (TabPage Seite in ((TabControl)Container).TabPages)
                {
                    Anordnen(Seite);
                    Breite = Math.Max(Breite, Seite.Width);
                    Hoehe = Math.Max(Hoehe, Seite.Height);
                }
                Container.Size = new System.Drawing.Size(Breite + 12, Hoehe + 30);
                return;
            }
            if (!(Container is GroupBox || Container is TabPage))
                return;
            // Group boxes start placing children 18 pixels down, below their caption; tab pages
            // start at ABSTAND.
            int Oben = Container is GroupBox ? 18 : ABSTAND;
            int X = ABSTAND, Y = Oben, SpaltenBreite = 0, Rechts = 0, Unten = 0;
            // Children are placed in Controls order, which is the order in which Aufbauen set
            // their parents.
            foreach (Control Kind in Container.Controls)
            {
                // Each child is arranged first, so a nested container already has its final size
                // when it is measured here.
                Anordnen(Kind);
                System.Drawing.Size Groesse = Kind.AutoSize ? Kind.PreferredSize : Kind.Size;
                // Example with Oben 18 and children 100 high: they go to Y 18, 124 and 230. A
                // fourth child would end at 436, which is above 430, so it starts a new column at
                // X = 6 + widest child + 6. The Y > Oben test keeps a child taller than the limit
                // in its own column instead of opening empty ones.
                if (Y > Oben && Y + Groesse.Height > SPALTEN_HOEHE)
                {
                    X += SpaltenBreite + ABSTAND;
                    Y = Oben;
                    SpaltenBreite = 0;
                }
                Kind.Location = new System.Drawing.Point(X, Y);
                Y += Groesse.Height + ABSTAND;
                SpaltenBreite = Math.Max(SpaltenBreite, Groesse.Width);
                Rechts = Math.Max(Rechts, X + Groesse.Width);
                Unten = Math.Max(Unten, Y);
            }
            // Unten already includes the gap after the last child, so the bottom margin comes to
            // 12. An empty container still gets 120 by 40.
            Container.Size = new System.Drawing.Size(Math.Max(Rechts + ABSTAND, 120), Math.Max(Unten + ABSTAND, 40));
        }
        #endregion

        #region Auswahllisten und Ereignisse
        /// <summary>
        /// Entry n shows n decimal places. The same array serves all four decimal point lists.
        /// </summary>
        private static readonly string[] DEZIMALPUNKTE = { "0", "0.0", "0.00", "0.000", "0.0000" };

        /// <summary>
        /// Feste Einträge der Auswahllisten (Index = Gerätewert), die nicht aus den Ressourcen gefüllt werden
        /// </summary>
        private static readonly Dictionary<string, string[]> AUSWAHL = new Dictionary<string, string[]>
        {
            { "Display_Konfig_lst_LinPoints", Enumerable.Range(2, 29).Select(i => i.ToString()).ToArray() },
            { "Display_Konfig_lst_DezimalPoints", DEZIMALPUNKTE },
            { "Display_Konfig_lst_Round", new[] { "001", "002", "005", "010", "020", "050", "100" } },
            { "Display_Konfig_lst_Filter_E", Enumerable.Range(0, 10).Select(i => i.ToString()).ToArray() },
            { "Display_Konfig_lst_filterp", Enumerable.Range(0, 10).Select(i => i.ToString()).ToArray() },
            { "Display_Volumen_lst_DezimalPoint", DEZIMALPUNKTE },
            { "Display_Integrator_lst_FactorDecPoint", DEZIMALPUNKTE },
            { "Display_Integrator_lst_TotalisatorDecPoint", DEZIMALPUNKTE },
            { "Com_lst_BaudRate", new[] { "1200", "2400", "4800", "9600", "19200" } },
            { "Com_lst_RS485Delay", new[] { "30 ms", "60 ms", "100 ms", "300 ms" } },
        };

        /// <summary>
        /// Handler der Panels: Methode, Ereignis, Controls (nur die, die das Panel hat)
        /// </summary>
        private static readonly string[][] HANDLER =
        {
            new[] { "DISP_list_CountLinPoints_SelectedIndexChanged", "SelectedIndexChanged", "Display_Konfig_lst_LinPoints" },
            new[] { "DISP_list_Dezimal_SelectedIndexChanged", "SelectedIndexChanged", "Display_Konfig_lst_DezimalPoints" },
            new[] { "Vol_list_Dezimal_SelectedIndexChanged", "SelectedIndexChanged", "Display_Volumen_lst_DezimalPoint" },
            new[] { "Display_Integrator_lst_FactorDecPoint_SelectedIndexChanged", "SelectedIndexChanged", "Display_Integrator_lst_FactorDecPoint" },
            new[] { "Vol_rb_Shape_NoForm_CheckedChanged", "CheckedChanged", "Display_Volumen_rb_Shape_NoForm", "Display_Volumen_rb_Shape_Sphera", "Display_Volumen_rb_Shape_Cylinder", "Display_Volumen_rb_Shape_Ovoid", "Display_Volumen_rb_Shape_Tank" },
            new[] { "Integrator_rb_On_CheckedChanged", "CheckedChanged", "Display_Integrator_rb_On", "Display_Integrator_rb_Off" },
            new[] { "Input_Radiobuttons_Typ_CheckedChanged", "CheckedChanged", "Input_rb_Typ_Process", "Input_rb_Typ_Load", "Input_rb_Typ_PT100", "Input_rb_Typ_Thermo", "Input_rb_Typ_Pot" },
            new[] { "Input_Radiobuttons_Engang_CheckedChanged", "CheckedChanged", "Input_rb_Typ_Process_Input_Amper", "Input_rb_Typ_Process_Input_Volt" },
            new[] { "Input_Radiobuttons_Typ_XXX_Resolution_CheckedChanged", "CheckedChanged", "Input_rb_Typ_PT100_Resolution_1", "Input_rb_Typ_PT100_Resolution_01", "Input_rd_Typ_Thermo_Resolution_1", "Input_rd_Typ_Thermo_Resolution_01" },
            new[] { "Input_rb_Typ_Process_Range_XXX_CheckedChanged", "CheckedChanged", "Input_rb_Typ_Process_Range_1", "Input_rb_Typ_Process_Range_10" },
            new[] { "Input_rb_Typ_Load_xxx_CheckedChanged", "CheckedChanged", "Input_rb_Typ_Load_15", "Input_rb_Typ_Load_30", "Input_rb_Typ_Load_60", "Input_rb_Typ_Load_300" },
            new[] { "Display_Integrator_gb_EinAus_EnabledChanged", "EnabledChanged", "Display_Integrator_gb_EinAus" },
            new[] { "Display_Volumen_gb_Shape_EnabledChanged", "EnabledChanged", "Display_Volumen_gb_Shape" },
            new[] { "Lock_btn_OK_Click", "Click", "Lock_btn_Check_Pwd" },
            new[] { "Lock_text_pass_KeyDown", "KeyDown", "Lock_txt_Pwd" },
            new[] { "Lock_chk_All_CheckedChanged", "CheckedChanged", "Lock_chk_All" },
            new[] { "Com_tp_Click", "Click", "Com_tp" },
            new[] { "Com_gb_DataTransfer_Enter", "Enter", "Com_gb_DataTransfer" },
        };

        /// <summary>
        /// Fills the fixed lists first, then binds the handlers. A HANDLER entry whose method the
        /// panel lacks is skipped, and control names the panel lacks simply match nothing. The
        /// method found must fit the event's delegate type, or CreateDelegate throws.
        /// </summary>
        private static void EreignisseAnhaengen(Control Besitzer, List<Control> Elemente)
        {
            foreach (Control Element in Elemente)
            {
                string[] Eintraege;
                // Only combo boxes whose name is an AUSWAHL key are filled. For example,
                // Display_Konfig_lst_LinPoints gets "2" through "30", so index 0 shows "2" and
                // index 28 shows "30".
                if (Element is ComboBox && AUSWAHL.TryGetValue(Element.Name, out Eintraege))
                    ((ComboBox)Element).Items.AddRange(Eintraege);
            }
            foreach (string[] Handler in HANDLER)
            {
                // Looked up on the panel's runtime type, so a handler may be public or private.
                // The delegate is bound to Besitzer.
                MethodInfo Methode = Besitzer.GetType().GetMethod(Handler[0], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (Methode == null)
                    continue;
                // Every control named from the third array item onwards gets the same handler. For
                // example, the five input type radio buttons share
                // Input_Radiobuttons_Typ_CheckedChanged.
                foreach (Control Element in Elemente.Where(e => Handler.Skip(2).Contains(e.Name)))
                {
                    EventInfo Ereignis = Element.GetType().GetEvent(Handler[1]);
                    Ereignis.AddEventHandler(Element, Delegate.CreateDelegate(Ereignis.EventHandlerType, Besitzer, Methode));
                }
            }
        }
        #endregion
    }
}
