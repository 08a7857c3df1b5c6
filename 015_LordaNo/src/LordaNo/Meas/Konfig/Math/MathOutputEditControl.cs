/*
 * Edits one math output by binding its checkbox, name, unit, decimal places, formula and validity
 * hint to an IFAMathLogicOutputSettings object, and rebuilds those bindings each time
 * MathOutputSettings is assigned. A helper context menu fills itself when it opens, and each item
 * clicked inserts its text at the caret of the formula box. Functions, filters and the RC/RS
 * register names are added once. Inputs and outputs are rebuilt on every opening from
 * SettingsController. SettingsController must be set before the name is validated, the menu is
 * opened or the formula editor is used, since those paths use it without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts.Meas;
using ZaldeRel.D8625.Params;
using ZaldeRel.Measurement.MathLogic;
using ZaldeRel.Resources.Properties;
using ZaldeRel.D9206.Params;


namespace LordaNo.Meas.Konfig.Math
{
    public class MathOutputEditControl : ParameterControlBase
    {
        #region Propertys
        public QUAREBEXMeasSettingsEditController SettingsController { get; set; }

        private IFAMathLogicOutputSettings _mathOutputSettings;

        public IFAMathLogicOutputSettings MathOutputSettings
        {
            get { return _mathOutputSettings; }
            set 
            { 
                _mathOutputSettings = value;
                // Old bindings must go first, because adding a second binding to the same control
                // property throws. Clearing also detaches the controls from the previous object.
                // When the value is null, the controls stay unbound.
                ClearBindings();
                if (_mathOutputSettings != null)
                {
                    SetBindings();
                    UpdateTabPageBoldState(_mathOutputSettings.IsActiv);
                }
            }
        }
        #endregion

        public MathOutputEditControl()
        {
            InitializeComponent();
            UpdateLanguageUI();
        }

        private void tbOutputName_Validated(object sender, EventArgs e)
        {
            // When Validated fires, the default OnValidation binding has already written the text
            // into Name, so the controller receives the updated object.
            SettingsController.UpdateOutputNameSettings(_mathOutputSettings);
        }

        private void ClearBindings()
        {
            cbOutputActiv.DataBindings.Clear();
            tbOutputName.DataBindings.Clear();
            cbOutputUnits.DataBindings.Clear();
            cbOutputDecimalPlace.DataBindings.Clear();
            tbOutputFormular.DataBindings.Clear();
            lblOutPutValidText.DataBindings.Clear();
        }

        private void SetBindings()
        {
            cbOutputActiv.DataBindings.Add("Checked", _mathOutputSettings, "IsActiv");
            tbOutputName.DataBindings.Add("Text", _mathOutputSettings, "Name");
            // The unit list is loaded before Text is bound, so the bound unit can match an entry.
            cbOutputUnits.DataSource = AppGlobal.AppProgSettings.Einheiten.GetUnits();
            cbOutputUnits.DataBindings.Add("Text", _mathOutputSettings, "Unit");
            cbOutputDecimalPlace.SetBinding<int>(QUAREBEXPara9206.GetDecimalPlaces());
            // SelectedIndex is bound, so Decimaplace holds an index into the GetDecimalPlaces list
            // rather than an item. For example, 2 selects the third entry.
            cbOutputDecimalPlace.DataBindings.Add("SelectedIndex", _mathOutputSettings, "Decimaplace");
            tbOutputFormular.DataBindings.Add("Text", _mathOutputSettings, "MathFormular");
            lblOutPutValidText.DataBindings.Add("Text", _mathOutputSettings, "FormularValidHint");
        }

        private void cbOutputActiv_CheckedChanged(object sender, EventArgs e)
        {
            // Updates the bold state as soon as the box is ticked, without waiting for the binding
            // to write IsActiv.
            UpdateTabPageBoldState(cbOutputActiv.Checked);
        }

        private void butShowContextMenue_Click(object sender, EventArgs e)
        {
            // The dialog gets the controller, the settings and the current box text. The dialog is
            // disposed on both the cancel path and the OK path.
            frmFormeleditor f = new frmFormeleditor();
            f.SettingsController = SettingsController;
            f.MathOutputSettings = MathOutputSettings;
            f.FormelText = tbOutputFormular.Text;
            DialogResult dr = f.ShowDialog();
            if (dr != DialogResult.OK)
            {
                f.Dispose();
                return;
            }

            // The box text is replaced only on OK. Nothing here writes MathFormular directly, so
            // the settings object changes only through the Text binding.
            tbOutputFormular.Text = f.FormelText;
            tbOutputFormular.Select();
            f.Dispose();
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clicks from any sender that is not a ToolStripMenuItem are ignored.
            ToolStripMenuItem myItem = sender as ToolStripMenuItem;
            if (myItem == null)
                return;

            string newText = myItem.Text;
            int alteCursorPosition = tbOutputFormular.SelectionStart;
            // Assigning SelectedText replaces the current selection, or inserts at the caret when
            // nothing is selected. For example, with the caret after "I1+", clicking "RC3" gives
            // "I1+RC3".
            tbOutputFormular.SelectedText = newText;
        }

        private void tbOutputFormular_TextChanged(object sender, EventArgs e)
        {
        }

        private void cmsMathInputHelper_Opening(object sender, CancelEventArgs e)
        {
            // The designer puts only tsmiFilter under tsmFormulars, so a count of 1 means
            // functions and filters are still missing. Both are added once for the life of the
            // control, and the register lists are likewise filled only while they are empty.
            if (tsmFormulars.DropDownItems.Count == 1)
            {
                AddMenueItemsForFunctions();
                AddMenueItemsForFilters();
            }
            if (tsmiCounters.DropDownItems.Count == 0)
            {
                AddMenueItemsForRegisters(tsmiCounters, "RC");
            }
            if (tsmiShiftBuffers.DropDownItems.Count == 0)
            {
                AddMenueItemsForRegisters(tsmiShiftBuffers, "RS");
            }
            // Inputs and outputs are rebuilt on every opening, because they depend on the current
            // assignments and active flags.
            AddMenueItemsForInputs(eingängeToolStripMenuItem);
            AddMenueItemsForOutputs(ausgängeToolStripMenuItem);
        }

        private void AddMenueItemsForRegisters(ToolStripMenuItem tsmi, string names)
        {
            // Adds ten entries. For example, the prefix "RC" gives RC1 through RC10.
            for (int i = 1; i <= 10; i++)
            {
                string fname = string.Format("{0}{1}", names, i.ToString());
                ToolStripMenuItem t = new ToolStripMenuItem(fname, null, ToolStripMenuItem_Click);
                tsmi.DropDownItems.Add(t);
            }
        }
        /// <summary>
        /// Erzeugt das Contextmenue für die möglichen Eingänge
        /// </summary>
        /// <param name="tsmi">Eingangs ToolStripmenu</param>
        private void AddMenueItemsForInputs(ToolStripMenuItem tsmi)
        {
            // Cleared first so that repeated openings do not pile up duplicate entries.
            tsmi.DropDownItems.Clear();

            var device9250Assigments = SettingsController.MathInputAssignment;
            // Only assignments that have a device are listed.
            var values = device9250Assigments.Where(val => val.Value.Device != null).ToList();
            for (int i = 0; i <= values.Count() - 1; i++)
            {
                // Labels are one-based from the key. For example, key 0 gives "I1".
                string mi = string.Format("{0}{1}", "I", values[i].Key+1);
                ToolStripMenuItem t = new ToolStripMenuItem(mi, null, ToolStripMenuItem_Click);
                tsmi.DropDownItems.Add(t);
            }
        }
        /// <summary>
        /// Erzeugt das Contextmenue für die möglichen Ausgänge
        /// 1. Nur Aktive Ausgänge
        /// 2. der Eigene Ausgang wird nicht mit angezeigt
        /// </summary>
        /// <param name="tsmi">Ausgangs ToolStripmenu</param>
        private void AddMenueItemsForOutputs(ToolStripMenuItem tsmi)
        {
            tsmi.DropDownItems.Clear();

            var device9250Assigments = SettingsController.MathOutputSetting;
            // Lists only active outputs whose OutputNo is lower than this output's, which leaves
            // out this output and every later one. For example, own OutputNo 3 offers active
            // outputs 0 to 2. This needs _mathOutputSettings to be set.
            var values = device9250Assigments.Where(val => val.Value.IsActiv && val.Value.OutputNo < _mathOutputSettings.OutputNo).ToList();
            for (int i = 0; i <= values.Count() - 1; i++)
            {
                // The label uses Key+1, not OutputNo.
                string mi = string.Format("{0}{1}", "O", values[i].Key+1);
                ToolStripMenuItem t = new ToolStripMenuItem(mi, null, ToolStripMenuItem_Click);
                tsmi.DropDownItems.Add(t);
            }
        }
        /// <summary>
        /// Erzeugt die Contextmentueneintrage für die verfügbaren Funktionen
        /// </summary>
        private void AddMenueItemsForFunctions()
        {
            // Functions from two sources are joined, then appended after the Filter entry already
            // in tsmFormulars.
            List<ToolStripItem> l = QUAREBEXMathSupportFunctionList.GetSupportMathMethodsAsToolsTripItem(ToolStripMenuItem_Click);
            l.AddRange(QUAREBEXMathLogicSpecialLib.GetSupportMathMethodsAsToolsTripItem(ToolStripMenuItem_Click));

            tsmFormulars.DropDownItems.AddRange(l.ToArray());
        }
        /// <summary>
        /// Erzeugt die Contextmentueneintraege für die verwendbaren Filtern
        /// </summary>
        private void AddMenueItemsForFilters()
        {
            // Filters go into the Filter submenu, not alongside the functions.
            List<ToolStripItem> l = QUAREBEXMathLogicSpecialLib.GetSupportMathFiltersAsToolsTripItem(ToolStripMenuItem_Click);
            tsmiFilter.DropDownItems.AddRange(l.ToArray());
        }
        /// <summary>
        /// Resourcen entsprechend der eigestelltenen Sprache in das UI Laden
        /// </summary>
        protected override bool UpdateLanguageUI()
        {
            SuspendLayout();
            lbl_Aktiv.Text = Resources.MATH_Output_Edit_lbl_Aktiv;
            lbl_Name.Text = Resources.MATH_Output_Edit_lbl_Name;
            lbl_Einheit.Text = Resources.MATH_Output_Edit_lbl_Einheit;
            lbl_Nachkommastellen.Text = Resources.MATH_Output_Edit_lbl_Nachkommastellen;
            lbl_Formel.Text = Resources.MATH_Output_Edit_lbl_Formel;
            lbl_Validierung.Text = Resources.MATH_Output_Edit_lbl_Validierung;
            butShowContextMenue.Text = Resources.MATH_Output_FormeleditorCmd;
            ResumeLayout();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The context menu strip was created in the components container, so disposing the
            // container also disposes the menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        private IContainer components = null;
        private CheckBox cbOutputActiv;
        private Button butShowContextMenue;
        private QUAREBEXCombobox cbOutputDecimalPlace;
        private Label lbl_Aktiv;
        private QUAREBEXCombobox cbOutputUnits;
        private Label lbl_Validierung;
        private Label lbl_Einheit;
        private Label lbl_Nachkommastellen;
        private Label lbl_Formel;
        private Label lblOutPutValidText;
        private TextBox tbOutputFormular;
        private TextBox tbOutputName;
        private Label lbl_Name;
        private Button butOutputSimulator;
        private ContextMenuStrip cmsMathInputHelper;
        private ToolStripMenuItem eingängeToolStripMenuItem;
        private ToolStripMenuItem ausgängeToolStripMenuItem;
        private ToolStripMenuItem tsmFormulars;
        private ToolStripMenuItem registerToolStripMenuItem;
        private ToolStripMenuItem tsmiCounters;
        private ToolStripMenuItem tsmiShiftBuffers;
        private ToolStripMenuItem tsmiFilter;

        private void InitializeComponent()
        {
            this.components = new Container();
            this.cbOutputActiv = new CheckBox();
            this.butShowContextMenue = new Button();
            this.cbOutputDecimalPlace = new QUAREBEXCombobox();
            this.lbl_Aktiv = new Label();
            this.cbOutputUnits = new QUAREBEXCombobox();
            this.lbl_Validierung = new Label();
            this.lbl_Einheit = new Label();
            this.lbl_Nachkommastellen = new Label();
            this.lbl_Formel = new Label();
            this.lblOutPutValidText = new Label();
            this.tbOutputFormular = new TextBox();
            this.tbOutputName = new TextBox();
            this.lbl_Name = new Label();
            this.butOutputSimulator = new Button();
            this.cmsMathInputHelper = new ContextMenuStrip(this.components);
            this.eingängeToolStripMenuItem = new ToolStripMenuItem();
            this.ausgängeToolStripMenuItem = new ToolStripMenuItem();
            this.tsmFormulars = new ToolStripMenuItem();
            this.tsmiFilter = new ToolStripMenuItem();
            this.registerToolStripMenuItem = new ToolStripMenuItem();
            this.tsmiCounters = new ToolStripMenuItem();
            this.tsmiShiftBuffers = new ToolStripMenuItem();
            this.cmsMathInputHelper.SuspendLayout();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cbOutputActiv
            // 
            this.cbOutputActiv.AutoSize = true;
            this.cbOutputActiv.Location = new Point(112, 10);
            this.cbOutputActiv.Name = "cbOutputActiv";
            this.cbOutputActiv.Size = new Size(15, 14);
            this.cbOutputActiv.TabIndex = 19;
            this.cbOutputActiv.UseVisualStyleBackColor = true;
            this.cbOutputActiv.CheckedChanged += new EventHandler(this.cbOutputActiv_CheckedChanged);
            // 
            // butShowContextMenue
            // 
            this.butShowContextMenue.Location = new Point(429, 148);
            this.butShowContextMenue.Name = "butShowContextMenue";
            this.butShowContextMenue.Size = new Size(60, 35);
            this.butShowContextMenue.TabIndex = 16;
            this.butShowContextMenue.Text = "formula editor";
            this.butShowContextMenue.UseVisualStyleBackColor = true;
            this.butShowContextMenue.Click += new EventHandler(this.butShowContextMenue_Click);
            // 
            // cbOutputDecimalPlace
            // 
            this.cbOutputDecimalPlace.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbOutputDecimalPlace.Location = new Point(112, 105);
            this.cbOutputDecimalPlace.Name = "cbOutputDecimalPlace";
            this.cbOutputDecimalPlace.Size = new Size(70, 21);
            this.cbOutputDecimalPlace.TabIndex = 18;
            // 
            // lbl_Aktiv
            // 
            this.lbl_Aktiv.AutoSize = true;
            this.lbl_Aktiv.Location = new Point(12, 11);
            this.lbl_Aktiv.Name = "lbl_Aktiv";
            this.lbl_Aktiv.Size = new Size(31, 13);
            this.lbl_Aktiv.TabIndex = 7;
            this.lbl_Aktiv.Text = "Aktiv";
            // 
            // cbOutputUnits
            // 
            this.cbOutputUnits.FormattingEnabled = true;
            this.cbOutputUnits.Location = new Point(112, 71);
            this.cbOutputUnits.Name = "cbOutputUnits";
            this.cbOutputUnits.Size = new Size(70, 21);
            this.cbOutputUnits.TabIndex = 17;
            // 
            // lbl_Validierung
            // 
            this.lbl_Validierung.AutoSize = true;
            this.lbl_Validierung.Location = new Point(12, 215);
            this.lbl_Validierung.Name = "lbl_Validierung";
            this.lbl_Validierung.Size = new Size(59, 13);
            this.lbl_Validierung.TabIndex = 8;
            this.lbl_Validierung.Text = "Validierung";
            this.lbl_Validierung.Visible = false;
            // 
            // lbl_Einheit
            // 
            this.lbl_Einheit.AutoSize = true;
            this.lbl_Einheit.Location = new Point(12, 77);
            this.lbl_Einheit.Name = "lbl_Einheit";
            this.lbl_Einheit.Size = new Size(39, 13);
            this.lbl_Einheit.TabIndex = 12;
            this.lbl_Einheit.Text = "Einheit";
            // 
            // lbl_Nachkommastellen
            // 
            this.lbl_Nachkommastellen.AutoSize = true;
            this.lbl_Nachkommastellen.Location = new Point(12, 110);
            this.lbl_Nachkommastellen.Name = "lbl_Nachkommastellen";
            this.lbl_Nachkommastellen.Size = new Size(95, 13);
            this.lbl_Nachkommastellen.TabIndex = 11;
            this.lbl_Nachkommastellen.Text = "Nachkommastellen";
            // 
            // lbl_Formel
            // 
            this.lbl_Formel.AutoSize = true;
            this.lbl_Formel.Location = new Point(12, 143);
            this.lbl_Formel.Name = "lbl_Formel";
            this.lbl_Formel.Size = new Size(39, 13);
            this.lbl_Formel.TabIndex = 10;
            this.lbl_Formel.Text = "Formel";
            // 
            // lblOutPutValidText
            // 
            this.lblOutPutValidText.Location = new Point(112, 217);
            this.lblOutPutValidText.Name = "lblOutPutValidText";
            this.lblOutPutValidText.Size = new Size(365, 35);
            this.lblOutPutValidText.TabIndex = 14;
            this.lblOutPutValidText.Visible = false;
            // 
            // tbOutputFormular
            // 
            this.tbOutputFormular.Enabled = false;
            this.tbOutputFormular.HideSelection = false;
            this.tbOutputFormular.Location = new Point(112, 139);
            this.tbOutputFormular.Multiline = true;
            this.tbOutputFormular.Name = "tbOutputFormular";
            this.tbOutputFormular.Size = new Size(311, 65);
            this.tbOutputFormular.TabIndex = 13;
            this.tbOutputFormular.TextChanged += new EventHandler(this.tbOutputFormular_TextChanged);
            // 
            // tbOutputName
            // 
            this.tbOutputName.Location = new Point(112, 37);
            this.tbOutputName.Name = "tbOutputName";
            this.tbOutputName.Size = new Size(286, 21);
            this.tbOutputName.TabIndex = 15;
            this.tbOutputName.Validated += new EventHandler(this.tbOutputName_Validated);
            // 
            // lbl_Name
            // 
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Location = new Point(12, 41);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new Size(34, 13);
            this.lbl_Name.TabIndex = 9;
            this.lbl_Name.Text = "Name";
            // 
            // butOutputSimulator
            // 
            this.butOutputSimulator.Location = new Point(112, 264);
            this.butOutputSimulator.Name = "butOutputSimulator";
            this.butOutputSimulator.Size = new Size(70, 30);
            this.butOutputSimulator.TabIndex = 20;
            this.butOutputSimulator.Text = "Simulator";
            this.butOutputSimulator.UseVisualStyleBackColor = true;
            this.butOutputSimulator.Visible = false;
            // 
            // cmsMathInputHelper
            // 
            this.cmsMathInputHelper.Items.AddRange(new ToolStripItem[] {
            this.eingängeToolStripMenuItem,
            this.ausgängeToolStripMenuItem,
            this.tsmFormulars,
            this.registerToolStripMenuItem});
            this.cmsMathInputHelper.Name = "cmsMathInputHelper";
            this.cmsMathInputHelper.Size = new Size(128, 92);
            this.cmsMathInputHelper.Opening += new CancelEventHandler(this.cmsMathInputHelper_Opening);
            // 
            // eingängeToolStripMenuItem
            // 
            this.eingängeToolStripMenuItem.Name = "eingängeToolStripMenuItem";
            this.eingängeToolStripMenuItem.Size = new Size(127, 22);
            this.eingängeToolStripMenuItem.Text = "Eingänge";
            // 
            // ausgängeToolStripMenuItem
            // 
            this.ausgängeToolStripMenuItem.Name = "ausgängeToolStripMenuItem";
            this.ausgängeToolStripMenuItem.Size = new Size(127, 22);
            this.ausgängeToolStripMenuItem.Text = "Ausgänge";
            // 
            // tsmFormulars
            // 
            this.tsmFormulars.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiFilter});
            this.tsmFormulars.Name = "tsmFormulars";
            this.tsmFormulars.Size = new Size(127, 22);
            this.tsmFormulars.Text = "Funktionen";
            // 
            // tsmiFilter
            // 
            this.tsmiFilter.Name = "tsmiFilter";
            this.tsmiFilter.Size = new Size(98, 22);
            this.tsmiFilter.Text = "Filter";
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.tsmiCounters,
            this.tsmiShiftBuffers});
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new Size(127, 22);
            this.registerToolStripMenuItem.Text = "Register";
            // 
            // tsmiCounters
            // 
            this.tsmiCounters.Name = "tsmiCounters";
            this.tsmiCounters.Size = new Size(148, 22);
            this.tsmiCounters.Text = "Counter";
            // 
            // tsmiShiftBuffers
            // 
            this.tsmiShiftBuffers.Name = "tsmiShiftBuffers";
            this.tsmiShiftBuffers.Size = new Size(148, 22);
            this.tsmiShiftBuffers.Text = "Schieberegister";
            // 
            // MathOutputEditControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cbOutputActiv);
            this.Controls.Add(this.cbOutputDecimalPlace);
            this.Controls.Add(this.lbl_Aktiv);
            this.Controls.Add(this.butOutputSimulator);
            this.Controls.Add(this.butShowContextMenue);
            this.Controls.Add(this.cbOutputUnits);
            this.Controls.Add(this.lbl_Validierung);
            this.Controls.Add(this.lbl_Einheit);
            this.Controls.Add(this.lbl_Nachkommastellen);
            this.Controls.Add(this.lbl_Formel);
            this.Controls.Add(this.lblOutPutValidText);
            this.Controls.Add(this.tbOutputFormular);
            this.Controls.Add(this.tbOutputName);
            this.Controls.Add(this.lbl_Name);
            this.Name = "MathOutputEditControl";
            this.Size = new Size(505, 309);
            this.cmsMathInputHelper.ResumeLayout(false);
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
