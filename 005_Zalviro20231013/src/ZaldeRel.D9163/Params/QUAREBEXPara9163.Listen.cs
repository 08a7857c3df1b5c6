/*
 * Supplies the display texts for the list-type parameters of the device and defines SignInt9163,
 * the value type that every parameter entry uses. Each static getter builds a new collection from
 * resource strings on every call. Most getters return a string array whose index is the raw device
 * value, with null in slots that have no text. Get_Hard_Led_FunctionListObjectArray instead pairs
 * each text with an explicit ID, so its list has no gaps. SignInt9163 holds a register address, a
 * Typ that selects one or two registers, and a raw integer Value that it converts to and from
 * decimal GUI values by powers of ten.
 */
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.UI;
using ZaldeRel.Contracts;
using ZaldeRel.Resources.Properties;
using System.Collections.Generic;
using System.Windows.Forms;
using System;

namespace ZaldeRel.D9163.Params
{
    using Resources = ZaldeRel.Resources.Properties.Resources;
    public partial class QUAREBEXPara9163 :QUAREBEXParameterBase
    {
        //#####################################################
        //###   Funktionen für List-Controls
        //#####################################################
        public static string[] Get_Hard_PV_lst_EinheitStringArray()
        {
            // Indexes 0 through 19 each carry a text, so every raw value in that range maps
            // straight to an entry and there are no null gaps.
            return new string[] { //ListItemID 
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_0, //0
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_1, //1
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_2, //2
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_3, //3
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_4, //4
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_5, //5
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_6, //6
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_7, //7
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_8, //8
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_9, //9
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_10, //10
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_11, //11
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_12, //12
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_13, //13
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_14, //14
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_15, //15
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_16, //16
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_17, //17
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_18, //18
                 Resources.PARA9163_Hard_PV_lst_Einheit_ListItem_19, //19 
            };
        }

        /// <summary>
        /// Returns 129 slots for raw values 0 through 128. Only 1 to 4, 8 to 10, 32, 64 and 128
        /// carry text, and every other slot, including 0, is null.
        /// </summary>
        public static string[] Get_Hard_PV_lst_BetriebStringArray()
        {
            // The index equals the raw value, so a value such as 33 or 65 lands on a null slot.
            // Indexing the array directly with a value above 128 throws IndexOutOfRangeException.
            return new string[] { //PV_tabBetrieb + Wert < 32
                 null, //0 
                 Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_1, //1 
                 Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_2, //2 
                 Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_3, //3 
                 Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_4, //4 
                 null, //5 
                 null, //6 
                 null, //7 
                 Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_8, //8 
                 Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_9, //9 
                 Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_10, //10 
                 null, //11
                 null, //12
                 null, //13
                 null, //14
                 null, //15
                 null, //16
                 null, //17
                 null, //18
                 null, //19
                 null, //20
                 null, //21
                 null, //22
                 null, //23
                 null, //24
                 null, //25
                 null, //26
                 null, //27
                 null, //28
                 null, //29
                 null, //30
                 null, //31
                 Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_32, //32 
                 null, //33 
                 null, //34 
                 null, //35 
                 null, //36 
                 null, //37 
                 null, //38 
                 null, //39 
                 null, //40
                 null, //41
                 null, //42
                 null, //43
                 null, //44
                 null, //45
                 null, //46
                 null, //47
                 null, //48
                 null, //49
                 null, //50
                 null, //51
                 null, //52
                 null, //53
                 null, //54
                 null, //55
                 null, //56
                 null, //57
                 null, //58
                 null, //59
                 null, //60
                 null, //61
                 null, //62
                 null, //63
                 Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_64, //64 Multidataset aktiv 
                 null, //65 
                 null, //66 
                 null, //67 
                 null, //68 
                 null, //69 
                 null, //70 
                 null, //71 
                 null, //72 
                 null, //73
                 null, //74
                 null, //75
                 null, //76
                 null, //77
                 null, //78
                 null, //79
                 null, //80
                 null, //81
                 null, //82
                 null, //83
                 null, //84
                 null, //85
                 null, //86
                 null, //87
                 null, //88
                 null, //89
                 null, //90
                 null, //91
                 null, //92
                 null, //93
                 null, //94
                 null, //95
                 null, //96
                 null, //97
                 null, //98
                 null, //99
                 null, //100
                 null, //101
                 null, //102
                 null, //103
                 null, //104
                 null, //105
                 null, //106
                 null, //107
                 null, //108
                 null, //109
                 null, //110
                 null, //111
                 null, //112
                 null, //113
                 null, //114
                 null, //115
                 null, //116
                 null, //117
                 null, //118
                 null, //119
                 null, //120
                 null, //121
                 null, //122
                 null, //123
                 null, //124
                 null, //125
                 null, //126
                 null, //127
                 Resources.PARA9163_Hard_PV_lst_Betrieb_ListItem_128, //128
            };
        }

