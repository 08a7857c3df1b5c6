// Stand-in fuer das Steuerelement TreeViewExplorer.uctrlExplorer (Fremdbibliothek, hier nicht zu haben):
// ein kleiner Verzeichnisbaum mit den Membern, die frmMeasArchivSearch aufruft
// (PathToTreeView, CurrentPath, InitPath, PathChanged). Unterverzeichnisse werden beim Aufklappen geladen.
using System;
using System.IO;
using System.Windows.Forms;

namespace TreeViewExplorer
{
    public class uctrlExplorer : UserControl
    {
        #region Declarations

        private const string DUMMY = "...";

        private readonly TreeView tvVerzeichnisse;

        private string _CurrentPath = String.Empty;

        private string _InitPath = String.Empty;

        #endregion Declarations

        #region Events

        /// <summary>
        /// Der Benutzer hat ein anderes Verzeichnis ausgewählt
        /// </summary>
        public event EventHandler<EventArgs> PathChanged;

        #endregion Events

        #region Constructors

        public uctrlExplorer()
        {
            this.tvVerzeichnisse = new TreeView();
            this.tvVerzeichnisse.Dock = DockStyle.Fill;
            this.tvVerzeichnisse.HideSelection = false;
            this.tvVerzeichnisse.BeforeExpand += new TreeViewCancelEventHandler(this.tvVerzeichnisse_BeforeExpand);
            this.tvVerzeichnisse.AfterSelect += new TreeViewEventHandler(this.tvVerzeichnisse_AfterSelect);
            this.Controls.Add(this.tvVerzeichnisse);

            // Laufwerke (unter Unix nur die Wurzel) als oberste Knoten
            string[] wurzeln = Path.DirectorySeparatorChar == '/' ? new string[] { "/" } : Directory.GetLogicalDrives();
            foreach (string wurzel in wurzeln)
            {
                this.tvVerzeichnisse.Nodes.Add(NeuerKnoten(wurzel, wurzel));
            }
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Das aktuell ausgewählte Verzeichnis
        /// </summary>
        public string CurrentPath
        {
            get { return this._CurrentPath; }
        }

        /// <summary>
        /// Startverzeichnis: wird beim Setzen im Baum aufgeklappt und ausgewählt
        /// </summary>
        public string InitPath
        {
            get { return this._InitPath; }
            set
            {
                this._InitPath = value ?? String.Empty;
                if (this._InitPath.Length > 0 && !this._InitPath.Equals(this._CurrentPath))
                    this.PathToTreeView(this._InitPath);
            }
        }

        #endregion Properties

        #region Functions

        /// <summary>
        /// Klappt den Baum bis zum Verzeichnis auf und wählt es aus (ohne PathChanged)
        /// </summary>
        public bool PathToTreeView(string pfad)
        {
            if (String.IsNullOrEmpty(pfad) || !Directory.Exists(pfad))
                return false;

            string ziel = Path.GetFullPath(pfad).TrimEnd(Path.DirectorySeparatorChar);
            TreeNodeCollection knoten = this.tvVerzeichnisse.Nodes;
            TreeNode gefunden = null;
            bool weiter = true;
            while (weiter)
            {
                weiter = false;
                foreach (TreeNode n in knoten)
                {
                    string p = ((string)n.Tag).TrimEnd(Path.DirectorySeparatorChar);
                    if (ziel.Equals(p, StringComparison.OrdinalIgnoreCase) ||
                        ziel.StartsWith(p + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                    {
                        gefunden = n;
                        if (!ziel.Equals(p, StringComparison.OrdinalIgnoreCase))
                        {
                            UnterverzeichnisseLaden(n);
                            n.Expand();
                            knoten = n.Nodes;
                            weiter = true;
                        }
                        break;
                    }
                }
            }
            if (gefunden == null)
                return false;

            this.tvVerzeichnisse.SelectedNode = gefunden;
            gefunden.EnsureVisible();
            this._CurrentPath = (string)gefunden.Tag;
            return true;
        }

        private static TreeNode NeuerKnoten(string text, string pfad)
        {
            TreeNode n = new TreeNode(text);
            n.Tag = pfad;
            n.Nodes.Add(DUMMY);
            return n;
        }

        private static void UnterverzeichnisseLaden(TreeNode n)
        {
            if (n.Nodes.Count != 1 || n.Nodes[0].Tag != null)
                return;
            n.Nodes.Clear();
            try
            {
                string[] verzeichnisse = Directory.GetDirectories((string)n.Tag);
                Array.Sort(verzeichnisse, StringComparer.OrdinalIgnoreCase);
                foreach (string v in verzeichnisse)
                {
                    n.Nodes.Add(NeuerKnoten(Path.GetFileName(v), v));
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (IOException)
            {
            }
        }

        #endregion Functions

        #region Event handlers

        private void tvVerzeichnisse_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            UnterverzeichnisseLaden(e.Node);
        }

        private void tvVerzeichnisse_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node == null || e.Node.Tag == null)
                return;
            this._CurrentPath = (string)e.Node.Tag;
            if (e.Action != TreeViewAction.Unknown && PathChanged != null)
                PathChanged(this, EventArgs.Empty);
        }

        #endregion Event handlers
    }
}
