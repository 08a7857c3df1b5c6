namespace ZaldeRel.Contracts.Enums
{
    /// <summary>
    /// Clear Sections.
    /// </summary>
    public enum EFAParaSec
    {
        INFO, // Parameter-Mirror
        BASIC, // Basis (Display+Analog ggfls. wenn 91xxMD oder 91xx1)
        TEMPCOEF, // Temp.-Koeffizienten (Basis, Display+Analog)
        PROGRAM, // Programmeinstellungen (Basis)
        VALUES, // Werteberabeitung (Display)
        ETHERNET, // ETHERNET-Einstellungen (Basis) 
        COMMON, // COMMON-Einstellungen (Basis)
        DISPLAY, // Displayeinstellungen (Display)
        SETPOINTS, // Schaltpunkte (Display+Analog)
        ANALOG, // Analogausgang (Analog)
        INPUT, // Eingang (Messbereich (Nur beim Display, nicht beim Analogausgang; effektiv CRC aber nur im Display); Allgemein(?))
        LOCK, // Sperren (Display)
        OVER, // Überlauf (Display)
        LOGIC, // Logik (Display)
        INTEGRATOR, // Integrator (Display)
        VOLUMEN, // Volumenstrom (Display)
        ALARM, // Alarm (Display)
        HARDWARE, // Hardware (Basis)
        OUTPUT, // Ausgang (Basis; effektiv Display und Analog; Osem: CAN Data)
        MATH, // Mathelogic (Device)
        LIN, // Linearisierung (Display+Analog), Beinhaltet auch die Blätter: Linearisierungswerte, Linearisierung, Anzeigewerte, Ausgang(Linearisiert)
        SETTINGS, //Interface Einstellungen, verledert auf Digital_IO
        DEVICE,   //Device-Abschnitt, Parameter zu Geber, setzen im Piezo und ESort
        MEAS,     //Meas-Abschnitt, Messwert-Parameter
        GRAPH,    //Graph-Abschnitt, Anzeigebezogene Parameter (Skala, Min/Max Wert etc.)
        TRIGGER,  //Triggerparameter für Start/Stop
        RANGE,    //Messbereichssteuerung

        #region Abschnitte der Geräte-Parameter; der Name ist der Abschnittsname im Inifile und bleibt, wie er ist
        Einstellungen, Info, SQLAuto,                                   // 8625
        AllgData, Charakteristika, Status,                              // 8661
        Hardware, In_1, Lin, Math, OUT, Secure, System,                 // 9163
        Analog, AnalogKonfig, Analog_Server, Anzeige, Ausgang,          // 9180
        DisplayKonfig, Display_Konfig, Displaykonfiguration, Eingang,
        InputKonfig, Input_Konfig, Integrator, Lock, Logic, LogicKonfig,
        Passwort, Prom_Pass, Setpoints, Setpoints1, Setpoints_Logic_Functions,
        Setpoitns, Volumen,
        Analog_Output, Display, Input_Output, Lock_Pwd, Logic_Display,  // 9181
        Not_available,
        Device, Threshold,                                              // 9205
        Allgemein, Grenzwerte,                                          // 9206
        PAR9250,                                                        // 9250
        PARAID_GROUP_DEVICE, PARAID_GROUP_CHAN                          // 9251
        #endregion
    }
}
