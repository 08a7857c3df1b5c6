namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Anzahl der Stellen und Paritaet, der Stopbit.
    /// Connect, Port-Info zeigt das DataFormat an.
    /// </summary>
    public enum EFAComEnumsDataFormat
    {
        n_8_2 = 0,
        e_7_1,
        n_8_0,
        n_8_1,

        /// <summary>gerade Parität, 8 Datenbits, 1 Stoppbit (9163)</summary>
        e_8_1,
        /// <summary>Protokollformate der PT-/iPT-Anzeigen</summary>
        DecAS,
        Ascii,
        Modbus,
        Modbus_iPT,
        PT910,

        #region Namen, unter denen die Teile diese Werte setzen und lesen
        DataFormat8N2 = n_8_2,
        E71 = e_7_1,
        E81 = e_8_1,
        DF_8N1 = n_8_1,
        DataBits8 = n_8_1,
        CFACOMDATAFORMAT_N81 = n_8_1,
        DATAFORMAT_8BIT_NO_PARITY = n_8_1,
        Bits8_none_odd = n_8_1,
        RS_232_USB_Virtual = n_8_1,
        ff = n_8_1,
        #endregion
    }
}
