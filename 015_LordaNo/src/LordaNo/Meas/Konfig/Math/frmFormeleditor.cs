/*
 * Provides a dialog for writing and checking the formula of one math output, with a tree of
 * function groups, a list of the items in the chosen group, and a formula text box. The
 * constructor builds the controls and sets their captions; Load fills the group tree, collects the
 * valid input and output numbers, clears isInInit and validates once. Choosing a group refills the
 * list, a double click inserts an item at the caret, and every text change runs PruefeFormel.
 * SettingsController and MathOutputSettings must be set before the form loads, since Load and
 * validation read them.
 */
namespace LordaNo.Meas.Konfig.Math {
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Text;
	using System.Windows.Forms;
	using ZaldeRel.Bases;
	using ZaldeRel.Bases.UI;
	using ZaldeRel.Bases.Utils;
	using ZaldeRel.Contracts.Meas;
	using ZaldeRel.D8625.Meas;
	using ZaldeRel.D8661.Meas;
	using ZaldeRel.D9205.Meas;
	using ZaldeRel.D9206.Meas;
	using ZaldeRel.D9250.Meas;
	using ZaldeRel.D9251.Meas;
	using ZaldeRel.Measurement.MathLogic;

	public partial class frmFormeleditor : TemplateDialogForm {

		/// <summary>
		/// Holds the formula accepted by OK, or the last non-empty value assigned through
		/// FormelText.
		/// </summary>
		string _formelText = null;
		/// <summary>
		/// One-based input numbers that have a device assigned, such as 1 for key 0; filled once in
		/// Load and passed to the formula pre-check.
		/// </summary>
		List<int> _validInputs;
		/// <summary>
		/// One-based output numbers the current formula may reference; filled once in Load.
		/// </summary>
		List<int> _validOutputs;

		public QUAREBEXMeasSettingsEditController SettingsController { get; set; }
		public IFAMathLogicOutputSettings MathOutputSettings { get; set; }
		public string FormelText {
			get {
				return _formelText;
			}
			// Null or empty values are ignored, so the previous formula stays. The value replaces
			// the text box's current selection, and the caret then goes to the index equal to the
			// value's length, which is the end of the inserted text when the box started out
			// empty.
			set {
				if (!String.IsNullOrEmpty(value)) {
					_formelText = value;
					tbOutputFormular.SelectedText = _formelText;
					tbOutputFormular.SelectionStart = _formelText.Length;
				}
			}
		}

		/// <summary>
		/// Blocks validation in tbOutputFormular_TextChanged until Load has built _validInputs and
		/// _validOutputs, which are still null before that; this covers text set through FormelText
		/// before the form is shown.
		/// </summary>
		bool isInInit = true;

		public frmFormeleditor() {
			isInInit = true;

			InitializeComponent();
			UpdateLanguageUI();
		}

		private void frmFormeleditor_Load(object sender, EventArgs e) {
			AddTreeViewItemsForFunctions();
			_validInputs = new List<int>();
			_validOutputs = new List<int>();
			AddFunctionItemsInputs(true);
			AddFunctionItemsOutputs(true);
			isInInit = false;
			// Runs validation once by hand, because text assigned during init was skipped by the
			// isInInit guard.
			tbOutputFormular_TextChanged(null, null);
		}