        public static string[] Get_Hard_Led_lst_AktivLEDStringArray()
        {
            // Three texts for raw values 0, 1 and 2, with no gaps.
            return new string[] { //AktivLED
                 Resources.PARA9163_Hard_Led_lst_AktivLED_ListItem_0, //0
                 Resources.PARA9163_Hard_Led_lst_AktivLED_ListItem_1, //1
                 Resources.PARA9163_Hard_Led_lst_AktivLED_ListItem_2, //2
            };
        }

        /// <summary>
        /// Unlike the string-array getters, this one returns ID and text pairs, so list position
        /// and device value differ. Position 0 holds ID 0, position 1 holds ID 3, position 6 holds
        /// ID 13, and the last position, 20, holds ID 27. IDs 1, 2, 5, 6 and 10 to 12 have no entry
        /// at all rather than a null placeholder.
        /// </summary>
        public static List<QUAREBEXListObject> Get_Hard_Led_FunctionListObjectArray()
        {
            // A new list is built on every call, so a caller may add, remove or reorder entries
            // without affecting other callers.
            return new List<QUAREBEXListObject> //Function
            { 
                      // ListItemID ItemObject
                  new QUAREBEXListObject(0, Resources.PARA9163_Hard_Led_Function_ListItem_0), //0
                  new QUAREBEXListObject(3, Resources.PARA9163_Hard_Led_Function_ListItem_3), //3
                  new QUAREBEXListObject(4, Resources.PARA9163_Hard_Led_Function_ListItem_4), //4
                  new QUAREBEXListObject(7, Resources.PARA9163_Hard_Led_Function_ListItem_7), //7
                  new QUAREBEXListObject(8, Resources.PARA9163_Hard_Led_Function_ListItem_8), //8
                  new QUAREBEXListObject(9, Resources.PARA9163_Hard_Led_Function_ListItem_9), //9
                 new QUAREBEXListObject(13, Resources.PARA9163_Hard_Led_Function_ListItem_13), //13
                 new QUAREBEXListObject(14, Resources.PARA9163_Hard_Led_Function_ListItem_14), //14
                 new QUAREBEXListObject(15, Resources.PARA9163_Hard_Led_Function_ListItem_15), //15
                 new QUAREBEXListObject(16, Resources.PARA9163_Hard_Led_Function_ListItem_16), //16
                 new QUAREBEXListObject(17, Resources.PARA9163_Hard_Led_Function_ListItem_17), //17
                 new QUAREBEXListObject(18, Resources.PARA9163_Hard_Led_Function_ListItem_18), //18
                 new QUAREBEXListObject(19, Resources.PARA9163_Hard_Led_Function_ListItem_19), //19
                 new QUAREBEXListObject(20, Resources.PARA9163_Hard_Led_Function_ListItem_20), //20
                 new QUAREBEXListObject(21, Resources.PARA9163_Hard_Led_Function_ListItem_21), //21
                 new QUAREBEXListObject(22, Resources.PARA9163_Hard_Led_Function_ListItem_22), //22
                 new QUAREBEXListObject(23, Resources.PARA9163_Hard_Led_Function_ListItem_23), //23
                 new QUAREBEXListObject(24, Resources.PARA9163_Hard_Led_Function_ListItem_24), //24
                 new QUAREBEXListObject(25, Resources.PARA9163_Hard_Led_Function_ListItem_25), //25
                 new QUAREBEXListObject(26, Resources.PARA9163_Hard_Led_Function_ListItem_26), //26
                 new QUAREBEXListObject(27, Resources.PARA9163_Hard_Led_Function_ListItem_27), //27
            };
        }

