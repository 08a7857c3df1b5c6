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
    /// ordnet sie spaltenweise an und hängt die Handler "Feld_Ereignis" an ihre Ereignisse.
    /// </summary>
    internal static class FormularAufbau9180
    {
        #region Konstanten
        private static readonly string[] ARTEN = { "tp", "tab", "gb", "rb", "rd", "lst", "nud", "lbl", "chk", "txt", "uc", "dgw", "btn", "text", "cb" };
        private const int SPALTEN_HOEHE = 430;
        private const int ABSTAND = 6;
        #endregion

        #region Aufbau
        public static void Aufbauen(Control Besitzer)
        {
            Besitzer.SuspendLayout();
            List<Control> Elemente = new List<Control>();
            for (Type Typ = Besitzer.GetType(); Typ != null && Typ.Assembly == typeof(FormularAufbau9180).Assembly; Typ = Typ.BaseType)
            {
                foreach (FieldInfo Feld in Typ.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!typeof(Control).IsAssignableFrom(Feld.FieldType) || Feld.FieldType.GetConstructor(Type.EmptyTypes) == null)
                        continue;
                    Control Element = (Control)Feld.GetValue(Besitzer);
                    if (Element == null)
                    {
                        Element = (Control)Activator.CreateInstance(Feld.FieldType);
                        Feld.SetValue(Besitzer, Element);
                    }
                    Element.Name = Feld.Name;
                    Elemente.Add(Element);
                }
            }
            foreach (Control Element in Elemente)
            {
                if (Element.Parent == null)
                    Element.Parent = Elternteil(Element, Elemente) ?? Besitzer;
                if (Element is Label || Element is RadioButton || Element is CheckBox)
                    Element.AutoSize = true;
                else if (Element is TextBox)
                    Element.Width = 500;
                else if (Element is ComboBox)
                    Element.Width = 160;
                else if (Element is NumericUpDown)
                    Element.Width = 110;
                else if (Element is DataGridView)
                    Element.Size = new System.Drawing.Size(240, 260);
            }
            foreach (Control Element in Elemente.Where(e => e.Parent == Besitzer))
            {
                Anordnen(Element);
                if (Element is TabControl)
                    Element.Dock = DockStyle.Fill;
            }
            EreignisseAnhaengen(Besitzer, Elemente);
            Besitzer.ResumeLayout(false);
        }

        private static string Schluessel(string Name)
        {
            return string.Join("_", Name.Split('_').Where(Teil => !ARTEN.Contains(Teil.ToLowerInvariant()))).ToLowerInvariant();
        }

        private static bool IstTeilVon(string Kurz, string Lang)
        {
            return Kurz.Length > 0 && (Lang == Kurz || Lang.StartsWith(Kurz + "_"));
        }

        private static Control Elternteil(Control Element, List<Control> Elemente)
        {
            string Key = Schluessel(Element.Name);
            IEnumerable<Control> Kandidaten;
            if (Element is TabPage)
                Kandidaten = Elemente.Where(e => e is TabControl && Schluessel(e.Name) != Key && IstTeilVon(Schluessel(e.Name), Key));
            else if (Element is TabControl)
                Kandidaten = Elemente.Where(e => e is TabPage && IstTeilVon(Schluessel(e.Name), Key));
            else
                Kandidaten = Elemente.Where(e => e != Element && (e is GroupBox || e is TabPage) && IstTeilVon(Schluessel(e.Name), Key));
            Control Gefunden = Kandidaten.OrderByDescending(e => Schluessel(e.Name).Length).ThenBy(e => e is TabPage ? 1 : 0).FirstOrDefault();
            if (Gefunden != null)
                return Gefunden;
            if (Element is TabPage)
                return Elemente.FirstOrDefault(e => e is TabControl && Elternteil(e, Elemente) == null);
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
            int Oben = Container is GroupBox ? 18 : ABSTAND;
            int X = ABSTAND, Y = Oben, SpaltenBreite = 0, Rechts = 0, Unten = 0;
            foreach (Control Kind in Container.Controls)
            {
                Anordnen(Kind);
                System.Drawing.Size Groesse = Kind.AutoSize ? Kind.PreferredSize : Kind.Size;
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
            Container.Size = new System.Drawing.Size(Math.Max(Rechts + ABSTAND, 120), Math.Max(Unten + ABSTAND, 40));
        }
        #endregion

        #region Ereignisse
        /// <summary>
        /// Hängt Methoden "Feldname_Ereignis(object, ...EventArgs)" an das Ereignis des Feldes
        /// </summary>
        private static void EreignisseAnhaengen(Control Besitzer, List<Control> Elemente)
        {
            foreach (MethodInfo Methode in Besitzer.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (Methode.GetParameters().Length != 2)
                    continue;
                foreach (Control Element in Elemente.Where(e => Methode.Name.StartsWith(e.Name + "_")))
                {
                    EventInfo Ereignis = Element.GetType().GetEvent(Methode.Name.Substring(Element.Name.Length + 1));
                    if (Ereignis == null)
                        continue;
                    Delegate Handler = Delegate.CreateDelegate(Ereignis.EventHandlerType, Besitzer, Methode, false);
                    if (Handler != null)
                        Ereignis.AddEventHandler(Element, Handler);
                }
            }
        }
        #endregion
    }
}