		private void AddTreeViewItemsForFunctions() {
			tvFunktionsgruppen.Nodes.Clear();
			TreeNode treeNodeArith = new TreeNode(ZaldeRel.Resources.Properties.Resources.MATH_Editor_FuncArith);
			treeNodeArith.Tag = EFAFunktionsTyp.eArith;
			tvFunktionsgruppen.Nodes.Add(treeNodeArith);

			TreeNode treeNodeWinkel = new TreeNode(ZaldeRel.Resources.Properties.Resources.MATH_Editor_FuncWinkel);
			treeNodeWinkel.Tag = EFAFunktionsTyp.eWinkel;
			tvFunktionsgruppen.Nodes.Add(treeNodeWinkel);

			TreeNode treeNodeExp = new TreeNode(ZaldeRel.Resources.Properties.Resources.MATH_Editor_FuncExponential);
			treeNodeExp.Tag = EFAFunktionsTyp.eExponential;
			tvFunktionsgruppen.Nodes.Add(treeNodeExp);
			
			TreeNode treeNodeLog = new TreeNode(ZaldeRel.Resources.Properties.Resources.MATH_Editor_FuncLogar);
			treeNodeLog.Tag = EFAFunktionsTyp.eLogarithmisch;
			tvFunktionsgruppen.Nodes.Add(treeNodeLog);

			TreeNode treeNodeFilter = new TreeNode(ZaldeRel.Resources.Properties.Resources.MATH_Editor_FuncFilter);
			treeNodeFilter.Tag = EFAFunktionsTyp.eSpecialLib;
			tvFunktionsgruppen.Nodes.Add(treeNodeFilter);

			TreeNode treeNodeInput = new TreeNode(ZaldeRel.Resources.Properties.Resources.MATH_Editor_FuncEingaenge);
			treeNodeInput.Tag = EFAFunktionsTyp.eInput;
			tvFunktionsgruppen.Nodes.Add(treeNodeInput);

			TreeNode treeNodeOutput = new TreeNode(ZaldeRel.Resources.Properties.Resources.MATH_Editor_FuncAusgaenge);
			treeNodeOutput.Tag = EFAFunktionsTyp.eOutput;
			tvFunktionsgruppen.Nodes.Add(treeNodeOutput);
			
			TreeNode treeNodeRegister = new TreeNode(ZaldeRel.Resources.Properties.Resources.MATH_Editor_FuncRegister);
			treeNodeRegister.Tag = EFAFunktionsTyp.eRegister;
			tvFunktionsgruppen.Nodes.Add(treeNodeRegister);
			
			TreeNode treeNodeCounter = new TreeNode(ZaldeRel.Resources.Properties.Resources.MATH_Editor_FuncZaehler);
			treeNodeCounter.Tag = EFAFunktionsTyp.eCounter;
			tvFunktionsgruppen.Nodes.Add(treeNodeCounter);

		}
		
		private void tvFunktionsgruppen_AfterSelect(object sender, TreeViewEventArgs e) {
			if (e == null) return;
			if (e.Node == null) return;
			if (e.Node.Tag == null) return;
			ShowFunctions((EFAFunktionsTyp)e.Node.Tag);
		}

		/// <summary>
		/// With isInit true it only records one-based input numbers in _validInputs; otherwise it
		/// adds list rows such as "I1" for key 0. Only entries whose Device is non-null count in
		/// both modes.
		/// </summary>
		private void AddFunctionItemsInputs(bool isInit) {
			Dictionary<int, QUAREBEXMeasEditOutpuDeviceAssignment> validInputs = SettingsController.MathInputAssignment;
			List<KeyValuePair<int, QUAREBEXMeasEditOutpuDeviceAssignment>> assignedInputs = validInputs.Where(val => val.Value.Device != null).ToList();
			for (int i = 0; i <= assignedInputs.Count - 1; i++) {
				if (!isInit) {
					string inOut = String.Format("{0}{1}", "I", assignedInputs[i].Key + 1);
					ListViewItem listViewItem = new ListViewItem(inOut);
					// The device call is given InPutNo plus one, so an InPutNo of 0 is passed as
					// channel 1.
					int offset = assignedInputs[i].Value.InPutNo + 1;
					string inOutTooltip = assignedInputs[i].Value.Device.MeasGetStationNameWithChanel(offset);
					ListViewItem.ListViewSubItem lvsiTooltip = new ListViewItem.ListViewSubItem(listViewItem, inOutTooltip);
					listViewItem.SubItems.Add(lvsiTooltip);
					lvFunktionen.Items.Add(listViewItem);
				} else {
					_validInputs.Add(assignedInputs[i].Key + 1);
				}
			}
		}

