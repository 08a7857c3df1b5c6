/*
 * Declares the four limit input fields of this partial control, with the missing-XML-comment
 * warning 1591 switched off; InitializeComponent creates them with three decimals and range
 * ±99999999.
 */
#pragma warning disable 1591

namespace ZaldeRel.D8625.UI {
    
    
    /// <summary>
    /// uctrl_Para_8625_Grenzwerte
    /// </summary>
    public partial class uctrl_Para_8625_Grenzwerte {
        /// <summary>
        /// These stay null until InitializeComponent runs, which also adds them to gb_grenzwerte.
        /// </summary>
        private ZaldeRel.Bases.UI.NumUpDownEx quarebexNum_Limit4;
        private ZaldeRel.Bases.UI.NumUpDownEx quarebexNum_Limit3;
        private ZaldeRel.Bases.UI.NumUpDownEx quarebexNum_Limit2;
        private ZaldeRel.Bases.UI.NumUpDownEx quarebexNum_Limit1;
    }
}

#pragma warning restore 1591
