/*
 * Edits the serial-port settings of either a QUAREBEXPortRS port or an IFAComInterfaceSettings
 * record, whichever the constructor received. Each constructor sets the device flags from the type
 * value, fills the drop-downs, then copies the current values into the controls. The flags lock
 * the controls and add extra type entries. Combo-box indices map one-to-one onto mode, type and
 * data-format values, and the baud rate travels as text. Only the OK button writes the selections
 * back before closing.
 */
namespace LordaNo.Dialoge
{

#region usings ...

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Resources.Properties;

#endregion usings ...

public class frmSetupPortSettingsSeriell : TemplateDialogForm
{

    #region fields ...

    private readonly Boolean Is9205;

    private readonly Boolean Is8661;

    private readonly Boolean Is9206;

    private readonly Boolean Is9250;

    private readonly Boolean Is8625;

    private readonly QUAREBEXPortRS Port;

    private readonly IFAComInterfaceSettings Settings;

    #endregion fields ...

    #region constructors ...

    /// <summary>
    /// Both public constructors chain here, so the controls exist and carry localized captions
    /// before any field is used.
    /// </summary>
    private frmSetupPortSettingsSeriell()
    {
        InitializeComponent();
        UpdateLanguageUI();
    }

    public frmSetupPortSettingsSeriell(IFAComPort Port)
        : this()
    {
        // If the port is not a QUAREBEXPortRS the field stays null, but the flags below still read
        // the parameter's Typ.
        this.Port = Port as QUAREBEXPortRS;

        BeginInit();

        cboModus.Enabled = false;

        // The flags must be set before InitDropDowns, which reads them to lock controls and extend
        // the type list.
        Is9205 = Port.Typ == EFAComEnumsTyp.Ser;
        Is8661 = Port.Typ == EFAComEnumsTyp.Itcp;
        Is9206 = Port.Typ == EFAComEnumsTyp.Det;
        Is9250 = Port.Typ == EFAComEnumsTyp.Bu6060c;
        Is8625 = Port.Typ == EFAComEnumsTyp.D8625;

        InitDropDowns();
        ValuesSetToDialog();

        EndInit();
    }

    public frmSetupPortSettingsSeriell(IFAComInterfaceSettings Settings)
        : this()
    {
        this.Settings = Settings;

        BeginInit();

        // Settings stores the type as a plain Int32, so the enum is cast for comparison.
        Is9205 = Settings.Typ == (Int32)EFAComEnumsTyp.Ser;
        Is8661 = Settings.Typ == (Int32)EFAComEnumsTyp.Itcp;
        Is8625 = Settings.Typ == (Int32)EFAComEnumsTyp.D8625;
        Is9250 = Settings.Typ == (Int32)EFAComEnumsTyp.Bu6060c;
        Is9206 = Settings.Typ == (Int32)EFAComEnumsTyp.Det;

        InitDropDowns();
        ValuesSetToDialog();

        EndInit();
    }

    #endregion constructors ...

    #region methods ...

    /// <summary>
    /// Replaces the designer's item lists. The type list starts with two resource entries at
    /// indices 0 and 1. Flagged devices get a third at index 2, and the 8661 group also a fourth at
    /// index 3. A stored type beyond the list makes the SelectedIndex assignment in
    /// ValuesSetToDialog throw ArgumentOutOfRangeException.
    /// </summary>
    private void InitDropDowns()
    {
        cboDatenformat.Items.Clear();
        cboDatenformat.Items.AddRange(DefaultDeviceSettings.GetSupportetComDataFormatsLong());

        cboModus.Items.Clear();
        cboModus.Items.AddRange(DefaultDeviceSettings.GetSupportetPortMode());

        cboBaudRate.Items.Clear();
        cboBaudRate.Items.AddRange(DefaultDeviceSettings.GetSupportetBaudRates());

        cboTyps.Items.Clear();
        cboTyps.Items.AddRange(new Object[] { Resources.ComInterface_Settings_Typ_0, Resources.ComInterface_Settings_Typ_1 });

        // Besondere Einstellungen des 9205-PDDON hier überschreiben
        if (Is9205)
        {
            cboDatenformat.Enabled = false;
            cboBaudRate.Enabled = false;
            cboModus.Enabled = false;
            cboTyps.Enabled = false;
            cboTyps.Items.Add(Resources.ComInterface_Settings_Typ_3);
        }

        // Besondere Einstellungen des 8661
        if (Is8661 || Is9206 || Is9250 || Is8625)
        {
            cboDatenformat.Enabled = false;
            cboBaudRate.Enabled = false;
            cboModus.Enabled = false;
            cboTyps.Enabled = false;
            cboTyps.Items.Add(Resources.ComInterface_Settings_Typ_3);
            cboTyps.Items.Add(Resources.ComInterface_Settings_Typ_4);
        }
    }