		private void AddFunctionItemsOutputs(bool isInit) {
			Dictionary<int, IFAMathLogicOutputSettings> validOutputs = SettingsController.MathOutputSetting;
			// Only active outputs whose OutputNo is below the edited output's OutputNo qualify.
			// For example, when editing OutputNo 3, active outputs numbered 0 to 2 can be
			// referenced and the output itself cannot.
			List<KeyValuePair<int, IFAMathLogicOutputSettings>> assignedOutputs = validOutputs.Where(val => val.Value.IsActiv && val.Value.OutputNo < MathOutputSettings.OutputNo).ToList();
			for (int i = 0; i <= assignedOutputs.Count - 1; i++) {
				if (!isInit) {
					// The zero-based key is shown one-based: key 0 appears as "O1".
					string inOut = String.Format("{0}{1}", "O", assignedOutputs[i].Key + 1);
					ListViewItem listViewItem = new ListViewItem(inOut);
					string inOutTooltip = String.Format("{0}", assignedOutputs[i].Value.Name);
					ListViewItem.ListViewSubItem lvsiTooltip = new ListViewItem.ListViewSubItem(listViewItem, inOutTooltip);
					listViewItem.SubItems.Add(lvsiTooltip);
					lvFunktionen.Items.Add(listViewItem);
				} else {
					_validOutputs.Add(assignedOutputs[i].Key + 1);
				}
			}
		}

		/// <summary>
		/// Adds exactly ten rows, the prefix followed by 1 to 10 (e.g. "RS1" to "RS10"); row i
		/// shows the value of register settings entry i-1, so those settings need entries 0 to 9.
		/// </summary>
		private void AddFunctionItemsRegister(string names) {
			for (int i = 1; i <= 10; i++) {
				string inOut = String.Format("{0}{1}", names, i.ToString());
				ListViewItem listViewItem = new ListViewItem(inOut);
				// A Tag is required here so that selecting the row fills the description labels
				// and a double click inserts the Name.
				listViewItem.Tag = new QUAREBEXMathSupportMethod(inOut, ZaldeRel.Resources.Properties.Resources.MATH_Editor_RegisterInfo, EFAFunktionsTyp.eRegister, "");
				string cumulateCnt = string.Format(ZaldeRel.Resources.Properties.Resources.MATH_Editor_RegisterCntEl, SettingsController.RegisterShiftBufferSettingsDict[i - 1].Value);
				ListViewItem.ListViewSubItem lvsiTooltip = new ListViewItem.ListViewSubItem(listViewItem, cumulateCnt);
				listViewItem.SubItems.Add(lvsiTooltip);
				lvFunktionen.Items.Add(listViewItem);
			}
		}

		/// <summary>
		/// Same ten-row scheme as the register rows, read from entries 0 to 9 of the counter
		/// settings, but the Tag has an empty description.
		/// </summary>
		private void AddFunctionItemsCounter(string names) {
			for (int i = 1; i <= 10; i++) {
				string inOut = String.Format("{0}{1}", names, i.ToString());
				ListViewItem listViewItem = new ListViewItem(inOut);
				listViewItem.Tag = new QUAREBEXMathSupportMethod(inOut, "", EFAFunktionsTyp.eCounter, "");
				string cumulateCnt = string.Format(ZaldeRel.Resources.Properties.Resources.MATH_Editor_ZaehlerInc, SettingsController.RegisterCounterSettingsDict[i - 1].Value);
				ListViewItem.ListViewSubItem lvsiTooltip = new ListViewItem.ListViewSubItem(listViewItem, cumulateCnt);
				listViewItem.SubItems.Add(lvsiTooltip);
				lvFunktionen.Items.Add(listViewItem);
			}
		}

