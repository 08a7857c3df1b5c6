namespace ZaldeRel.D9180.Params
{
    /// <summary>
    /// Eingangstyp der 9180-Parametersätze (Input_Type), Werte wie GetDataTableForPrint sie auswertet
    /// </summary>
    public enum enInputType
    {
        Normsensor = 0,
        LoadCell = 1,
        Thermocouple = 2,
        Pt100 = 3,
        Pot = 4
    }

    /// <summary>
    /// Messbereich Wägezelle (Input_Range der B8)
    /// </summary>
    public enum enLoadCell
    {
        range2mV_V = 0,
        range0_6mV_V = 1,
        range0_3mV_V = 2,
        range0_15mV_V = 3,
        range0_15mV_V2 = 4
    }

    /// <summary>
    /// Thermoelement-Typ (Input_TC)
    /// </summary>
    public enum enTC_Type
    {
        Typ_J = 0,
        Typ_K = 1,
        Typ_T = 2,
        Typ_R = 3,
        Typ_S = 4,
        Typ_E = 5
    }

    /// <summary>
    /// Bereich des Normsignal-Eingangs (Input_Range der B8): 0-20 mA, sonst Spannung
    /// </summary>
    public enum enAnalogIO
    {
        Type_0_20 = 0
    }
}

namespace ZaldeRel.D9180.UI
{
    /// <summary>
    /// Eingangstyp (Input_Type) der 9180 BM
    /// </summary>
    public enum EF9180InputType : byte
    {
        ProcessSignal = 0,
        LoadCell = 1,
        Thermocouple = 2,
        PT100 = 3,
        Potentiometer = 4
    }

    /// <summary>
    /// Empfindlichkeit der Wägezelle (Input_Load)
    /// </summary>
    public enum EF9180Load_SensitivityIndex : byte
    {
        MV_V_300 = 0,
        MV_V_60 = 1,
        MV_V_30 = 2,
        MV_V_15 = 3
    }

    /// <summary>
    /// Thermoelement-Typ (Input_TC)
    /// </summary>
    public enum EF9180Thermo_Type : byte
    {
        J_Ni_Cu = 0,
        K_Ni_Cr_Ni = 1,
        T_Cu_CuNi = 2,
        R_PtRh_30_PtRh_6 = 3,
        S_PtRh_10_Pt = 4,
        E_NiCr_CuNi = 5
    }

    /// <summary>
    /// Behälterform der Volumenberechnung (VOL_Shape), 0 = keine Form
    /// </summary>
    public enum EF9180VolShape : byte
    {
        Sphere = 1,
        Cylinder = 2,
        Ovoid = 3,
        Tank = 4
    }

    /// <summary>
    /// Sperr-Bits der Bytes Secure_Soft1..4 (Bitwerte je Byte)
    /// </summary>
    public enum EF9180Saved_Locks : byte
    {
        // Secure_Soft1
        Setpoint1 = 0x01,
        Setpoint2 = 0x02,
        Setpoint3 = 0x04,
        Setpoint4 = 0x08,
        // Secure_Soft2
        Dosieren = 0x01,
        Volume = 0x02,
        Integrator = 0x04,
        // Secure_Soft3
        RecalScale = 0x01,
        RecalPeak = 0x02,
        AnalogOutput = 0x04,
        RecalScaleSelfAdjusting = 0x08,
        // Secure_Soft4 (0x01 = Tara)
        BlockAll = 0x08
    }
}