    /// <summary>
    /// Each stored value is used directly as a list index. For example, a data format of 2 selects
    /// the third data-format entry.
    /// </summary>
    protected override Boolean ValuesSetToDialog()
    {
        if (Port != null)
        {
            cboModus.SelectedIndex = (Int32)Port.Mode;
            cboTyps.SelectedIndex = (Int32)Port.Typ;
            // Setting Text selects the entry whose string matches, such as "9600", when the list
            // holds it.
            cboBaudRate.Text = Port.CommBaudrate.ToString();
            cboDatenformat.SelectedIndex = (Int32)Port.DataFormat;
        }
        else if (Settings != null)
        {
            cboModus.SelectedIndex = Settings.Mode;
            cboTyps.SelectedIndex = Settings.Typ;
            cboBaudRate.Text = Settings.BaudRate.ToString();
            cboDatenformat.SelectedIndex = Settings.Para;
        }
        return true;
    }

    /// <summary>
    /// Inverse of ValuesSetToDialog: each selected index is cast back to the enum or stored as an
    /// integer.
    /// </summary>
    protected override Boolean ValuesSetToParameter()
    {
        if (Port != null)
        {
            Port.Mode = (EFAComEnumsMode)cboModus.SelectedIndex;
            Port.Typ = (EFAComEnumsTyp)cboTyps.SelectedIndex;
            // The baud-rate text must hold a number, or Int32.Parse throws FormatException.
            Port.CommBaudrate = Int32.Parse(cboBaudRate.Text);
            Port.DataFormat = (EFAComEnumsDataFormat)cboDatenformat.SelectedIndex;
            // Choosing the second type entry (index 1) marks the port as serving several devices.
            Port.IsMultipleDevicePort = (cboTyps.SelectedIndex == 1);
        }
        else if (Settings != null)
        {
            Settings.Mode = cboModus.SelectedIndex;
            Settings.Typ = cboTyps.SelectedIndex;
            Settings.BaudRate = Int32.Parse(cboBaudRate.Text);
            Settings.Para = cboDatenformat.SelectedIndex;
        }
        return true;
    }

    protected override Boolean ValuesChanged()
    {
        throw new Exception("The method or operation is not implemented.");
    }

    #endregion methods ...

    #region EventHandler ...

    /// <summary>
    /// Called from the private constructor, so captions come from resources rather than the
    /// designer's German defaults.
    /// </summary>
    protected override Boolean UpdateLanguageUI()
    {
        SuspendLayout();
        Text = Resources.DLG_SetupPortSeriell_frmSetupPortSettingsSeriell;
        gb_Einstellungen.Text = Resources.DLG_SetupPortSeriell_gb_Einstellungen;
        lblModus.Text = Resources.DLG_SetupPortSeriell_lblModus;
        lblTyp.Text = Resources.DLG_SetupPortSeriell_lblTyp;
        lblDatenformat.Text = Resources.DLG_SetupPortSeriell_lblDatenformat;
        lblBaudRate.Text = Resources.DLG_SetupPortSeriell_lblBaudRate;
        cmdCancel.Text = Resources.DLG_SetupPortSeriell_cmdCancel;
        cmdOk.Text = Resources.DLG_SetupPortSeriell_cmdOk;
        ResumeLayout();
        return true;
    }