        //Function
        public static string[] Get_Hard_Button_lst_FunctionStringArray()
        {
            // Slots follow the raw device value from 0 to 61. Texts exist for 0, 2, 3, 7 to 12,
            // 15, 16, 23 to 29, 34, 40 to 44, 48, 55 to 58, 60 and 61, and every other index is
            // null. With 62 slots, a value of 62 or more lies past the end of the array.
            return new string[] { 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_0, //0 
        null, //1 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_2, //2 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_3, //3 
        null, //4 
        null, //5 
        null, //6 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_7, //7 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_8, //8 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_9, //9 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_10, //10 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_11, //11 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_12, //12 
        null, //13 
        null, //14 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_15, //15 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_16, //16 
        null, //17 
        null, //18 
        null, //19 
        null, //20 
        null, //21 
        null, //22 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_23, //23 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_24, //24 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_25, //25 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_26, //26 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_27, //27 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_28, //28 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_29, //29 
        null, //30 
        null, //31 
        null, //32 
        null, //33 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_34, //34 
        null, //35 
        null, //36 
        null, //37 
        null, //38 
        null, //39 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_40, //40 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_41, //41 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_42, //42 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_43, //43 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_44, //44 
        null, //45 
        null, //46 
        null, //47 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_48, //48 
        null, //49 
        null, //50 
        null, //51 
        null, //52 
        null, //53 
        null, //54 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_55, //55 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_56, //56 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_57, //57 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_58, //58 
        null, //59 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_60, //60 
        Resources.PARA9163_Hard_Button_lst_Function_ListItem_61, //61  
            };
        }



        //Art
        public static string[] Get_Lin_Art_lst_ArtStringArray()
        {
            // Six texts for raw values 0 to 5, with no gaps, so the index is the device value.
            return new string[] { 
                 Resources.PARA9163_Lin_Art_lst_Art_ListItem_0, //0
                 Resources.PARA9163_Lin_Art_lst_Art_ListItem_1, //1
                 Resources.PARA9163_Lin_Art_lst_Art_ListItem_2, //2
                 Resources.PARA9163_Lin_Art_lst_Art_ListItem_3, //3
                 Resources.PARA9163_Lin_Art_lst_Art_ListItem_4, //4
                 Resources.PARA9163_Lin_Art_lst_Art_ListItem_5, //5
            };
        }
        //Typ
        public static string[] Get_Math_lst_TypStringArray()
        {
            // Nine texts for raw values 0 to 8, with no gaps.
            return new string[] { 
                 Resources.PARA9163_Math_lst_Typ_ListItem_0, //0
                 Resources.PARA9163_Math_lst_Typ_ListItem_1, //1
                 Resources.PARA9163_Math_lst_Typ_ListItem_2, //2
                 Resources.PARA9163_Math_lst_Typ_ListItem_3, //3
                 Resources.PARA9163_Math_lst_Typ_ListItem_4, //4
                 Resources.PARA9163_Math_lst_Typ_ListItem_5, //5
                 Resources.PARA9163_Math_lst_Typ_ListItem_6, //6
                 Resources.PARA9163_Math_lst_Typ_ListItem_7, //7
                 Resources.PARA9163_Math_lst_Typ_ListItem_8, //8
            };
        }
        //Operant_1
        public static string[] Get_Math_lst_Operant_1StringArray()
        {
            // Six texts for raw values 0 to 5, with no gaps.
            return new string[] { 
                 Resources.PARA9163_Math_lst_Operant_1_ListItem_0, //0
                 Resources.PARA9163_Math_lst_Operant_1_ListItem_1, //1
                 Resources.PARA9163_Math_lst_Operant_1_ListItem_2, //2
                 Resources.PARA9163_Math_lst_Operant_1_ListItem_3, //3
                 Resources.PARA9163_Math_lst_Operant_1_ListItem_4, //4
                 Resources.PARA9163_Math_lst_Operant_1_ListItem_5, //5
            };
        }
        //Operant_2
        public static string[] Get_Math_lst_Operant_2StringArray()
        {
            // Same shape as the Operant_1 list, six texts for values 0 to 5, but taken from its
            // own resource entries rather than shared with Operant_1.
            return new string[] { 
                 Resources.PARA9163_Math_lst_Operant_2_ListItem_0, //0
                 Resources.PARA9163_Math_lst_Operant_2_ListItem_1, //1
                 Resources.PARA9163_Math_lst_Operant_2_ListItem_2, //2
                 Resources.PARA9163_Math_lst_Operant_2_ListItem_3, //3
                 Resources.PARA9163_Math_lst_Operant_2_ListItem_4, //4
                 Resources.PARA9163_Math_lst_Operant_2_ListItem_5, //5
            };
        }
        //MathOperant
        public static string[] Get_Math_lst_MathOperantStringArray()
        {
            // Four texts for raw values 0 to 3.
            return new string[] { 
                 Resources.PARA9163_Math_lst_MathOperant_ListItem_0, //0
                 Resources.PARA9163_Math_lst_MathOperant_ListItem_1, //1
                 Resources.PARA9163_Math_lst_MathOperant_ListItem_2, //2
                 Resources.PARA9163_Math_lst_MathOperant_ListItem_3, //3
            };
        }
        //Koefficient_C4
        public static string[] Get_Math_lst_Koefficient_C4StringArray()
        {
            // Three texts for raw values 0 to 2.
            return new string[] { 
                 Resources.PARA9163_Math_lst_Koefficient_C4_ListItem_0, //0
                 Resources.PARA9163_Math_lst_Koefficient_C4_ListItem_1, //1
                 Resources.PARA9163_Math_lst_Koefficient_C4_ListItem_2, //2
            };
        }
        //Koefficient_C2
        public static string[] Get_Math_lst_Koefficient_C2StringArray()
        {
            // Three texts for raw values 0 to 2, taken from resource entries separate from the C4
            // list.
            return new string[] { 
                 Resources.PARA9163_Math_lst_Koefficient_C2_ListItem_0, //0
                 Resources.PARA9163_Math_lst_Koefficient_C2_ListItem_1, //1
                 Resources.PARA9163_Math_lst_Koefficient_C2_ListItem_2, //2
            };
        }

