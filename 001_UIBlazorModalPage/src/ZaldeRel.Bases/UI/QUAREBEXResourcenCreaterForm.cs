/*
 * A form with no logic of its own: two labels above two multiline, unwrapped text boxes, code on
 * top and resource lines below.
 */
namespace ZaldeRel.Bases.UI
{
    using System.Windows.Forms;

    /// <summary>
    /// Entwicklerwerkzeug: zeigt den von QUAREBEXResourcenCreater erzeugten Code und die Resourcen-Zeilen zum Kopieren an
    /// </summary>
    public class QUAREBEXResourcenCreaterForm : Form
    {
        #region Fields
        /// <summary>
        /// The controls are public, so the caller writes the texts into them directly.
        /// </summary>
        public TextBox txt_Code;
        public TextBox txt_Res;
        public Label lbl_Desciption;
        public Label lbl_Host;
        #endregion

        #region Constructor
        public QUAREBEXResourcenCreaterForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Designer
        private void InitializeComponent()
        {
            this.lbl_Host = new System.Windows.Forms.Label();
            this.lbl_Desciption = new System.Windows.Forms.Label();
            this.txt_Code = new System.Windows.Forms.TextBox();
            this.txt_Res = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lbl_Host
            // 
            this.lbl_Host.AutoSize = true;
            this.lbl_Host.Location = new System.Drawing.Point(12, 9);
            this.lbl_Host.Name = "lbl_Host";
            // 
            // lbl_Desciption
            // 
            this.lbl_Desciption.AutoSize = true;
            this.lbl_Desciption.Location = new System.Drawing.Point(200, 9);
            this.lbl_Desciption.Name = "lbl_Desciption";
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(12, 30);
            this.txt_Code.Multiline = true;
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_Code.Size = new System.Drawing.Size(600, 250);
            this.txt_Code.WordWrap = false;
            // 
            // txt_Res
            // 
            this.txt_Res.Location = new System.Drawing.Point(12, 290);
            this.txt_Res.Multiline = true;
            this.txt_Res.Name = "txt_Res";
            this.txt_Res.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_Res.Size = new System.Drawing.Size(600, 250);
            this.txt_Res.WordWrap = false;
            // 
            // QUAREBEXResourcenCreaterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 552);
            this.Controls.Add(this.lbl_Host);
            this.Controls.Add(this.lbl_Desciption);
            this.Controls.Add(this.txt_Code);
            this.Controls.Add(this.txt_Res);
            this.Name = "QUAREBEXResourcenCreaterForm";
            this.Text = "Resourcen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
