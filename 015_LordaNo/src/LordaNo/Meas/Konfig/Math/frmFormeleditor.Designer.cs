namespace LordaNo.Meas.Konfig.Math {

	partial class frmFormeleditor {

		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Inputs");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Outputs");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Winkelfunktionen");
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("sin(a)");
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("cos(a)");
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("");
			this.tvFunktionsgruppen = new System.Windows.Forms.TreeView();
			this.lvFunktionen = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.gbBeispiel = new System.Windows.Forms.GroupBox();
			this.lblBeispiel = new System.Windows.Forms.Label();
			this.lblBeschreibung = new System.Windows.Forms.Label();
			this.butOutputSimulator = new System.Windows.Forms.Button();
			this.lblOutPutValidText = new System.Windows.Forms.Label();
			this.tbOutputFormular = new System.Windows.Forms.TextBox();
			this.gbFormel = new System.Windows.Forms.GroupBox();
			this.gbValidierung = new System.Windows.Forms.GroupBox();
			this.gbBeispiel.SuspendLayout();
			this.gbFormel.SuspendLayout();
			this.gbValidierung.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdHelp
			// 
			this.cmdHelp.Location = new System.Drawing.Point(865, 428);
			this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(770, 428);
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdOk
			// 
			this.cmdOk.Location = new System.Drawing.Point(674, 428);
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// tvFunktionsgruppen
			// 
			this.tvFunktionsgruppen.HideSelection = false;
			this.tvFunktionsgruppen.Location = new System.Drawing.Point(12, 12);
			this.tvFunktionsgruppen.Name = "tvFunktionsgruppen";
			treeNode1.Name = "Knoten0";
			treeNode1.Text = "Inputs";
			treeNode2.Name = "Knoten2";
			treeNode2.Text = "Outputs";
			treeNode3.Name = "Knoten9";
			treeNode3.Text = "Winkelfunktionen";
			this.tvFunktionsgruppen.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
				treeNode1,
				treeNode2,
				treeNode3});
			this.tvFunktionsgruppen.ShowRootLines = false;
			this.tvFunktionsgruppen.Size = new System.Drawing.Size(145, 166);
			this.tvFunktionsgruppen.TabIndex = 0;
			this.tvFunktionsgruppen.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFunktionsgruppen_AfterSelect);
			// 
			// lvFunktionen
			// 
			this.lvFunktionen.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2});
			this.lvFunktionen.FullRowSelect = true;
			this.lvFunktionen.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
				listViewItem1,
				listViewItem2,
				listViewItem3});
			this.lvFunktionen.Location = new System.Drawing.Point(163, 12);
			this.lvFunktionen.MultiSelect = false;
			this.lvFunktionen.Name = "lvFunktionen";
			this.lvFunktionen.Size = new System.Drawing.Size(739, 166);
			this.lvFunktionen.TabIndex = 1;
			this.lvFunktionen.UseCompatibleStateImageBehavior = false;
			this.lvFunktionen.View = System.Windows.Forms.View.Details;
			this.lvFunktionen.SelectedIndexChanged += new System.EventHandler(this.lvFunktionen_SelectedIndexChanged);
			this.lvFunktionen.DoubleClick += new System.EventHandler(this.lvFunktionen_DoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Funktion";
			this.columnHeader1.Width = 102;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Beschreibung";
			this.columnHeader2.Width = 609;
			// 
			// gbBeispiel
			// 
			this.gbBeispiel.Controls.Add(this.lblBeispiel);
			this.gbBeispiel.Controls.Add(this.lblBeschreibung);
			this.gbBeispiel.Location = new System.Drawing.Point(12, 191);
			this.gbBeispiel.Name = "gbBeispiel";
			this.gbBeispiel.Size = new System.Drawing.Size(894, 56);
			this.gbBeispiel.TabIndex = 2;
			this.gbBeispiel.TabStop = false;
			this.gbBeispiel.Text = "Beispiel";
			// 
			// lblBeispiel
			// 
			this.lblBeispiel.Location = new System.Drawing.Point(6, 36);
			this.lblBeispiel.Name = "lblBeispiel";
			this.lblBeispiel.Size = new System.Drawing.Size(740, 13);
			this.lblBeispiel.TabIndex = 0;
			this.lblBeispiel.Text = "Beispiel";
			// 
			// lblBeschreibung
			// 
			this.lblBeschreibung.Location = new System.Drawing.Point(6, 16);
			this.lblBeschreibung.Name = "lblBeschreibung";
			this.lblBeschreibung.Size = new System.Drawing.Size(740, 13);
			this.lblBeschreibung.TabIndex = 0;
			this.lblBeschreibung.Text = "Beschreibung";
			// 
			// butOutputSimulator
			// 
			this.butOutputSimulator.Location = new System.Drawing.Point(12, 422);
			this.butOutputSimulator.Name = "butOutputSimulator";
			this.butOutputSimulator.Size = new System.Drawing.Size(70, 30);
			this.butOutputSimulator.TabIndex = 25;
			this.butOutputSimulator.Text = "Simulator";
			this.butOutputSimulator.UseVisualStyleBackColor = true;
			this.butOutputSimulator.Visible = false;
			this.butOutputSimulator.Click += new System.EventHandler(this.butOutputSimulator_Click);
			// 
			// lblOutPutValidText
			// 
			this.lblOutPutValidText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblOutPutValidText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOutPutValidText.Location = new System.Drawing.Point(3, 16);
			this.lblOutPutValidText.Name = "lblOutPutValidText";
			this.lblOutPutValidText.Size = new System.Drawing.Size(888, 44);
			this.lblOutPutValidText.TabIndex = 24;
			// 
			// tbOutputFormular
			// 
			this.tbOutputFormular.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbOutputFormular.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbOutputFormular.HideSelection = false;
			this.tbOutputFormular.Location = new System.Drawing.Point(3, 16);
			this.tbOutputFormular.Multiline = true;
			this.tbOutputFormular.Name = "tbOutputFormular";
			this.tbOutputFormular.Size = new System.Drawing.Size(888, 77);
			this.tbOutputFormular.TabIndex = 23;
			this.tbOutputFormular.TextChanged += new System.EventHandler(this.tbOutputFormular_TextChanged);
			// 
			// gbFormel
			// 
			this.gbFormel.Controls.Add(this.tbOutputFormular);
			this.gbFormel.Location = new System.Drawing.Point(12, 253);
			this.gbFormel.Name = "gbFormel";
			this.gbFormel.Size = new System.Drawing.Size(894, 96);
			this.gbFormel.TabIndex = 26;
			this.gbFormel.TabStop = false;
			this.gbFormel.Text = "Formel";
			// 
			// gbValidierung
			// 
			this.gbValidierung.Controls.Add(this.lblOutPutValidText);
			this.gbValidierung.Location = new System.Drawing.Point(12, 355);
			this.gbValidierung.Name = "gbValidierung";
			this.gbValidierung.Size = new System.Drawing.Size(894, 63);
			this.gbValidierung.TabIndex = 27;
			this.gbValidierung.TabStop = false;
			this.gbValidierung.Text = "Validierung";
			// 
			// frmFormeleditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(910, 464);
			this.Controls.Add(this.gbValidierung);
			this.Controls.Add(this.gbFormel);
			this.Controls.Add(this.butOutputSimulator);
			this.Controls.Add(this.gbBeispiel);
			this.Controls.Add(this.lvFunktionen);
			this.Controls.Add(this.tvFunktionsgruppen);
			this.Name = "frmFormeleditor";
			this.Text = "Formel Editor";
			this.Load += new System.EventHandler(this.frmFormeleditor_Load);
			this.Controls.SetChildIndex(this.tvFunktionsgruppen, 0);
			this.Controls.SetChildIndex(this.lvFunktionen, 0);
			this.Controls.SetChildIndex(this.gbBeispiel, 0);
			this.Controls.SetChildIndex(this.cmdOk, 0);
			this.Controls.SetChildIndex(this.butOutputSimulator, 0);
			this.Controls.SetChildIndex(this.cmdHelp, 0);
			this.Controls.SetChildIndex(this.cmdCancel, 0);
			this.Controls.SetChildIndex(this.gbFormel, 0);
			this.Controls.SetChildIndex(this.gbValidierung, 0);
			this.gbBeispiel.ResumeLayout(false);
			this.gbFormel.ResumeLayout(false);
			this.gbFormel.PerformLayout();
			this.gbValidierung.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.TreeView tvFunktionsgruppen;
		private System.Windows.Forms.ListView lvFunktionen;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.GroupBox gbBeispiel;
		private System.Windows.Forms.Label lblBeispiel;
		private System.Windows.Forms.Label lblBeschreibung;
		private System.Windows.Forms.Button butOutputSimulator;
		private System.Windows.Forms.Label lblOutPutValidText;
		private System.Windows.Forms.TextBox tbOutputFormular;
		private System.Windows.Forms.GroupBox gbFormel;
		private System.Windows.Forms.GroupBox gbValidierung;
		private System.Windows.Forms.ColumnHeader columnHeader2;
	}
}