        /// <summary>
        /// Get_ returns the Out_lst_Signal texts indexed by raw value, with 29 slots for 0 to 28
        /// and null at 4 and at 12 to 15.
        /// </summary>
        public static string[] Get_()
        {
            // A value on a null slot has no text to show, and a value above 28 lies outside the
            // array.
            return new string[] { 
                 Resources.PARA9163_Out_lst_Signal_ListItem_0, //0
                 Resources.PARA9163_Out_lst_Signal_ListItem_1, //1
                 Resources.PARA9163_Out_lst_Signal_ListItem_2, //2
                 Resources.PARA9163_Out_lst_Signal_ListItem_3, //3
                 null, //4
                 Resources.PARA9163_Out_lst_Signal_ListItem_5, //5
                 Resources.PARA9163_Out_lst_Signal_ListItem_6, //6
                 Resources.PARA9163_Out_lst_Signal_ListItem_7, //7
                 Resources.PARA9163_Out_lst_Signal_ListItem_8, //8
                 Resources.PARA9163_Out_lst_Signal_ListItem_9, //9
                 Resources.PARA9163_Out_lst_Signal_ListItem_10, //10
                 Resources.PARA9163_Out_lst_Signal_ListItem_11, //11
                 null, //12
                 null, //13
                 null, //14
                 null, //15
                 Resources.PARA9163_Out_lst_Signal_ListItem_16, //16
                 Resources.PARA9163_Out_lst_Signal_ListItem_17, //17
                 Resources.PARA9163_Out_lst_Signal_ListItem_18, //18
                 Resources.PARA9163_Out_lst_Signal_ListItem_19, //19
                 Resources.PARA9163_Out_lst_Signal_ListItem_20, //20
                 Resources.PARA9163_Out_lst_Signal_ListItem_21, //21
                 Resources.PARA9163_Out_lst_Signal_ListItem_22, //22
                 Resources.PARA9163_Out_lst_Signal_ListItem_23, //23
                 Resources.PARA9163_Out_lst_Signal_ListItem_24, //24
                 Resources.PARA9163_Out_lst_Signal_ListItem_25, //25
                 Resources.PARA9163_Out_lst_Signal_ListItem_26, //26
                 Resources.PARA9163_Out_lst_Signal_ListItem_27, //27
                 Resources.PARA9163_Out_lst_Signal_ListItem_28, //28
            };
        }
        /// <summary>
        /// Returns 62 slots for raw values 0 to 61. Null sits at 1, 13, 14, 22, 31 to 33, 35 to 39,
        /// 45, 46 and 49 to 54.
        /// </summary>
        public static string[] Get_Hard_Digi_In_lst_FunctionStringArray()
        {
            // Every index that has text in the button function list also has text here. This list
            // adds text at 4 to 6, 17 to 21, 30, 47 and 59.
            return new string[] { 
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_0, //0
                 null, //1
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_2, //2
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_3, //3
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_4, //4
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_5, //5
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_6, //6
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_7, //7
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_8, //8
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_9, //9
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_10, //10
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_11, //11
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_12, //12
                 null, //13
                 null, //14
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_15, //15
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_16, //16
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_17, //17
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_18, //18
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_19, //19
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_20, //20
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_21, //21
                 null, //22
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_23, //23
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_24, //24
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_25, //25
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_26, //26
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_27, //27
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_28, //28
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_29, //29
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_30, //30
                 null, //31
                 null, //32
                 null, //33
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_34, //34
                 null, //35
                 null, //36
                 null, //37
                 null, //38
                 null, //39
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_40, //40
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_41, //41
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_42, //42
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_43, //43
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_44,  //44
                 null, //45
                 null, //46
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_47, //47
                 Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_48, //48
                 null, //49
                null, //50
                null, //51
                null, //52
                null, //53
                null, //54
                Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_55, //55
                Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_56, //56
                Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_57, //57
                Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_58, //58
                Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_59, //59
                Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_60, //60
                Resources.PARA9163_Hard_Digi_In_lst_Function_ListItem_61,  //61
            };
        }

