/*
 * Declares the parameter set of the 9163 device as public SignInt9163 fields, one per setting.
 * Each is built from a number, a short text code, two further integers and either a min/max pair
 * or a trailing true. Most carry FAParamAttribSettingsField, which gives a section, a key and a
 * default text. The fields fall into alarm thresholds and per-alarm settings, two math blocks,
 * four inputs, a linearization table, outputs, hardware keys and LEDs, Fin A/B scaling and a few
 * system entries. Their first numbers follow fixed per-block layouts, which the comments below
 * trace. The constructor calls base("par9163"), sets the device type, calls New(), stores port and
 * device, records the host application's version and ends with InitHelperArrays.
 */
using System;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.Enums;

namespace ZaldeRel.D9163.Params
{
    /// <summary>
    /// Contains all Parameter for Device91xx
    /// </summary>
    public partial class QUAREBEXPara9163: QUAREBEXParameterBase
    {
        /// <summary>
        /// Fixed text "9163", the same device number the constructor passes to the base as
        /// "par9163" and sets as EFASupportetDevice91xx.D9163. Being readonly and set only in its
        /// initializer, it cannot change after construction.
        /// </summary>
        public readonly string DEVICETYP="9163";
	
		/// <summary>
		/// The ten threshold entries AL_1 to AL_10 use first numbers 554 + 2·(n−1), so AL_10 lands
		/// on 572, and their attribute defaults rise as 100, 200 … 1000. The upper bound 99999 does
		/// not fit a signed 16-bit value (at most 32767), which matches the spacing of two between
		/// neighbours.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_1", "100")]
		public SignInt9163 AL_1 = new SignInt9163(554, "AL_1", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_2", "200")]
		public SignInt9163 AL_2 = new SignInt9163(556, "AL_2", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_3", "300")]
		public SignInt9163 AL_3 = new SignInt9163(558, "AL_3", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_4", "400")]
		public SignInt9163 AL_4 = new SignInt9163(560, "AL_4", 5, 0, -19999, 99999);

		/// <summary>
		/// Alarm 5 traced through the pattern: 554 + 2·4 = 562, default "500".
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_5", "500")]
		public SignInt9163 AL_5 = new SignInt9163(562, "AL_5", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_6", "600")]
		public SignInt9163 AL_6 = new SignInt9163(564, "AL_6", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_7", "700")]
		public SignInt9163 AL_7 = new SignInt9163(566, "AL_7", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_8", "800")]
		public SignInt9163 AL_8 = new SignInt9163(568, "AL_8", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_9", "900")]
		public SignInt9163 AL_9 = new SignInt9163(570, "AL_9", 5, 0, -19999, 99999);

		/// <summary>
		/// Last threshold: 554 + 2·9 = 572, default "1000".
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_10", "1000")]
		public SignInt9163 AL_10 = new SignInt9163(572, "AL_10", 5, 0, -19999, 99999);

		/// <summary>
		/// Math block A uses 815..823 in the order Typ, First, Second, Op, C1..C5, while the fields
		/// are declared alphabetically. C1, C3 and C5 share the range -999..9999 with 2 as fourth
		/// argument, whereas C2 and C4 are limited to 0..2.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_A_C1", "0")]
		public SignInt9163 Math_A_C1 = new SignInt9163(819, "C1_A", 2, 2, -999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_A_C2", "0")]
		public SignInt9163 Math_A_C2 = new SignInt9163(820, "C2_A", 4, 0, 0, 2);

		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_A_C3", "0")]
		public SignInt9163 Math_A_C3 = new SignInt9163(821, "C3_A", 2, 2, -999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_A_C4", "0")]
		public SignInt9163 Math_A_C4 = new SignInt9163(822, "C4_A", 4, 0, 0, 2);

		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_A_C5", "0")]
		public SignInt9163 Math_A_C5 = new SignInt9163(823, "C5_A", 2, 2, -999, 9999);

		/// <summary>
		/// First and Second accept 0..4 and sit at 816 and 817, between Typ (815) and Op (818).
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_A_First", "0")]
		public SignInt9163 Math_A_First = new SignInt9163(816, "In1_A", 4, 0, 0, 4);

		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_A_Op", "0")]
		public SignInt9163 Math_A_Op = new SignInt9163(818, "OPEr_A", 4, 0, 0, 3);

		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_A_Second", "0")]
		public SignInt9163 Math_A_Second = new SignInt9163(817, "In2_A", 4, 0, 0, 4);

		/// <summary>
		/// Typ takes the lowest number of block A, 815, and allows 0..8. The attribute default "0"
		/// lies inside each Math range.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_A_Typ", "0")]
		public SignInt9163 Math_A_Typ = new SignInt9163(815, "Func_A", 4, 0, 0, 8);

		/// <summary>
		/// Block B repeats block A nine numbers higher (824..832). For example, Math_B_C1 is 819 +
		/// 9 = 828, and its text codes end in _b instead of _A.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_B_C1", "0")]
		public SignInt9163 Math_B_C1 = new SignInt9163(828, "C1_b", 2, 2, -999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_B_C2", "0")]
		public SignInt9163 Math_B_C2 = new SignInt9163(829, "C2_b", 4, 0, 0, 2);

		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_B_C3", "0")]
		public SignInt9163 Math_B_C3 = new SignInt9163(830, "C3_b", 2, 2, -999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_B_C4", "0")]
		public SignInt9163 Math_B_C4 = new SignInt9163(831, "C4_b", 4, 0, 0, 2);

		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_B_C5", "0")]
		public SignInt9163 Math_B_C5 = new SignInt9163(832, "C5_b", 2, 2, -999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_B_First", "0")]
		public SignInt9163 Math_B_First = new SignInt9163(825, "In1_b", 4, 0, 0, 4);

		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_B_Op", "0")]
		public SignInt9163 Math_B_Op = new SignInt9163(827, "OPEr_b", 4, 0, 0, 3);

		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_B_Second", "0")]
		public SignInt9163 Math_B_Second = new SignInt9163(826, "In2_b", 4, 0, 0, 4);

		/// <summary>
		/// Math_B_Typ at 824 follows directly on Math_A_C5 at 823, so the two blocks form one run
		/// from 815 to 832.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Math, "Math_B_Typ", "0")]
		public SignInt9163 Math_B_Typ = new SignInt9163(824, "Func_b", 4, 0, 0, 8);

		/// <summary>
		/// Input 1 occupies 696..705: Typ 696, Filter 697, Decimal 698, Min 699, Max 701, CorrOff
		/// 703, Offset 704 and Sens 705. CorrOff, Min and Max share the fourth argument 152; the
		/// other inputs use 160, 177 and 183 in the same places.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_1_CorrOff", "0")]
        public SignInt9163 Inp_1_CorrOff=new SignInt9163(703, "OFS_1", 2, 152, -999, 999);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_1_Decimal", "0")]
		public SignInt9163 Inp_1_Decimal = new SignInt9163(698, "dPS_1", 4, 0, 0, 4);

		/// <summary>
		/// Filter allows 0..2000 with fourth argument 2, and the other three inputs use the same
		/// values.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_1_Filter", "0")]
        public SignInt9163 Inp_1_Filter=new SignInt9163(697, "FLt_1", 4, 2, 0, 2000);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_1_Max", "0")]
		public SignInt9163 Inp_1_Max = new SignInt9163(701, "HiS_1", 5, 152, -19999, 99999);

		/// <summary>
		/// Min and Max are two apart (699 and 701) and carry the wide range -19999..99999, whose
		/// upper bound exceeds 16 signed bits.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_1_Min", "0")]
		public SignInt9163 Inp_1_Min = new SignInt9163(699, "LoS_1", 5, 152, -19999, 99999);

		/// <summary>
		/// Offset allows -9999..9999 and Sens 0..9999, both with fourth argument 3.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_1_Offset", "0")]
        public SignInt9163 Inp_1_Offset=new SignInt9163(704, "SGOF_1", 2, 3, -9999, 9999);

		/// <summary>
		/// The four PV_Displ entries sit apart from their input blocks at 1279..1282, directly
		/// before the alarm character entries starting at 1283.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_1_PV_Displ", "0")]
        public SignInt9163 Inp_1_PV_Displ=new SignInt9163(1279, "DS_PU", 2, 3, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_1_Sens", "0")]
        public SignInt9163 Inp_1_Sens=new SignInt9163(705, "SGSE_1", 4, 3, 0, 9999);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_1_Typ", "0")]
        public SignInt9163 Inp_1_Typ=new SignInt9163(696, "tyP_1", 4, 0, 0, 4);

		/// <summary>
		/// Input 2 repeats the layout of input 1 ten numbers higher (706..715). For example,
		/// CorrOff is 703 + 10 = 713 and Min is 699 + 10 = 709.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_2_CorrOff", "0")]
        public SignInt9163 Inp_2_CorrOff=new SignInt9163(713, "oFS_2", 2, 160, -999, 999);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_2_Decimal", "0")]
		public SignInt9163 Inp_2_Decimal = new SignInt9163(708, "dPS_2", 4, 0, 0, 4);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_2_Filter", "0")]
        public SignInt9163 Inp_2_Filter=new SignInt9163(707, "FLt_2", 4, 2, 0, 2000);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_2_Max", "0")]
		public SignInt9163 Inp_2_Max = new SignInt9163(711, "HiS_2", 5, 160, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_2_Min", "0")]
		public SignInt9163 Inp_2_Min = new SignInt9163(709, "LoS_2", 5, 160, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_2_Offset", "0")]
        public SignInt9163 Inp_2_Offset=new SignInt9163(714, "SGOF_2", 2, 3, -9999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_2_PV_Displ", "0")]
        public SignInt9163 Inp_2_PV_Displ=new SignInt9163(1280, "SDS_SP", 2, 3, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_2_Sens", "0")]
        public SignInt9163 Inp_2_Sens=new SignInt9163(715, "SGSE_2", 2, 3, 0, 9999);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_2_Typ", "0")]
        public SignInt9163 Inp_2_Typ=new SignInt9163(706, "TyP_2", 4, 0, 0, 4);

		/// <summary>
		/// Input 3 has no Offset or Sens entry, so its block is only eight numbers long (716..723)
		/// and input 4 starts at 724. Typ for inputs 3 and 4 allows 0..36 instead of the 0..4 of
		/// inputs 1 and 2.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_3_CorrOff", "0")]
        public SignInt9163 Inp_3_CorrOff=new SignInt9163(723, "oFS_3", 2, 177, -999, 999);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_3_Decimal", "0")]
		public SignInt9163 Inp_3_Decimal = new SignInt9163(718, "dPS_3", 4, 0, 0, 4);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_3_Filter", "0")]
        public SignInt9163 Inp_3_Filter=new SignInt9163(717, "FLt_3", 4, 2, 0, 2000);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_3_Max", "0")]
		public SignInt9163 Inp_3_Max = new SignInt9163(721, "HiS_3", 5, 177, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_3_Min", "0")]
		public SignInt9163 Inp_3_Min = new SignInt9163(719, "LoS_3", 5, 177, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_3_PV_Displ", "0")]
        public SignInt9163 Inp_3_PV_Displ=new SignInt9163(1281, "SDS_F", 2, 3, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_3_Typ", "0")]
        public SignInt9163 Inp_3_Typ=new SignInt9163(716, "tyP_3", 4, 0, 0, 36);

		/// <summary>
		/// Input 4 shifts the layout of input 3 by eight, so CorrOff is 723 + 8 = 731. The first
		/// per-alarm entry follows directly at 732.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_4_CorrOff", "0")]
        public SignInt9163 Inp_4_CorrOff=new SignInt9163(731, "OFS_4", 2, 183, -999, 999);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_4_Decimal", "0")]
		public SignInt9163 Inp_4_Decimal = new SignInt9163(726, "dPS_4", 4, 0, 0, 4);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_4_Filter", "0")]
        public SignInt9163 Inp_4_Filter=new SignInt9163(725, "FLt_4", 4, 2, 0, 2000);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_4_Max", "0")]
		public SignInt9163 Inp_4_Max = new SignInt9163(729, "HiS_4", 5, 183, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_4_Min", "0")]
		public SignInt9163 Inp_4_Min = new SignInt9163(727, "LoS_4", 5, 183, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_4_PV_Displ", "0")]
        public SignInt9163 Inp_4_PV_Displ=new SignInt9163(1282, "SDS_PU", 2, 3, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.In_1, "Inp_4_Typ", "0")]
        public SignInt9163 Inp_4_Typ=new SignInt9163(724, "tyP_4", 4, 0, 0, 36);

		/// <summary>
		/// Lin_0_Value at 860 is the only table point without an Input entry. For point n from 1 to
		/// 32, Input is 858 + 4n and Value is 860 + 4n, so n = 10 gives 898 and 900. The fields are
		/// declared in text order (1, 10..19, 2, 20..29, 3, 30..32, 4..9), not by number.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_0_Value", "0")]
		public SignInt9163 Lin_0_Value = new SignInt9163(860, "S_00 ", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_1_Input", "0")]
		public SignInt9163 Lin_1_Input = new SignInt9163(862, "S_01A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_1_Value", "0")]
		public SignInt9163 Lin_1_Value = new SignInt9163(864, "S_01b", 5, 0, -19999, 99999);

		/// <summary>
		/// By number, point 10 follows point 9 (894/896), even though it is declared right after
		/// point 1.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_10_Input", "0")]
		public SignInt9163 Lin_10_Input = new SignInt9163(898, "S_10A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_10_Value", "0")]
		public SignInt9163 Lin_10_Value = new SignInt9163(900, "S_10b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_11_Input", "0")]
		public SignInt9163 Lin_11_Input = new SignInt9163(902, "S_11A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_11_Value", "0")]
		public SignInt9163 Lin_11_Value = new SignInt9163(904, "S_11b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_12_Input", "0")]
		public SignInt9163 Lin_12_Input = new SignInt9163(906, "S_12A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_12_Value", "0")]
		public SignInt9163 Lin_12_Value = new SignInt9163(908, "S_12b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_13_Input", "0")]
		public SignInt9163 Lin_13_Input = new SignInt9163(910, "S_13A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_13_Value", "0")]
		public SignInt9163 Lin_13_Value = new SignInt9163(912, "S_13b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_14_Input", "0")]
		public SignInt9163 Lin_14_Input = new SignInt9163(914, "S_14A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_14_Value", "0")]
		public SignInt9163 Lin_14_Value = new SignInt9163(916, "S_14b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_15_Input", "0")]
		public SignInt9163 Lin_15_Input = new SignInt9163(918, "S_15A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_15_Value", "0")]
		public SignInt9163 Lin_15_Value = new SignInt9163(920, "S_15b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_16_Input", "0")]
		public SignInt9163 Lin_16_Input = new SignInt9163(922, "S_16A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_16_Value", "0")]
		public SignInt9163 Lin_16_Value = new SignInt9163(924, "S_16b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_17_Input", "0")]
		public SignInt9163 Lin_17_Input = new SignInt9163(926, "S_17A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_17_Value", "0")]
		public SignInt9163 Lin_17_Value = new SignInt9163(928, "S_17b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_18_Input", "0")]
		public SignInt9163 Lin_18_Input = new SignInt9163(930, "S_18A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_18_Value", "0")]
		public SignInt9163 Lin_18_Value = new SignInt9163(932, "S_18b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_19_Input", "0")]
		public SignInt9163 Lin_19_Input = new SignInt9163(934, "S_19A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_19_Value", "0")]
		public SignInt9163 Lin_19_Value = new SignInt9163(936, "S_19b", 5, 0, -19999, 99999);

		/// <summary>
		/// Point 2 traced through the pattern: 858 + 8 = 866 for Input and 860 + 8 = 868 for Value.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_2_Input", "0")]
		public SignInt9163 Lin_2_Input = new SignInt9163(866, "S_02A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_2_Value", "0")]
		public SignInt9163 Lin_2_Value = new SignInt9163(868, "S_02b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_20_Input", "0")]
		public SignInt9163 Lin_20_Input = new SignInt9163(938, "S_20A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_20_Value", "0")]
		public SignInt9163 Lin_20_Value = new SignInt9163(940, "S_20b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_21_Input", "0")]
		public SignInt9163 Lin_21_Input = new SignInt9163(942, "S_21A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_21_Value", "0")]
		public SignInt9163 Lin_21_Value = new SignInt9163(944, "S_21b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_22_Input", "0")]
		public SignInt9163 Lin_22_Input = new SignInt9163(946, "S_22A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_22_Value", "0")]
		public SignInt9163 Lin_22_Value = new SignInt9163(948, "S_22b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_23_Input", "0")]
		public SignInt9163 Lin_23_Input = new SignInt9163(950, "S_23A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_23_Value", "0")]
		public SignInt9163 Lin_23_Value = new SignInt9163(952, "S_23b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_24_Input", "0")]
		public SignInt9163 Lin_24_Input = new SignInt9163(954, "S_24A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_24_Value", "0")]
		public SignInt9163 Lin_24_Value = new SignInt9163(956, "S_24b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_25_Input", "0")]
		public SignInt9163 Lin_25_Input = new SignInt9163(958, "S_25A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_25_Value", "0")]
		public SignInt9163 Lin_25_Value = new SignInt9163(960, "S_25b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_26_Input", "0")]
		public SignInt9163 Lin_26_Input = new SignInt9163(962, "S_26A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_26_Value", "0")]
		public SignInt9163 Lin_26_Value = new SignInt9163(964, "S_26b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_27_Input", "0")]
		public SignInt9163 Lin_27_Input = new SignInt9163(966, "S_27A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_27_Value", "0")]
		public SignInt9163 Lin_27_Value = new SignInt9163(968, "S_27b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_28_Input", "0")]
		public SignInt9163 Lin_28_Input = new SignInt9163(970, "S_28A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_28_Value", "0")]
		public SignInt9163 Lin_28_Value = new SignInt9163(972, "S_28b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_29_Input", "0")]
		public SignInt9163 Lin_29_Input = new SignInt9163(974, "S_29A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_29_Value", "0")]
		public SignInt9163 Lin_29_Value = new SignInt9163(976, "S_29b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_3_Input", "0")]
		public SignInt9163 Lin_3_Input = new SignInt9163(870, "S_03A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_3_Value", "0")]
		public SignInt9163 Lin_3_Value = new SignInt9163(872, "S_03b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_30_Input", "0")]
		public SignInt9163 Lin_30_Input = new SignInt9163(978, "S_30A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_30_Value", "0")]
		public SignInt9163 Lin_30_Value = new SignInt9163(980, "S_30b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_31_Input", "0")]
		public SignInt9163 Lin_31_Input = new SignInt9163(982, "S_31A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_31_Value", "0")]
		public SignInt9163 Lin_31_Value = new SignInt9163(984, "S_31b", 5, 0, -19999, 99999);

		/// <summary>
		/// Point 32 is the highest: 858 + 128 = 986 and 860 + 128 = 988. Its index equals the upper
		/// bound of Lin_Number.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_32_Input", "0")]
		public SignInt9163 Lin_32_Input = new SignInt9163(986, "S_32A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_32_Value", "0")]
		public SignInt9163 Lin_32_Value = new SignInt9163(988, "S_32b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_4_Input", "0")]
		public SignInt9163 Lin_4_Input = new SignInt9163(874, "S_04A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_4_Value", "0")]
		public SignInt9163 Lin_4_Value = new SignInt9163(876, "S_04b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_5_Input", "0")]
		public SignInt9163 Lin_5_Input = new SignInt9163(878, "S_05A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_5_Value", "0")]
		public SignInt9163 Lin_5_Value = new SignInt9163(880, "S_05b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_6_Input", "0")]
		public SignInt9163 Lin_6_Input = new SignInt9163(882, "S_06A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_6_Value", "0")]
		public SignInt9163 Lin_6_Value = new SignInt9163(884, "S_06b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_7_Input", "0")]
		public SignInt9163 Lin_7_Input = new SignInt9163(886, "S_07A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_7_Value", "0")]
		public SignInt9163 Lin_7_Value = new SignInt9163(888, "S_07b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_8_Input", "0")]
		public SignInt9163 Lin_8_Input = new SignInt9163(890, "S_08A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_8_Value", "0")]
		public SignInt9163 Lin_8_Value = new SignInt9163(892, "S_08b", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_9_Input", "0")]
		public SignInt9163 Lin_9_Input = new SignInt9163(894, "S_09A", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_9_Value", "0")]
		public SignInt9163 Lin_9_Value = new SignInt9163(896, "S_09b", 5, 0, -19999, 99999);

		/// <summary>
		/// Lin_Number allows 1..32, the same span as points 1..32, and its default "4" lies inside
		/// that span. It sits at 859, between Lin_Typ (858) and Lin_0_Value (860).
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_Number", "4")]
		public SignInt9163 Lin_Number = new SignInt9163(859, "StEP_n", 4, 0, 1, 32);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_Typ", "0")]
        public SignInt9163 Lin_Typ=new SignInt9163(858, "tYP_L", 4, 0, 0, 5);

		/// <summary>
		/// Start, End and Temp take the consecutive numbers 990..992 right after the last table
		/// value at 988, and use the narrower range -1999..9999. End is the only one of the three
		/// with default "1".
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_Value_End", "1")]
		public SignInt9163 Lin_Value_End = new SignInt9163(991, "S_tc2", 2, 2, -1999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_Value_Start", "0")]
		public SignInt9163 Lin_Value_Start = new SignInt9163(990, "S_tc1", 2, 2, -1999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.Lin, "Lin_Value_Temp", "0")]
		public SignInt9163 Lin_Value_Temp = new SignInt9163(992, "S_tc3", 2, 3, -1999, 9999);

		/// <summary>
		/// Each relay output uses a pair: Input at 787 + 2·(k−1) and Ct one higher, so output 4
		/// uses 793 and 794. Ct allows 1..200 with default "20", so the default lies inside the
		/// range; Input allows 0..50.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.OUT, "OUT_1_Ct", "20")]
        public SignInt9163 OUT_1_Ct=new SignInt9163(788, "Ct_1", 4, 0, 1, 200);

		[FAParamAttribSettingsField(EFAParaSec.OUT, "OUT_1_Input", "0")]
        public SignInt9163 OUT_1_Input=new SignInt9163(787, "rL_1", 4, 0, 0, 50);

		[FAParamAttribSettingsField(EFAParaSec.OUT, "OUT_2_Ct", "20")]
        public SignInt9163 OUT_2_Ct=new SignInt9163(790, "Ct_2", 4, 0, 1, 200);

		[FAParamAttribSettingsField(EFAParaSec.OUT, "OUT_2_Input", "0")]
        public SignInt9163 OUT_2_Input=new SignInt9163(789, "rL_2", 4, 0, 0, 50);

		[FAParamAttribSettingsField(EFAParaSec.OUT, "OUT_3_Ct", "20")]
        public SignInt9163 OUT_3_Ct=new SignInt9163(792, "Ct_3", 4, 0, 1, 200);

		[FAParamAttribSettingsField(EFAParaSec.OUT, "OUT_3_Input", "0")]
        public SignInt9163 OUT_3_Input=new SignInt9163(791, "rL_3", 4, 0, 0, 50);

		[FAParamAttribSettingsField(EFAParaSec.OUT, "OUT_4_Ct", "20")]
        public SignInt9163 OUT_4_Ct=new SignInt9163(794, "Ct_4", 4, 0, 1, 200);

		[FAParamAttribSettingsField(EFAParaSec.OUT, "OUT_4_Input", "0")]
        public SignInt9163 OUT_4_Input=new SignInt9163(793, "rL_4", 4, 0, 0, 50);

		/// <summary>
		/// The analog output settings are OUT_W at 799, OUT_W_In at 800, OUT_AN_Min at 801 and
		/// OUT_AN_Max at 803. Min and Max are two apart and both span -19999..99999 with default
		/// "0".
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.OUT, "OUT_AN_Max", "0")]
		public SignInt9163 OUT_AN_Max = new SignInt9163(803, "Hi_An", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.OUT, "OUT_AN_Min", "0")]
		public SignInt9163 OUT_AN_Min = new SignInt9163(801, "Lo_An", 5, 0, -19999, 99999);

		/// <summary>
		/// OUT_Supply at 807 allows 0..3. The next number, 808, belongs to the Secure entry near
		/// the end of the class.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.OUT, "OUT_Supply", "0")]
        public SignInt9163 OUT_Supply=new SignInt9163(807, "ALS", 4, 0, 0, 3);

		[FAParamAttribSettingsField(EFAParaSec.OUT, "OUT_W", "0")]
        public SignInt9163 OUT_W=new SignInt9163(799, "Typ_An", 4, 0, 0, 13);

		[FAParamAttribSettingsField(EFAParaSec.OUT, "OUT_W_In", "0")]
        public SignInt9163 OUT_W_In=new SignInt9163(800, "rif_An", 4, 0, 0, 35);

		/// <summary>
		/// AL_Fault at 786 comes after the global limits AL_Min (782) and AL_Max (784), which
		/// follow alarm 10's last entry at 781.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_Fault", "0")]
        public SignInt9163 AL_Fault=new SignInt9163(786, "rEL", 4, 0, 0, 23);

		/// <summary>
		/// AL_Max and AL_Min are two apart with the wide range; AL_Max defaults to "3500", AL_Min
		/// to "0".
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_Max", "3500")]
		public SignInt9163 AL_Max = new SignInt9163(784, "Hi_AL", 5, 0, -19999, 99999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_Min", "0")]
		public SignInt9163 AL_Min = new SignInt9163(782, "Lo_AL", 5, 0, -19999, 99999);

		/// <summary>
		/// AL_Number allows 0..10, one step per threshold AL_1..AL_10. It sits at 834, right after
		/// math block B ends at 832.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_Number", "0")]
        public SignInt9163 AL_Number=new SignInt9163(834, "AL_n", 4, 0, 0, 10);

		/// <summary>
		/// Per-alarm settings come in groups of five. For alarm n, Input is 732 + 5·(n−1), and Typ,
		/// Hys, ActTime and TimeBase follow at +1 to +4. ActTime fields are declared first, so
		/// their numbers step by five: 735, 740 … 780.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_1_ActTime", "0")]
        public SignInt9163 AL_1_ActTime=new SignInt9163(735, "rA_1", 4, 0, 0, 999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_2_ActTime", "0")]
        public SignInt9163 AL_2_ActTime=new SignInt9163(740, "rA_2", 4, 0, 0, 999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_3_ActTime", "0")]
        public SignInt9163 AL_3_ActTime=new SignInt9163(745, "rA_3", 4, 0, 0, 999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_4_ActTime", "0")]
        public SignInt9163 AL_4_ActTime=new SignInt9163(750, "rA_4", 4, 0, 0, 999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_5_ActTime", "0")]
        public SignInt9163 AL_5_ActTime=new SignInt9163(755, "rA_5", 4, 0, 0, 999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_6_ActTime", "0")]
        public SignInt9163 AL_6_ActTime=new SignInt9163(760, "rA_6", 4, 0, 0, 999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_7_ActTime", "0")]
        public SignInt9163 AL_7_ActTime=new SignInt9163(765, "rA_7", 4, 0, 0, 999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_8_ActTime", "0")]
        public SignInt9163 AL_8_ActTime=new SignInt9163(770, "rA_8", 4, 0, 0, 999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_9_ActTime", "0")]
        public SignInt9163 AL_9_ActTime=new SignInt9163(775, "rA_9", 4, 0, 0, 999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_10_ActTime", "0")]
        public SignInt9163 AL_10_ActTime=new SignInt9163(780, "rA_10", 4, 0, 0, 999);

		/// <summary>
		/// Hys is the only per-alarm setting that allows negative values (-9999..9999). Input
		/// allows 0..18, TimeBase 0..2 and Typ 0..255.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_1_Hys", "0")]
		public SignInt9163 AL_1_Hys = new SignInt9163(734, "Hy_1", 2, 0, -9999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_1_Input", "0")]
		public SignInt9163 AL_1_Input = new SignInt9163(732, "Ar_1", 4, 0, 0, 18);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_1_TimeBase", "0")]
		public SignInt9163 AL_1_TimeBase = new SignInt9163(736, "bt_1", 4, 0, 0, 2);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_1_Typ", "0")]
		public SignInt9163 AL_1_Typ = new SignInt9163(733, "At_1", 4, 0, 0, 255);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_2_Hys", "0")]
		public SignInt9163 AL_2_Hys = new SignInt9163(739, "Hy_2", 2, 0, -9999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_2_Input", "0")]
		public SignInt9163 AL_2_Input = new SignInt9163(737, "Ar_2", 4, 0, 0, 18);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_2_TimeBase", "0")]
		public SignInt9163 AL_2_TimeBase = new SignInt9163(741, "bt_2", 4, 0, 0, 2);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_2_Typ", "0")]
		public SignInt9163 AL_2_Typ = new SignInt9163(738, "At_2", 4, 0, 0, 255);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_3_Hys", "0")]
		public SignInt9163 AL_3_Hys = new SignInt9163(744, "Hy_3", 2, 0, -9999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_3_Input", "0")]
		public SignInt9163 AL_3_Input = new SignInt9163(742, "Ar_3", 4, 0, 0, 18);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_3_TimeBase", "0")]
		public SignInt9163 AL_3_TimeBase = new SignInt9163(746, "bt_3", 4, 0, 0, 2);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_3_Typ", "0")]
		public SignInt9163 AL_3_Typ = new SignInt9163(743, "At_3", 4, 0, 0, 255);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_4_Hys", "0")]
		public SignInt9163 AL_4_Hys = new SignInt9163(749, "Hy_4", 2, 0, -9999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_4_Input", "0")]
		public SignInt9163 AL_4_Input = new SignInt9163(747, "Ar_4", 4, 0, 0, 18);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_4_TimeBase", "0")]
		public SignInt9163 AL_4_TimeBase = new SignInt9163(751, "bt_4", 4, 0, 0, 2);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_4_Typ", "0")]
		public SignInt9163 AL_4_Typ = new SignInt9163(748, "At_4", 4, 0, 0, 255);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_5_Hys", "0")]
		public SignInt9163 AL_5_Hys = new SignInt9163(754, "Hy_5", 2, 0, -9999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_5_Input", "0")]
		public SignInt9163 AL_5_Input = new SignInt9163(752, "Ar_5", 4, 0, 0, 18);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_5_TimeBase", "0")]
		public SignInt9163 AL_5_TimeBase = new SignInt9163(756, "bt_5", 4, 0, 0, 2);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_5_Typ", "0")]
		public SignInt9163 AL_5_Typ = new SignInt9163(753, "At_5", 4, 0, 0, 255);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_6_Hys", "0")]
		public SignInt9163 AL_6_Hys = new SignInt9163(759, "Hy_6", 2, 0, -9999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_6_Input", "0")]
		public SignInt9163 AL_6_Input = new SignInt9163(757, "Ar_6", 4, 0, 0, 18);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_6_TimeBase", "0")]
		public SignInt9163 AL_6_TimeBase = new SignInt9163(761, "bt_6", 4, 0, 0, 2);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_6_Typ", "0")]
		public SignInt9163 AL_6_Typ = new SignInt9163(758, "At_6", 4, 0, 0, 255);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_7_Hys", "0")]
		public SignInt9163 AL_7_Hys = new SignInt9163(764, "Hy_7", 2, 0, -9999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_7_Input", "0")]
		public SignInt9163 AL_7_Input = new SignInt9163(762, "Ar_7", 4, 0, 0, 18);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_7_TimeBase", "0")]
		public SignInt9163 AL_7_TimeBase = new SignInt9163(766, "Bt_7", 4, 0, 0, 2);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_7_Typ", "0")]
		public SignInt9163 AL_7_Typ = new SignInt9163(763, "At_7", 4, 0, 0, 255);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_8_Hys", "0")]
		public SignInt9163 AL_8_Hys = new SignInt9163(769, "Hy_8", 2, 0, -9999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_8_Input", "0")]
		public SignInt9163 AL_8_Input = new SignInt9163(767, "Ar_8", 4, 0, 0, 18);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_8_TimeBase", "0")]
		public SignInt9163 AL_8_TimeBase = new SignInt9163(771, "bt_8", 4, 0, 0, 2);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_8_Typ", "0")]
		public SignInt9163 AL_8_Typ = new SignInt9163(768, "At_8", 4, 0, 0, 255);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_9_Hys", "0")]
		public SignInt9163 AL_9_Hys = new SignInt9163(774, "Hy_9", 2, 0, -9999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_9_Input", "0")]
		public SignInt9163 AL_9_Input = new SignInt9163(772, "Ar_9", 4, 0, 0, 18);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_9_TimeBase", "0")]
		public SignInt9163 AL_9_TimeBase = new SignInt9163(776, "Bt_9", 4, 0, 0, 2);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_9_Typ", "0")]
		public SignInt9163 AL_9_Typ = new SignInt9163(773, "At_9", 4, 0, 0, 255);

		/// <summary>
		/// Alarm 10 traced through the pattern: Input 732 + 45 = 777, then Typ 778, Hys 779,
		/// ActTime 780 and TimeBase 781.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_10_Hys", "0")]
		public SignInt9163 AL_10_Hys = new SignInt9163(779, "Hy_10", 2, 0, -9999, 9999);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_10_Input", "0")]
		public SignInt9163 AL_10_Input = new SignInt9163(777, "Ar_10", 4, 0, 0, 18);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_10_TimeBase", "0")]
		public SignInt9163 AL_10_TimeBase = new SignInt9163(781, "bt_10", 4, 0, 0, 2);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_10_Typ", "0")]
		public SignInt9163 AL_10_Typ = new SignInt9163(778, "At_10", 4, 0, 0, 255);

		/// <summary>
		/// Character entries A..E for alarms 1 to 4 fill 1283..1302. Letter k (A = 0) of alarm n is
		/// 1283 + 5·(n−1) + k, so AL_4_Char_D = 1283 + 15 + 3 = 1301. The declarations interleave
		/// alarms 1 and 2, then 3 and 4, so source order does not follow the numbers.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_1_Char_A", "0")]
        public SignInt9163 AL_1_Char_A=new SignInt9163(1283, "SdA_1", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_2_Char_B", "0")]
        public SignInt9163 AL_2_Char_B=new SignInt9163(1289, "Sdb_2", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_1_Char_B", "0")]
        public SignInt9163 AL_1_Char_B=new SignInt9163(1284, "Sdb_1", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_2_Char_A", "0")]
        public SignInt9163 AL_2_Char_A=new SignInt9163(1288, "SdA_2", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_1_Char_C", "0")]
        public SignInt9163 AL_1_Char_C=new SignInt9163(1285, "SdC_1", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_2_Char_D", "0")]
        public SignInt9163 AL_2_Char_D=new SignInt9163(1291, "Sdd_2", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_1_Char_D", "0")]
        public SignInt9163 AL_1_Char_D=new SignInt9163(1286, "Sdd_1", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_2_Char_C", "0")]
        public SignInt9163 AL_2_Char_C=new SignInt9163(1290, "SdC_2", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_1_Char_E", "0")]
        public SignInt9163 AL_1_Char_E=new SignInt9163(1287, "SdE_1", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_2_Char_E", "0")]
        public SignInt9163 AL_2_Char_E=new SignInt9163(1292, "SdE_2", 4, 0, 0, 0);

		/// <summary>
		/// Alarm 3 starts at 1283 + 10 = 1293 and alarm 4 at 1283 + 15 = 1298.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_3_Char_A", "0")]
        public SignInt9163 AL_3_Char_A=new SignInt9163(1293, "SdA_3", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_4_Char_B", "0")]
        public SignInt9163 AL_4_Char_B=new SignInt9163(1299, "Sdb_4", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_3_Char_B", "0")]
        public SignInt9163 AL_3_Char_B=new SignInt9163(1294, "Sdb_3", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_4_Char_A", "0")]
        public SignInt9163 AL_4_Char_A=new SignInt9163(1298, "SdA_4", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_3_Char_C", "0")]
        public SignInt9163 AL_3_Char_C=new SignInt9163(1295, "SdC_3", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_4_Char_D", "0")]
        public SignInt9163 AL_4_Char_D=new SignInt9163(1301, "Sdd_4", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_3_Char_D", "0")]
        public SignInt9163 AL_3_Char_D=new SignInt9163(1296, "Sdd_3", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_4_Char_C", "0")]
        public SignInt9163 AL_4_Char_C=new SignInt9163(1300, "SdC_4", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_3_Char_E", "0")]
        public SignInt9163 AL_3_Char_E=new SignInt9163(1297, "SdE_3", 4, 0, 0, 0);

		[FAParamAttribSettingsField(EFAParaSec.ALARM, "AL_4_Char_E", "0")]
        public SignInt9163 AL_4_Char_E=new SignInt9163(1302, "SdE_4", 4, 0, 0, 0);

		/// <summary>
		/// Hardware entries use 835..852. Keys Peak, CAL and Star are at 835..837 and digital
		/// inputs at 838 and 839. PV_Filter, PV_Inp and PV_Disp are at 846..848, and LEDs 1..4 at
		/// 849..852.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Hardware, "Hard_Digi_1", "0")]
        public SignInt9163 Hard_Digi_1=new SignInt9163(838, "diG_1", 4, 0, 0, 253);

		[FAParamAttribSettingsField(EFAParaSec.Hardware, "Hard_Digi_2", "0")]
        public SignInt9163 Hard_Digi_2=new SignInt9163(839, "diG_2", 4, 0, 0, 253);

		/// <summary>
		/// Each key accepts 0..125, each LED 0..123 and each digital input 0..253.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Hardware, "Hard_Key_CAL", "0")]
        public SignInt9163 Hard_Key_CAL=new SignInt9163(836, "but_2", 4, 0, 0, 125);

		[FAParamAttribSettingsField(EFAParaSec.Hardware, "Hard_Key_Peak", "0")]
        public SignInt9163 Hard_Key_Peak=new SignInt9163(835, "but_1", 4, 0, 0, 125);

		[FAParamAttribSettingsField(EFAParaSec.Hardware, "Hard_Key_Star", "0")]
        public SignInt9163 Hard_Key_Star=new SignInt9163(837, "but_3", 4, 0, 0, 125);

		[FAParamAttribSettingsField(EFAParaSec.Hardware, "Hard_LED_1", "0")]
        public SignInt9163 Hard_LED_1=new SignInt9163(849, "LEd_1", 4, 0, 0, 123);

		[FAParamAttribSettingsField(EFAParaSec.Hardware, "Hard_LED_2", "0")]
        public SignInt9163 Hard_LED_2=new SignInt9163(850, "LEd_2", 4, 0, 0, 123);

		[FAParamAttribSettingsField(EFAParaSec.Hardware, "Hard_LED_3", "0")]
        public SignInt9163 Hard_LED_3=new SignInt9163(851, "LEd_3", 4, 0, 0, 123);

		[FAParamAttribSettingsField(EFAParaSec.Hardware, "Hard_LED_4", "0")]
        public SignInt9163 Hard_LED_4=new SignInt9163(852, "LEd_4", 4, 0, 0, 123);

		[FAParamAttribSettingsField(EFAParaSec.Hardware, "Hard_PV_Disp", "0")]
        public SignInt9163 Hard_PV_Disp=new SignInt9163(848, "dS_F", 4, 0, 0, 15);

		/// <summary>
		/// Hard_PV_Filter is the only hardware entry with 1 as fourth argument; its range is 0..99.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Hardware, "Hard_PV_Filter", "0")]
        public SignInt9163 Hard_PV_Filter=new SignInt9163(846, "FLd", 4, 1, 0, 99);

		[FAParamAttribSettingsField(EFAParaSec.Hardware, "Hard_PV_Inp", "0")]
        public SignInt9163 Hard_PV_Inp=new SignInt9163(847, "dS_SP", 4, 0, 0, 58);

		/// <summary>
		/// The Fin A and Fin B scale entries use the constructor form ending in true instead of a
		/// min/max pair and carry no FAParamAttribSettingsField. Decimal places sit at 1335/1336,
		/// minimums at 1337/1339 and maximums at 1341/1343.
		/// </summary>
		public SignInt9163 FinA_Decimalplace = new SignInt9163(1335, "dPS.5)", 2, 0, true);

		public SignInt9163 FinA_ScaleMax = new SignInt9163(1341, "HIS.5", 2, 0, true);

		public SignInt9163 FinA_ScaleMin = new SignInt9163(1337, "LOS.5", 2, 0, true);

		/// <summary>
		/// Fin B mirrors Fin A one number higher for decimal places (1336 = 1335 + 1) and two
		/// higher for ScaleMin (1339) and ScaleMax (1343).
		/// </summary>
		public SignInt9163 FinB_Decimalplace = new SignInt9163(1336, "dPS.6", 2, 0, true);

		public SignInt9163 FinB_ScaleMax = new SignInt9163(1343, "HIS.6", 2, 0, true);

		public SignInt9163 FinB_ScaleMin = new SignInt9163(1339, "LOS.6", 2, 0, true);

		/// <summary>
		/// HwJumper and Info_Device_SW_Version also use the form ending in true but are tagged
		/// under EFAParaSec.System. HwJumper's attribute key "HWJUMPER" differs in case from the
		/// field name.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.System, "HWJUMPER", "0")]
        public SignInt9163 HwJumper=new SignInt9163(1191, "HwJumper", 1, 0, true);

		/// <summary>
		/// At 122 this is the lowest number in the class. It is separate from Info_Version_SW,
		/// which the constructor fills from the running application.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.System, "Info_Device_SW_Version", "0")]
        public SignInt9163 Info_Device_SW_Version=new SignInt9163(122, "UPd", 4, 2, true);

		/// <summary>
		/// Secure is the only entry whose attribute sets IsCrypt = true. Its number 808 follows
		/// OUT_Supply (807), and its range is 0..61.
		/// </summary>
		[FAParamAttribSettingsField(EFAParaSec.Secure, "Secure", "SECURE_DEFAULT_PLACEHOLDER", IsCrypt=true)]
        public SignInt9163 Secure=new SignInt9163(808, "Pro", 4, 0, 0, 61);


        /// <summary>
        /// C# runs the field initializers above before the base constructor, so every SignInt9163
        /// already exists when base("par9163") starts.
        /// </summary>
        public QUAREBEXPara9163(IFAComPort port, IFADevice device)
            : base("par9163")
        {
            // The type is set before New() runs, so anything New() reads from DeviceTyp already
            // sees D9163.
            this.DeviceTyp = EFASupportetDevice91xx.D9163;
            New();

            // Port and Device are assigned only after New() returns, so New() cannot take them
            // from these constructor arguments.
            Port = port;
            Device = device;

			// Application.ProductVersion is the product version of the running Windows Forms
			// application, read from its assembly, not a value from the device.
			Info_Version_SW = System.Windows.Forms.Application.ProductVersion;

            // InitHelperArrays runs last, after the fields, the device type, Port, Device and
            // Info_Version_SW are in place. Moving it earlier would run it before those
            // assignments.
            InitHelperArrays();
        }
	}
}