		/// <summary>
		/// Combines the standard math methods and the special-library filters whose type matches,
		/// standard ones first.
		/// </summary>
		private void AddFunctionItemsFunctions(EFAFunktionsTyp funktionsTyp) {
			List<QUAREBEXMathSupportMethod> funcFiltered = QUAREBEXMathSupportFunctionList.GetSupportMathMethods().Where(f => f.Funktionstyp == funktionsTyp).ToList();
			List<QUAREBEXMathSupportMethod> funcSpecFiltered = QUAREBEXMathLogicSpecialLib.GetSupportMathFilter().Where(f => f.Funktionstyp == funktionsTyp).ToList();
			funcFiltered.AddRange(funcSpecFiltered);
			foreach(QUAREBEXMathSupportMethod funcItem in funcFiltered) {
				string inOut = String.Format("{0}", funcItem.Name);
				ListViewItem listViewItem = new ListViewItem(inOut);
				listViewItem.Tag = funcItem;
				string inOutTooltip = String.Format("{0}", funcItem.ToolTip);
				ListViewItem.ListViewSubItem lvsiTooltip = new ListViewItem.ListViewSubItem(listViewItem, inOutTooltip);
				listViewItem.SubItems.Add(lvsiTooltip);
				lvFunktionen.Items.Add(listViewItem);
			}
		}

		private void ShowFunctions(EFAFunktionsTyp funktionsTyp) {
			// Suppresses redrawing between clearing and refilling the list.
			lvFunktionen.BeginUpdate();
			lvFunktionen.Items.Clear();
			if (funktionsTyp == EFAFunktionsTyp.eInput) {
				AddFunctionItemsInputs(false);
			} else if (funktionsTyp == EFAFunktionsTyp.eOutput) {
				AddFunctionItemsOutputs(false);
			} else if (funktionsTyp == EFAFunktionsTyp.eRegister) {
				AddFunctionItemsRegister("RS");
			} else if (funktionsTyp == EFAFunktionsTyp.eCounter) {
				AddFunctionItemsCounter("RC");
			} else {
				AddFunctionItemsFunctions(funktionsTyp);
			}
			lvFunktionen.EndUpdate();
		}

		private void lvFunktionen_SelectedIndexChanged(object sender, EventArgs e) {
			if (lvFunktionen.SelectedItems == null) return;
			if (lvFunktionen.SelectedItems.Count == 0) return;
			ZeigeBeispielZuFunktion(lvFunktionen.SelectedItems[0]);
		}

		private void ZeigeBeispielZuFunktion(ListViewItem listViewItem) {
			// Both labels are cleared first, so input and output rows, which have no Tag, leave
			// them empty.
			lblBeschreibung.Text = "";
			lblBeispiel.Text = "";
			// A row without a Tag casts to null here and ends the method.
			QUAREBEXMathSupportMethod toolTip = (QUAREBEXMathSupportMethod)listViewItem.Tag;
			if (toolTip == null) {
				return;
			}
			lblBeschreibung.Text = toolTip.ToolTip;
			lblBeispiel.Text = toolTip.Beispiel;
		}


		private void lvFunktionen_DoubleClick(object sender, EventArgs e) {
			if (lvFunktionen.SelectedItems.Count == 0) return;
			ListViewItem listViewItem = lvFunktionen.SelectedItems[0];
			if (listViewItem == null) return;
			QUAREBEXMathSupportMethod spToolTip = (QUAREBEXMathSupportMethod)listViewItem.Tag;
			// Focusing the box makes SelectedText replace whatever is selected, or insert at the
			// caret when nothing is selected.
			tbOutputFormular.Select();
			if (spToolTip == null) {
				// Rows without a Tag (inputs and outputs) insert their visible text, such as "I1";
				// tagged rows insert the method Name.
				int start = tbOutputFormular.SelectionStart;
				tbOutputFormular.SelectedText = listViewItem.Text;
			} else {
				int start = tbOutputFormular.SelectionStart;
				tbOutputFormular.SelectedText = spToolTip.Name;
			}
		}

		/// <summary>
		/// Called on each edit and once from Load with null arguments. Any result other than
		/// exactly "Ok" is an error message and is shown in red.
		/// </summary>
		private void tbOutputFormular_TextChanged(object sender, EventArgs e) {
			if (isInInit) return;
			string stateOutputText = PruefeFormel(MathOutputSettings.OutputNo);
			lblOutPutValidText.Text = stateOutputText;
			if (stateOutputText != "Ok") {
				lblOutPutValidText.ForeColor = Color.Red;
			} else {
				lblOutPutValidText.ForeColor = Color.Green;
			}
		}