        //##########################CLASS##############################################
        public class SignInt9163 : IData9163,IFAIntDeviceValueWithDecimaplace
        {
            /// <summary>
            /// The register address sent with each read or write telegram for this value. It is
            /// fixed at construction.
            /// </summary>
            protected readonly short _Adress;
            protected readonly int _Decimaplace;
            /// <summary>
            /// Exposed as IntDeviceMax and IntDeviceMin. Only the first constructor sets the two
            /// limits, and the second leaves both at 0.
            /// </summary>
            protected readonly int _MaxDeviceValue;
            protected readonly int _MinDeviceValue;
            protected readonly string _Name;
            /// <summary>
            /// Only the second constructor sets this flag. Objects built with the first one keep
            /// false, so DoWriteToDevice sends them.
            /// </summary>
            protected readonly bool _ReadOnly;
            /// <summary>
            /// Typ 5 makes the device access code transfer two registers, and any other value makes
            /// it transfer one.
            /// </summary>
            protected readonly int _Typ;
            /// <summary>
            /// The raw device integer with the decimal point removed: a GUI value of 12.34 with two
            /// decimal places is stored as 1234. The device access code and the setters below write
            /// this field directly.
            /// </summary>
            public int Value;

            /// <summary>
            /// Constructor for values with device limits; _ReadOnly keeps its default of false.
            /// </summary>
            public SignInt9163(short Adress, string Name, int Typ, int Decimalplace, int DeviceMin, int DeviceMax)
            {
                this._Adress = Adress;
                this._Name = Name;
                this._Typ = Typ;
                this._Decimaplace = Decimalplace;
                this._MinDeviceValue = DeviceMin;
                this._MaxDeviceValue = DeviceMax;
            }

            /// <summary>
            /// Constructor that sets the read-only flag but no limits, so IntDeviceMin and
            /// IntDeviceMax both report 0.
            /// </summary>
            public SignInt9163(short Adress, string Name, int Typ, int Decimalplace, bool ReadOnly)
            {
                this._Adress = Adress;
                this._Name = Name;
                this._Typ = Typ;
                this._Decimaplace = Decimalplace;
                this._ReadOnly = ReadOnly;
            }

            public short Adress
            {
                get
                {
                    return this._Adress;
                }
            }

            public int Typ
            {
                get
                {
                    return this._Typ;
                }
            }

