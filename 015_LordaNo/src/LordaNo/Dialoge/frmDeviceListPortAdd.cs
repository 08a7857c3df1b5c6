/*
 * Lets the user pick a free serial port and builds default interface settings for it. The
 * constructor fills the combo box from the application's free-port list. It also subscribes to the
 * new-serial-port watcher, so the list is rebuilt whenever that watcher fires, until the form
 * closes. Load preselects the first entry, Shown cancels when no port is free, and OK fills
 * NewPortSettings for the caller.
 */
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.UI;
using ZaldeRel.Resources.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
namespace LordaNo.Dialoge
{
  public class frmDeviceListPortAdd : TemplateDialogForm
  {
    private IContainer components = (IContainer) null;
    private QUAREBEXPortList devList;
    private QUAREBEXCombobox cboFreePortList;
    private Label lblPortListe;
    /// <summary>
    /// Stays null unless OK is clicked with a port selected; read it only after the dialog returns
    /// OK.
    /// </summary>
    public QUAREBEXComInterfaceSettings NewPortSettings;

    public frmDeviceListPortAdd(QUAREBEXPortList devList)
    {
      this.InitializeComponent();
      this.UpdateLanguageUI();
      this.devList = devList;
      // The handler references this form, so the matching removal in FormClosing is needed to stop
      // the watcher calling into a closed form.
      Settings.DefaultSettings.NewSerialPortEventWatcher.OnWMIEventArrived += new CFAWMIEventArrivedHandler(this.AddNewPortWatcher_OnWMIEventArrived);
      this.InitFreePortsListe();
    }

    private void frmDeviceListPortAdd_Load(object sender, EventArgs e)
    {
      if (this.cboFreePortList.Items.Count <= 0)
        return;
      this.cboFreePortList.SelectedIndex = 0;
    }

    private void frmDeviceListPortAdd_Shown(object sender, EventArgs e)
    {
      if (this.cboFreePortList.Items.Count != 0)
        return;
      // For a modal dialog, setting DialogResult closes it, so an empty list ends as Cancel with
      // NewPortSettings still null.
      int num = (int) MessageBox.Show(Resources.DLG_ADDPORT_NoMorePort);
      this.DialogResult = DialogResult.Cancel;
    }

    private void frmDeviceListPortAdd_FormClosing(object sender, FormClosingEventArgs e)
    {
      Settings.DefaultSettings.NewSerialPortEventWatcher.OnWMIEventArrived -= new CFAWMIEventArrivedHandler(this.AddNewPortWatcher_OnWMIEventArrived);
    }

    private void cmdOk_Click(object sender, EventArgs e)
    {
      // cmdOk has DialogResult None, so the dialog closes through OK only via this branch; with no
      // selection the click does nothing.
      if (this.cboFreePortList.SelectedIndex > -1)
      {
        this.NewPortSettings = (QUAREBEXComInterfaceSettings) null;
        if (this.NewPortSettings == null)
        {
          this.NewPortSettings = new QUAREBEXComInterfaceSettings();
          this.NewPortSettings.Name = this.cboFreePortList.Text;
          // Typ and Para depend on the Special value of the new settings object; the baud rate is
          // 115200 and Mode is 1 in both cases.
          if (this.NewPortSettings.Special == 9205)
          {
            this.NewPortSettings.Typ = (byte) 2;
            this.NewPortSettings.BaudRate = 115200;
            this.NewPortSettings.Para = (byte) 2;
          }
          else
          {
            this.NewPortSettings.Typ = (byte) 0;
            this.NewPortSettings.Para = (byte) 0;
            this.NewPortSettings.BaudRate = 115200;
          }
          this.NewPortSettings.Mode = (byte) 1;
        }
        this.DialogResult = DialogResult.OK;
      }
    }

    private void cmdHelp_Click(object sender, EventArgs e)
    {
      AppSettings.ShowHelpRes((object) this, "HELP_Dialog_AddPort");
    }

    private void cboFreePortList_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.cmdOk.Enabled = this.cboFreePortList.SelectedIndex > -1;
    }