		/// <summary>
		/// First checks that referenced inputs and outputs appear in the valid lists for output
		/// aktOutput; it compiles the formula only when that check reports nothing. Errors are
		/// joined with ". ": "A" and "B" become "A. B. ". The result is "Ok" on success, as
		/// compared by the callers.
		/// </summary>
		private string PruefeFormel(int aktOutput) {
			List<string> preParseFehlerList = SettingsController.MathLogic.CheckForValidInOutputs(tbOutputFormular.Text, _validInputs, _validOutputs, aktOutput);
			if (preParseFehlerList.Count > 0) {
				StringBuilder sb = new StringBuilder();
				foreach (string item in preParseFehlerList) {
					sb.Append(item);
					sb.Append(". ");
				}
				return sb.ToString();
			} else {
				return SettingsController.MathLogic.Compile(tbOutputFormular.Text);
			}
		}

		private void cmdOk_Click(object sender, EventArgs e) {
			// Validates again instead of trusting the label, because OK can be clicked before any
			// edit.
			string result = PruefeFormel(MathOutputSettings.OutputNo);
			if (result != "Ok") {
				ZeigeFormelProblem(tbOutputFormular.Text, result);
				// DialogResult None keeps the dialog open so the formula can be corrected.
				DialogResult = DialogResult.None;
			} else {
				// Stores the accepted text so that FormelText returns it after the dialog closes.
				_formelText = tbOutputFormular.Text;
				DialogResult = DialogResult.OK;
			}
		}

		private void ZeigeFormelProblem(string formel, string problem) {
			// Builds the warning as a first text line, the formula in quotes, a blank line, a
			// second line with the problem, another blank line, and a closing line.
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(ZaldeRel.Resources.Properties.Resources.MATH_Editor_ErrorForm_1);
			sb.AppendLine(string.Format("'{0}'", formel));
			sb.AppendLine();
			sb.AppendLine(ZaldeRel.Resources.Properties.Resources.MATH_Editor_ErrorForm_2);
			sb.AppendLine(string.Format("{0}", problem));
			sb.AppendLine();
			sb.AppendLine(ZaldeRel.Resources.Properties.Resources.MATH_Editor_ErrorForm_3);
			MessageBox.Show(sb.ToString(), "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void cmdCancel_Click(object sender, EventArgs e) {
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void cmdHelp_Click(object sender, EventArgs e) {
			// Shows a wait cursor while the help opens; Reset restores the previous cursor.
			QUAREBEXUseWaitCursor waiter = new QUAREBEXUseWaitCursor(this, sender as Button);
			AppSettings.ShowHelpRes(this, "HELP_FormularEditor");
			waiter.Reset();
		}

		private void butOutputSimulator_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// Called from the constructor after InitializeComponent, because the controls it renames
		/// exist only then. SuspendLayout and ResumeLayout bundle the caption changes into one
		/// layout pass; the method returns true.
		/// </summary>
		protected bool UpdateLanguageUI() {

			SuspendLayout();

			cmdOk.Text = ZaldeRel.Resources.Properties.Resources.OK;
			cmdCancel.Text = ZaldeRel.Resources.Properties.Resources.Cancel;

			gbBeispiel.Text = ZaldeRel.Resources.Properties.Resources.MATH_Editor_gbBeispiel;
			gbFormel.Text = ZaldeRel.Resources.Properties.Resources.MATH_Editor_gbFormel;
			gbValidierung.Text = ZaldeRel.Resources.Properties.Resources.MATH_Editor_gbValiodierung;
			lvFunktionen.Items[0].Text = ZaldeRel.Resources.Properties.Resources.MATH_Editor_lvHeader1;
			lvFunktionen.Items[1].Text = ZaldeRel.Resources.Properties.Resources.MATH_Editor_lvHeader2;
			lvFunktionen.Columns[0].Text = ZaldeRel.Resources.Properties.Resources.MATH_Editor_lvHeader1;
			lvFunktionen.Columns[1].Text = ZaldeRel.Resources.Properties.Resources.MATH_Editor_lvHeader2;

			Text = ZaldeRel.Resources.Properties.Resources.MATH_Output_FormeleditorCmd;
			ResumeLayout();
			return true;
		}

	}
}