            public string Name
            {
                get
                {
                    return this._Name;
                }
            }

            public bool IsReadOnly
            {
                get
                {
                    return this._ReadOnly;
                }
            }

            //IFAIntDeviceValueWithDecimaplace--------------------
            public Int32 Decimalplace
            {
                get { return _Decimaplace; }
            }

            /// <summary>
            /// Exposes the raw Value, not the scaled GUI value.
            /// </summary>
            public Int32 IntValue
            {
                get { return this.Value; }
            }

            public Int32 IntDeviceMin
            {
                get { return _MinDeviceValue; }
            }

            public Int32 IntDeviceMax
            {
                get { return _MaxDeviceValue; }
            }
            //--------------------

            #region Convert Value <=> GUIValue

            /// <summary>
            /// Gibt den GUI-Wert zurück mit dem zugehörigen Komma.
            /// </summary>
            /// <param name="komma">Nachkommastellen</param>
            public decimal ToGUIValue(int komma)
            {
                // Divides as double and then converts to decimal, using the komma argument rather
                // than _Decimaplace. Value 1234 with komma 2 gives 12.34, and komma 0 returns the
                // value unchanged. The conversion from double keeps at most 15 significant digits.
                return (decimal)(Value / Math.Pow(10, komma));
            }

            /// <summary>
            /// Gibt den GUI-Wert ward mit dem zugehörigen Komma und der aktuellen Kulturellen Einstellung zurück.
            /// </summary>
            /// <param name="komma">Nachkommastellen</param>
            public string ToGUIString(int komma)
            {
                //Aktuelles KulturInfo holen
                var nativeNFI = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat;
                //Neues KulturInfo erstellen
                var customNFI = new System.Globalization.NumberFormatInfo {
                  NumberGroupSeparator = "",
                  NumberDecimalSeparator = nativeNFI.NumberDecimalSeparator
                };

                // Uses the decimal separator of the current thread culture and an empty group
                // separator. Value 123456 with komma 2 gives "1234.56" under an English culture
                // and "1234,56" under a German one. All other format settings come from the
                // defaults of the new NumberFormatInfo, not from the culture.
                return ((decimal)(Value / Math.Pow(10, komma))).ToString(customNFI);
            }

            /// <summary>
            /// Gibt den Device-Wert an Reference mit dem entsprechenden Komma zurück.
            /// </summary>
            /// <param name="nudCtrl">nud-Numeric</param>
            public bool SetToDeviceValue(NumUpDownEx nudCtrl)
            {
                // Scales the control value up by the control's own DecimalPlaces and casts to
                // Int32, which truncates toward zero. 12.345 with 2 places becomes 1234.5 and then
                // 1234, and -1.25 with 1 place becomes -12. A product outside the Int32 range
                // throws OverflowException; otherwise the method always returns true.
                this.Value = (Int32)(nudCtrl.Value * (decimal)Math.Pow(10, nudCtrl.DecimalPlaces));
                return true;
            }

            /// <summary>
            /// Gibt den Device-Wert an Reference mit dem entsprechenden Komma zurück 
            /// </summary>
            /// <param name="Value">Wert, der ins Device geschrieben werden sollte</param>
            /// <param name="Decimalplace">Nachkommastelle des Values</param>
            public bool SetToDeviceValue(decimal Value, int Decimalplace)
            {
                // The parameter named Value hides the field, so the field is reached through this.
                // 3.7 with Decimalplace 0 stores 3, and 0.05 with Decimalplace 1 stores 0.
                this.Value = (Int32)(Value * (decimal)Math.Pow(10, Decimalplace));
                return true;
            } 
            #endregion
        }

        /// <summary>
        /// The device access loops hold entries as IData9163 and cast each one back to SignInt9163
        /// to reach Value. An entry of any other type stops those loops at its position.
        /// </summary>
        public interface IData9163
        {
            /// <summary>
            /// Adress and Typ together choose the register and the register count of each telegram.
            /// </summary>
            short Adress { get; }

            int Typ { get; }

            string Name { get; }

            /// <summary>
            /// DoWriteToDevice skips read-only entries, but DoReadFromDevice still reads them.
            /// </summary>
            bool IsReadOnly { get; }
        }

    }
}
