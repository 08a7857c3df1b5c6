/*
 * Wraps one docked ListView that the derived file lists share. The constructor builds it and calls
 * SpaltenAnlegen, which clears rows and columns and lets the derived class add its columns through
 * Spalte. Rows come in through AddRange or ShowObjects, and each row's Tag keeps the listed object
 * so GetObjects can cast it back. A selection change raises OnFileChange, a double-click raises
 * OnItemDoubleClick with the last column's text, and a column click flips the sort order and sorts
 * again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LordaNo.Meas.Archiv
{
    /// <summary>
    /// Gemeinsame Basis der Archiv-Dateilisten (Messprotokolle, Gruppenprotokolle, Excel-Dateien):
    /// ListView mit Auswahl, Sortierung per Spaltenklick und Doppelklick auf die Datei (letzte Spalte)
    /// </summary>
    public abstract class uctrMeasArchivListeBase : UserControl
    {
        #region Declarations

        protected readonly ListView lvDateien;

        private bool _ShortList;

        #endregion Declarations

        #region Events

        public event FileChangeEventHaendler OnFileChange;

        public event ItemDoubleClickEventHaendler OnItemDoubleClick;

        #endregion Events

        #region Constructors

        protected uctrMeasArchivListeBase()
        {
            this.lvDateien = new ListView();
            this.lvDateien.Dock = DockStyle.Fill;
            this.lvDateien.View = View.Details;
            this.lvDateien.FullRowSelect = true;
            this.lvDateien.HideSelection = false;
            this.lvDateien.SelectedIndexChanged += new EventHandler(this.lvDateien_SelectedIndexChanged);
            this.lvDateien.DoubleClick += new EventHandler(this.lvDateien_DoubleClick);
            this.lvDateien.ColumnClick += new ColumnClickEventHandler(this.lvDateien_ColumnClick);
            this.Controls.Add(this.lvDateien);
            // This runs the derived SpaltenHinzufuegen before the derived constructor body, so an
            // override may use only what exists at this point, such as lvDateien.
            SpaltenAnlegen();
        }

        #endregion Constructors

        #region Properties

        public bool MultiSelect
        {
            get { return this.lvDateien.MultiSelect; }
            set { this.lvDateien.MultiSelect = value; }
        }

        /// <summary>
        /// Kurze Liste: ohne die Spalten, die geladene Messwerte brauchen
        /// </summary>
        public bool ShortList
        {
            get { return this._ShortList; }
            // Changing this clears all rows as well as the columns, so the list must be filled
            // again afterwards.
            set
            {
                this._ShortList = value;
                SpaltenAnlegen();
            }
        }

        #endregion Properties

        #region Functions

        /// <summary>
        /// Spalten: Überschrift und Sortiertyp ("Date", "Int" oder null für Text)
        /// </summary>
        protected abstract void SpaltenHinzufuegen();

        /// <summary>
        /// Stores the sort type in the header's Tag; Breite is the column width in pixels.
        /// </summary>
        protected void Spalte(string Text, int Breite, string SortTyp)
        {
            ColumnHeader ch = this.lvDateien.Columns.Add(Text, Breite);
            ch.Tag = SortTyp;
        }

        private void SpaltenAnlegen()
        {
            this.lvDateien.Items.Clear();
            this.lvDateien.Columns.Clear();
            SpaltenHinzufuegen();
        }

        public void AddRange(ListViewItem[] Items)
        {
            this.lvDateien.Items.AddRange(Items);
        }

        /// <summary>
        /// Zeigt die Objekte als Zeilen an (Tag ist das Objekt)
        /// </summary>
        protected void ShowObjects<T>(List<T> Objekte, Func<T, string[]> Zeile, ToolStripProgressBar Progress)
        {
            ListViewItem[] items = new ListViewItem[Objekte.Count];
            for (int i = 0; i < Objekte.Count; i++)
            {
                string[] texte = Zeile(Objekte[i]);
                items[i] = new ListViewItem(texte);
                items[i].Tag = Objekte[i];
                // After every tenth object the progress bar advances by 10, but only while that
                // stays within Maximum. For example, 25 objects add 20 (after items 10 and 20),
                // and the last 5 add nothing.
                if (Progress != null && (i + 1) % 10 == 0 && Progress.Value + 10 <= Progress.Maximum)
                    Progress.Increment(10);
            }
            AddRange(items);
        }

        /// <summary>
        /// Each row's Tag must hold a T, or null when T is a reference type; a Tag of any other
        /// type makes the cast throw InvalidCastException.
        /// </summary>
        protected List<T> GetObjects<T>(IEnumerable Items)
        {
            List<T> lst = new List<T>();
            foreach (ListViewItem item in Items)
            {
                lst.Add((T)item.Tag);
            }
            return lst;
        }

        public int Count()
        {
            return this.lvDateien.Items.Count;
        }

        public void Clear()
        {
            this.lvDateien.Items.Clear();
        }

        public ListView.SelectedListViewItemCollection SelectedFiles()
        {
            return this.lvDateien.SelectedItems;
        }

        public void SelectAll()
        {
            foreach (ListViewItem item in this.lvDateien.Items)
            {
                item.Selected = true;
            }
        }

        public void SelectFirst()
        {
            if (this.lvDateien.Items.Count > 0)
                this.lvDateien.Items[0].Selected = true;
        }

        public int GetFirstSelectIndex()
        {
            // Returns -1 when nothing is selected; with several rows selected it returns the first
            // entry of SelectedIndices.
            return this.lvDateien.SelectedIndices.Count > 0 ? this.lvDateien.SelectedIndices[0] : -1;
        }

        #endregion Functions

        #region Event handlers

        private void lvDateien_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (OnFileChange != null)
                OnFileChange(this, e);
        }

        private void lvDateien_DoubleClick(object sender, EventArgs e)
        {
            // Only the first selected row is reported, and only if a row is selected. The path
            // passed on is the text of its last subitem, so the file column must be the last one
            // added.
            if (OnItemDoubleClick != null && this.lvDateien.SelectedItems.Count > 0)
            {
                ListViewItem item = this.lvDateien.SelectedItems[0];
                OnItemDoubleClick(this, new ItemDoubleClickEventArs(item.SubItems[item.SubItems.Count - 1].Text));
            }
        }

        private void lvDateien_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The direction flips on every click, whichever column is clicked, so a newly clicked
            // column is first sorted opposite to the previous sort. The comparer receives the
            // clicked column index and the list view.
            this.lvDateien.Sorting = this.lvDateien.Sorting == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            this.lvDateien.ListViewItemSorter = new ListViewItemComparer(e.Column, this.lvDateien);
            this.lvDateien.Sort();
        }

        #endregion Event handlers
    }
}