    protected override bool UpdateLanguageUI()
    {
      this.SuspendLayout();
      this.Text = Resources.DLG_ADDPORT_frmDeviceListPortAdd;
      this.cmdCancel.Text = Resources.DLG_ADDPORT_cmdCancel;
      this.cmdOk.Text = Resources.DLG_ADDPORT_cmdOk;
      this.lblPortListe.Text = Resources.DLG_ADDPORT_lblPortListe;
      this.ResumeLayout();
      return true;
    }

    private void InitFreePortsListe()
    {
      string str = string.Empty;
      // Saves the selected port name so that, after a rebuild caused by a port event, the previous
      // choice is set again by its text.
      if (this.cboFreePortList.SelectedIndex > -1)
        str = this.cboFreePortList.Text;
      this.cboFreePortList.Items.Clear();
      this.cboFreePortList.Items.AddRange(Settings.DefaultSettings.GetFreePortsListe());
      if (str.Length <= 0)
        return;
      this.cboFreePortList.Text = str;
    }

    public void PortChanged()
    {
      // The watcher event may arrive on another thread; Invoke reruns this method on the UI thread
      // and waits until the list is rebuilt.
      if (this.InvokeRequired)
      {
        frmDeviceListPortAdd.SetCallback method = new frmDeviceListPortAdd.SetCallback(this.PortChanged);
        this.Invoke((Delegate) method);
      }
      else
        this.InitFreePortsListe();
    }

    private void AddNewPortWatcher_OnWMIEventArrived(object sender, EventArgs e)
    {
      this.PortChanged();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.cboFreePortList = new QUAREBEXCombobox();
      this.lblPortListe = new Label();
      ((ISupportInitialize) this).BeginInit();
      this.SuspendLayout();
      this.cmdHelp.Location = new Point(316, 104);
      this.cmdHelp.Click += new EventHandler(this.cmdHelp_Click);
      this.cmdCancel.Location = new Point(221, 104);
      this.cmdOk.DialogResult = DialogResult.None;
      this.cmdOk.Enabled = false;
      this.cmdOk.Location = new Point(125, 104);
      this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
      this.cboFreePortList.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cboFreePortList.FormattingEnabled = true;
      this.cboFreePortList.Location = new Point(28, 43);
      this.cboFreePortList.Name = "cboFreePortList";
      this.cboFreePortList.Size = new Size(305, 21);
      this.cboFreePortList.TabIndex = 11;
      this.cboFreePortList.SelectedIndexChanged += new EventHandler(this.cboFreePortList_SelectedIndexChanged);
      this.lblPortListe.AutoSize = true;
      this.lblPortListe.Location = new Point(25, 27);
      this.lblPortListe.Name = "lblPortListe";
      this.lblPortListe.Size = new Size(103, 13);
      this.lblPortListe.TabIndex = 12;
      this.lblPortListe.Text = "Liste der freien Ports";
      this.lblPortListe.TextAlign = ContentAlignment.TopCenter;
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.ClientSize = new Size(368, 140);
      this.Controls.Add((Control) this.lblPortListe);
      this.Controls.Add((Control) this.cboFreePortList);
      this.Name = nameof (frmDeviceListPortAdd);
      this.Text = "Port zu Liste hinzufügen";
      this.Shown += new EventHandler(this.frmDeviceListPortAdd_Shown);
      this.FormClosing += new FormClosingEventHandler(this.frmDeviceListPortAdd_FormClosing);
      this.Load += new EventHandler(this.frmDeviceListPortAdd_Load);
      this.Controls.SetChildIndex((Control) this.cboFreePortList, 0);
      this.Controls.SetChildIndex((Control) this.lblPortListe, 0);
      this.Controls.SetChildIndex((Control) this.cmdOk, 0);
      this.Controls.SetChildIndex((Control) this.cmdCancel, 0);
      this.Controls.SetChildIndex((Control) this.cmdHelp, 0);
      ((ISupportInitialize) this).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private delegate void SetCallback();
  }
}