    /// <summary>
    /// OK-Button ..
    /// </summary>
    /// <param name="sender">Sender</param>
    /// <param name="e">Argumente</param>
    private void cmdOk_Click(Object sender, EventArgs e)
    {
        // Values are written before DialogResult is set, so the caller sees them once the dialog
        // closes. The designer gives cmdOk DialogResult.None, so OK closes the form only through
        // this handler, and cancelling leaves the port or settings untouched.
        ValuesSetToParameter();
        DialogResult = DialogResult.OK;
    }

    private void cmdHelp_Click(Object sender, EventArgs e)
    {
        AppSettings.ShowHelpRes(this, "HELP_Dialog_SeriallPortConfig");
    }

    #endregion EventHandler ...

    #region additional ...

    #region IDisposable

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components holds designer-created components and is disposed only on explicit disposal.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion IDisposable

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.gb_Einstellungen = new System.Windows.Forms.GroupBox();
            this.cboModus = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.cboTyps = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.cboBaudRate = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.cboDatenformat = new ZaldeRel.Bases.UI.QUAREBEXCombobox();
            this.lblModus = new System.Windows.Forms.Label();
            this.lblTyp = new System.Windows.Forms.Label();
            this.lblDatenformat = new System.Windows.Forms.Label();
            this.lblBaudRate = new System.Windows.Forms.Label();
            this.gb_Einstellungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdHelp
            // 
            this.cmdHelp.Location = new System.Drawing.Point(341, 143);
            this.cmdHelp.Click += new System.EventHandler(this.cmdHelp_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(246, 143);
            // 
            // cmdOk
            // 
            this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdOk.Location = new System.Drawing.Point(150, 143);
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // gb_Einstellungen
            // 
            this.gb_Einstellungen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Einstellungen.Controls.Add(this.cboModus);
            this.gb_Einstellungen.Controls.Add(this.cboTyps);
            this.gb_Einstellungen.Controls.Add(this.cboBaudRate);
            this.gb_Einstellungen.Controls.Add(this.cboDatenformat);
            this.gb_Einstellungen.Controls.Add(this.lblModus);
            this.gb_Einstellungen.Controls.Add(this.lblTyp);
            this.gb_Einstellungen.Controls.Add(this.lblDatenformat);
            this.gb_Einstellungen.Controls.Add(this.lblBaudRate);
            this.gb_Einstellungen.Location = new System.Drawing.Point(12, 12);
            this.gb_Einstellungen.Name = "gb_Einstellungen";
            this.gb_Einstellungen.Size = new System.Drawing.Size(369, 114);
            this.gb_Einstellungen.TabIndex = 11;
            this.gb_Einstellungen.TabStop = false;
            this.gb_Einstellungen.Text = "Port Einstellungen";
            // 
            // cboModus
            // 
            this.cboModus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModus.Items.AddRange(new object[] {
            "Inaktiv",
            "Kommunikation",
            "Steuerung"});
            this.cboModus.Location = new System.Drawing.Point(254, 21);
            this.cboModus.Name = "cboModus";
            this.cboModus.Size = new System.Drawing.Size(109, 21);
            this.cboModus.TabIndex = 23;
            this.cboModus.Visible = false;
            // 
            // cboTyps
            // 
            this.cboTyps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTyps.Items.AddRange(new object[] {
            "RS232",
            "RS485",
            "Ethernet"});
            this.cboTyps.Location = new System.Drawing.Point(122, 21);
            this.cboTyps.Name = "cboTyps";
            this.cboTyps.Size = new System.Drawing.Size(72, 21);
            this.cboTyps.TabIndex = 17;
            // 
            // cboBaudRate
            // 
            this.cboBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaudRate.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.cboBaudRate.Location = new System.Drawing.Point(122, 50);
            this.cboBaudRate.Name = "cboBaudRate";
            this.cboBaudRate.Size = new System.Drawing.Size(70, 21);
            this.cboBaudRate.TabIndex = 7;
            // 
            // cboDatenformat
            // 
            this.cboDatenformat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDatenformat.Items.AddRange(new object[] {
            "8 Datenbits - 1 Stoppbit - keine Parität",
            "8 Datenbits - 1 Stoppbit - ungerade Parität",
            "8 Datenbits - 1 Stoppbit - gerade Parität",
            "8 Datenbits - 2 Stoppbits - keine Parität",
            "8 Datenbits - 0 Stoppbit - keine Parität",
            "7 Datenbits - 1 Stoppbit - ungerade Parität",
            "7 Datenbits - 1 Stoppbit - gerade Parität",
            "7 Datenbits - 2 Stoppbit - keine Parität"});
            this.cboDatenformat.Location = new System.Drawing.Point(122, 79);
            this.cboDatenformat.Name = "cboDatenformat";
            this.cboDatenformat.Size = new System.Drawing.Size(227, 21);
            this.cboDatenformat.TabIndex = 15;
            // 
            // lblModus
            // 
            this.lblModus.AutoSize = true;
            this.lblModus.Location = new System.Drawing.Point(209, 24);
            this.lblModus.Name = "lblModus";
            this.lblModus.Size = new System.Drawing.Size(39, 13);
            this.lblModus.TabIndex = 24;
            this.lblModus.Text = "Modus";
            this.lblModus.Visible = false;
            // 
            // lblTyp
            // 
            this.lblTyp.AutoSize = true;
            this.lblTyp.Location = new System.Drawing.Point(13, 25);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new System.Drawing.Size(47, 13);
            this.lblTyp.TabIndex = 18;
            this.lblTyp.Text = "Port-Typ";
            // 
            // lblDatenformat
            // 
            this.lblDatenformat.AutoSize = true;
            this.lblDatenformat.Location = new System.Drawing.Point(13, 83);
            this.lblDatenformat.Name = "lblDatenformat";
            this.lblDatenformat.Size = new System.Drawing.Size(65, 13);
            this.lblDatenformat.TabIndex = 16;
            this.lblDatenformat.Text = "Datenformat";
            // 
            // lblBaudRate
            // 
            this.lblBaudRate.AutoSize = true;
            this.lblBaudRate.Location = new System.Drawing.Point(13, 54);
            this.lblBaudRate.Name = "lblBaudRate";
            this.lblBaudRate.Size = new System.Drawing.Size(50, 13);
            this.lblBaudRate.TabIndex = 8;
            this.lblBaudRate.Text = "Baudrate";
            // 
            // frmSetupPortSettingsSeriell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(393, 179);
            this.Controls.Add(this.gb_Einstellungen);
            this.Name = "frmSetupPortSettingsSeriell";
            this.Text = "Port Einstellungen Seriell";
            this.Controls.SetChildIndex(this.cmdOk, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.cmdHelp, 0);
            this.Controls.SetChildIndex(this.gb_Einstellungen, 0);
            this.gb_Einstellungen.ResumeLayout(false);
            this.gb_Einstellungen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion Component Designer generated code

    #region Comboboxen

    /// <summary>
    /// Public, so code outside the dialog can reach the combo boxes.
    /// </summary>
    public QUAREBEXCombobox cboDatenformat;

    public QUAREBEXCombobox cboBaudRate;

    public QUAREBEXCombobox cboTyps;

    public QUAREBEXCombobox cboModus;

    #endregion Comboboxen

    #region Labels

    private Label lblModus;

    private Label lblTyp;

    private Label lblDatenformat;

    private Label lblBaudRate;

    private GroupBox gb_Einstellungen;

    #endregion Labels

    #region UI

    private IContainer components = null;

    #endregion UI

    #endregion additional ...

}

}
