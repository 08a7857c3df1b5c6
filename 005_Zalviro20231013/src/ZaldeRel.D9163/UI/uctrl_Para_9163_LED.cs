using ZaldeRel.Bases.UI;
using ZaldeRel.D9163.Params;
using ZaldeRel.Resources.Properties;

namespace ZaldeRel.D9163.UI
{
    using Resources = ZaldeRel.Resources.Properties.Resources;
    /// <summary>
    /// Das folgende Steuerelement enthält eine Beschriftung und zwei Auswahllisten, damit
    /// für eine LED die Funktion und die Art der Anzeige eingestellt werden können.
    /// </summary>
    public partial class uctrl_Para_9163_LED : ParameterControlBase
    {
        /// <summary>
        /// Default-Konstruktur. Dieser muss aufgerufen werden, damit das Steuerelement
        /// zur Laufzeit angezeigt werden kann.
        /// </summary>
        public uctrl_Para_9163_LED()
        {
            InitializeComponent();

            UpdateLanguageUI();
        }


        protected override bool UpdateLanguageUI()
        {
           

            // u_L_Control.SuspendLayout() for multilanguage support
            this.SuspendLayout();

            //Bestimmen der Sprachabhängige Listenelemente zur Auswahl einer aktiven LED
            Hard_Led_lst_AktivLED.Items.Clear();
            Hard_Led_lst_AktivLED.Items.AddRange(new string[] { 
                Resources.PARA9163_Hard_Led_lst_AktivLED_ListItem_0,
                Resources.PARA9163_Hard_Led_lst_AktivLED_ListItem_1,
                Resources.PARA9163_Hard_Led_lst_AktivLED_ListItem_2,
            });

            //Bestimmen des Ereignisses, wann eine Sonderfunktion einer aktiven LED hinzugefügt werden soll
            Hard_Led_Function.Items.Clear();
            Hard_Led_Function.DataSource = QUAREBEXPara9163.Get_Hard_Led_FunctionListObjectArray();
            Hard_Led_Function.ValueMember = "DeviceValue";
            Hard_Led_Function.DisplayMember = "ShowText";


            // u_L_Control.ResumeLayout() for mutli language support
            this.ResumeLayout();



            return true;
        }


        /// <summary>
        /// Diese Eigenschaft gibt die einzelnen Einstellungen als INT zurück, die vom
        /// Gerät verarbeitet werden müssen, und verteilt einen solchen Wert auf die Auswahllisten.
        /// </summary>
        private int lastFunctionValue;

        public int Hardware_LED
        {
            get
            {
                int tmpReturnwert=0;
                

                //Einstellungen für die Anzeige der LED's
                switch (Hard_Led_lst_AktivLED.SelectedIndex)
                {
                    case 0: tmpReturnwert += 0;
                        break;
                    case 1:tmpReturnwert += 32;
                        break;
                    case 2: tmpReturnwert += 64;
                        break;
                    default: tmpReturnwert += 0;
                        break;
                }


                //Einstellungen der Anzeige der LED's
                tmpReturnwert += Hard_Led_Function.SelectedValue != null ? (int)Hard_Led_Function.SelectedValue : lastFunctionValue;
                



                return tmpReturnwert;
            }
            set
            {
                int tmpValue= value;

                int tmpCbx_LED_Mode_Index = 0;
                if (tmpValue >= 64)
                {
                    tmpCbx_LED_Mode_Index = 2;
                    tmpValue -= 64;
                }
                if (tmpValue >= 32)
                {
                    tmpCbx_LED_Mode_Index = 1;
                    tmpValue -= 32;
                }

                Hard_Led_lst_AktivLED.SelectedIndex = tmpCbx_LED_Mode_Index;
                


                lastFunctionValue = tmpValue;
                Hard_Led_Function.SelectedValue = tmpValue;
               

            }
        }

        public string Text
        {
            get { return this.Hard_Led_lbl_LedNr.Text; }
            set { this.Hard_Led_lbl_LedNr.Text = value; }
        }
   




    }
}
