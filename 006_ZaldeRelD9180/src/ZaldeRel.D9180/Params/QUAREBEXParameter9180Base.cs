/*
 * Holds the parameter set of a 9180 device and moves it between the device and an object model in
 * both directions. Reading sends TT, NB and SC one after another, checks the terminal type prefix
 * and the exact length of the configuration string, and takes the data over only if no step
 * failed. The configuration characters are then decoded through the Data9180 table iDataPara using
 * abstract char conversions that subclasses supply. Writing encodes the same table into a
 * '0'-filled character array, sends it behind the command RC and, in the developer version, reads
 * it back to compare. Both directions end by calling Device.InitMeasData with this object.
 */
using static ZaldeRel.Bases.AppGlobal;
using System;
using ZaldeRel.Bases.Parameter;
using ZaldeRel.Contracts;
using System.Text;
using ZaldeRel.Contracts.Attributs;
using ZaldeRel.Contracts.DataTyps;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Bases.Communication;
using ZaldeRel.D9180.Communikation;
using ZaldeRel.Resources.Properties;
using System.Data;
using System.Threading;

namespace ZaldeRel.D9180.Params
{
    public abstract class QUAREBEXPara9180Base : QUAREBEXParameterBase
    {
        /// <summary>
        /// New() runs before Port and Device are set. InitHelperArrays runs last; since it is an
        /// abstract call made from the base constructor, the override runs before the derived
        /// constructor body and must not depend on fields that body sets.
        /// </summary>
        public QUAREBEXPara9180Base(IFAComPort Port, IFADevice Device)
            : base(PARAMETERIDENT)
        {
            //selbst initialisieren
            DeviceTyp = EFASupportetDevice91xx.D9180;
            New();

            this.Port = Port;
            this.Device = Device;

            //Zusätzliche Parameter
            Info_Version_SW = System.Windows.Forms.Application.ProductVersion;
            InitHelperArrays();
        }

        #region Static Fields/Properties/Consts etc. -------------------------
        public readonly string DEVICETYP = "9180";
        public const string PARAMETERIDENT = "par9180";

        /// <summary>
        /// The SC response must have exactly this length (534) to be accepted, and the send array
        /// is allocated with this length.
        /// </summary>
        internal int SUPPORTET_CONFIGSTRING_LEN = 534;
        /// <summary>
        /// A non-empty terminal type response must start with this prefix; for example "BM..."
        /// passes and "XY..." is rejected.
        /// </summary>
        internal string SUPPORTET_TERMINAL_TYP = "BM";

        #endregion
        #region Fields/Properties im Designer sichtbar -----------------------


        /// <summary>
        /// Designer-visible copies of the NB and TT responses, filled by InitValuesFromDeviceChars.
        /// </summary>
        [FAParamAttribSettingsField("BOX", "INSTALLED_CARDS", "")]
        public string BOX_Installed_Cards;

        [FAParamAttribSettingsField("BOX", "TERMINAL_TYP", "0")]
        public string BOX_Terminal_Typ;

        #endregion
        #region Abstrakte Member ---------------------------------------------

        public abstract float MeasSetpoint1 { get; }
        public abstract float MeasSetpoint2 { get; }
        public abstract float MeasSetpoint3 { get; }
        public abstract float MeasSetpoint4 { get; }

        public abstract int MeasSetpointSet1 { get; }
        public abstract int MeasSetpointSet2 { get; }
        public abstract int MeasSetpointSet3 { get; }
        public abstract int MeasSetpointSet4 { get; }

        public abstract int MeasSetpointHiLo1 { get; }
        public abstract int MeasSetpointHiLo2 { get; }
        public abstract int MeasSetpointHiLo3 { get; }
        public abstract int MeasSetpointHiLo4 { get; }

        public abstract int MeasDecimalplace { get; }
        public abstract int MeasCountLinPoints { get; }

        /// <summary>
        /// Conversions between device chars and typed values; the getters take the address and
        /// length from a table entry, the setters take the whole entry.
        /// </summary>
        internal abstract int GetSignIntFromDeviceChars(int start, int len);
        internal abstract bool SetSignIntToDeviceChars(DataSignInt9180 Data);

        internal abstract int GetIntFromDeviceChars(int start, int len);
        internal abstract bool SetIntToDeviceChars(DataInt9180 Data);

        internal abstract bool GetBoolFromDeviceChars(int start);
        internal abstract bool SetBoolToDeviceChars(DataBool9180 Data);

        public abstract int GetDisplayInputDecimalPlace();

        #endregion
        #region Attributes/Properties ----------------------------------------

        /// <summary>
        /// Raw configuration chars, assigned only after a read that passed all checks.
        /// </summary>
        internal char[] Dev_ConfigDevice = null;

        internal string Dev_Installed_Cards = string.Empty;
        internal string Dev_Terminal_Typ = string.Empty;

        internal DataSignInt9180[] Disp_Inp_P;
        internal DataSignInt9180[] Disp_Out_P;
        /// <summary>
        /// Created on first encoding and reused for every later one, so callers of GetDevSendChars
        /// get the same array instance each time.
        /// </summary>
        internal char[] Send_Dev_ConfigDevice = null;

        /// <summary>
        /// Table of addresses and lengths that drives both conversion directions; it must be
        /// non-null before either runs, because foreach over a null array throws.
        /// </summary>
        internal Data9180[] iDataPara = null;

        /// <summary>
        /// Gibt die Def Values von Dev_ConfigDevice als string zurueck
        /// welches fuer Tests verwendet wird.
        /// </summary>
        public string TEST_Get_Read_Dev_Config
        {
            get
            {
                if (Dev_ConfigDevice == null)
                {
                    return "No DATA";
                }

                StringBuilder strBld = new StringBuilder(Dev_ConfigDevice.Length);

                strBld.Append(Dev_ConfigDevice);

                return strBld.ToString();

            }
        }

        /// <summary>
        /// Gibt die Def Values von Send_Dev_ConfigDevice als string zurueck
        /// welches fuer Tests verwendet wird.
        /// </summary>
        public string TEST_Get_Send_Dev_Config
        {
            get
            {
                if (Send_Dev_ConfigDevice == null)
                {
                    return "No DATA";
                }

                StringBuilder strBld = new StringBuilder(Send_Dev_ConfigDevice.Length);

                strBld.Append(Send_Dev_ConfigDevice);
                return strBld.ToString();

            }
        }


        /// <summary>
        /// Each access re-encodes the current object values before returning the array.
        /// </summary>
        public char[] GetDevSendChars
        {
            get
            {
                SetValuesToDeviceChars();
                return Send_Dev_ConfigDevice;

            }
        }

        #endregion
        #region abstrakte methoden -----

        public abstract void InitHelperArrays();

        public abstract bool InitMeasData(char[] ConfigDeviceCharArray);

        #endregion
        #region Implied Member ---------------

        /// <summary>
        /// Daten vom Device lesen
        /// 
        /// Nacheinander werden der Terminaltyp (TT), die installierten
        /// Karten (NB) und der Konfigurationsstring (SC) gelesen
        /// und anschliessend geprueft und uebernommen.
        /// </summary>
        protected override void DoReadFromDevice()
        {
            //ProgressDialog bekommt sechs Arbeitsschritte
            ProgressDialog.DoBeginSafe(0, 6);

            // Errors accumulate instead of returning early: later commands still run, but any
            // failure stops the data from being taken over.
            bool hasError = false;
            string strErrdata;

            string strTermTyp = string.Empty;
            string strInstallCards = string.Empty;
            // Starts empty, so a missing SC response gives length 0 and fails the length check.
            char[] chaConfigDev = new char[0];

            //es ist noch nichts schief gelaufen
            ProgressDialog.DoIncrementNextSafe();
            QUAREBEXTelegramm918X Tel = new QUAREBEXTelegramm918X();
            Tel.DeviceAddress = (byte)Device.DeviceAdress;

            // An error already present on the port is reported as an open error, the dialog is
            // closed and the read thread is aborted.
            if (Port.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrdata = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, "Open");

                ProgressDialog.DoSetErrorTextSafe(strErrdata);
                hasError = true;
                ProgressDialog.SetTransmitionState(false);
                ProgressDialog.DoEndSafe();

                thrRead.Abort();
            }
            // TT queries the terminal type; the response is stored even after a failure, and
            // hasError keeps it from being used.
            Tel.CreateCommand("TT");
            if (!Port.ReadWrite(Tel) || (Tel.ErrorCode != EFAComEnumsError.NoError))
            {
                strErrdata = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, Tel);
                ProgressDialog.DoSetErrorTextSafe(strErrdata);
                hasError = true;
            }

            strTermTyp = Tel.ResponseData;

            // NeedThreadAbort is checked between steps so that a cancel request stops the
            // sequence.
            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            // Short pause between consecutive commands to the device.
            Thread.Sleep(10);

            ProgressDialog.DoIncrementNextSafe();
            // NB queries the installed cards; the same telegram object is reused with a new
            // command.
            Tel.CreateCommand("NB");
            if (!Port.ReadWrite(Tel) || (Tel.ErrorCode != EFAComEnumsError.NoError))
            {
                strErrdata = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, Tel);
                ProgressDialog.DoSetErrorTextSafe(strErrdata);

                hasError = true;
            }

            strInstallCards = Tel.ResponseData;

            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            Thread.Sleep(10);

            ProgressDialog.DoIncrementNextSafe();
            // SC queries the full configuration string.
            Tel.CreateCommand("SC");
            if (!Port.ReadWrite(Tel) || (Tel.ErrorCode != EFAComEnumsError.NoError))
            {
                strErrdata = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, Tel);
                ProgressDialog.DoSetErrorTextSafe(strErrdata);

                hasError = true;
            }

            // A null or empty response leaves chaConfigDev as the empty array.
            if (Tel.ResponseData != null && Tel.ResponseData.Length > 0)
            {
                chaConfigDev = Tel.ResponseData.ToCharArray();
            }

            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            ProgressDialog.DoIncrementNextSafe();

            // An empty or null terminal type skips this check; only a non-empty, non-matching
            // value is an error.
            if (strTermTyp != null && strTermTyp.Length != 0
              && (!strTermTyp.StartsWith(SUPPORTET_TERMINAL_TYP)))
            {
                ProgressDialog.DoSetErrorTextSafe(
                    string.Format(ZaldeRel.Resources.Properties.Resources.DEVICE_NOTSupportetTerminalTyp, strTermTyp));
                hasError = true;
            }

            if (NeedThreadAbort)
            {
                thrRead.Abort();
            }

            ProgressDialog.DoIncrementNextSafe();

            // chaConfigDev is never null here, so the length test always runs; an empty response
            // gives 0 against 534 and is reported with both numbers.
            if (chaConfigDev != null)
            {
                if (chaConfigDev.Length != SUPPORTET_CONFIGSTRING_LEN)
                {
                    ProgressDialog.DoSetErrorTextSafe(
                       string.Format(ZaldeRel.Resources.Properties.Resources.DEVICE_NOTSupportetConfigStringLen,
                                                                        SUPPORTET_CONFIGSTRING_LEN,
                                                                        chaConfigDev.Length));
                    hasError = true;
                }
            }

            // Previous data stays untouched unless every step succeeded.
            if (!hasError)
            {
                //Daten Konvertieren
                //Kann nicht Thread Safe durchgeführt werden, da alle Werte
                //in Arrays, Structs, und Objekten liegen.

                if (NeedThreadAbort)
                {
                    thrRead.Abort();
                }

                ProgressDialog.DoIncrementNextSafe();


                Dev_Terminal_Typ = strTermTyp;
                Dev_Installed_Cards = strInstallCards;
                this.Dev_ConfigDevice = chaConfigDev;

                // Marks when and from where the current values came.
                Info_Date = DateTime.Now;
                this.Info_Source_Current = EFAParaSource.Device;
                // This must follow the assignments above, since it reads Dev_Terminal_Typ,
                // Dev_Installed_Cards and Dev_ConfigDevice.
                this.InitValuesFromDeviceChars();

                if (Device != null)
                {
                    // Lets the device refresh its measurement settings from the newly read
                    // parameters.
                    Device.InitMeasData(this);
                }

            }

            // Reached after both success and failure, so the dialog is always closed here.
            ProgressDialog.SetTransmitionState(false);
            ProgressDialog.DoEndSafe();

        }

        /// <summary>
        /// Daten zum Device schreiben
        /// 
        /// Der Konfigurationsstring wird mit dem Befehl RC gesendet.
        /// In der Entwicklerversion wird er anschliessend zur Kontrolle
        /// zurueckgelesen und verglichen.
        /// </summary>
        protected override void DoWriteToDevice()
        {
            new QUAREBEXComErrorStringProvider();

            //ProgressDialog bekommt fuenf Arbeitsschritte
            ProgressDialog.DoBeginSafe(0, 5);
            ProgressDialog.DoIncrementSafe(1);

            string strCommand;
            string strErrdata;

            if (Port.ErrorCode != EFAComEnumsError.NoError)
            {
                strErrdata = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, "Open");

                ProgressDialog.DoSetErrorTextSafe(strErrdata);
                ProgressDialog.SetTransmitionState(false);
                ProgressDialog.DoEndSafe();

                thrRead.Abort();
            }

            QUAREBEXTelegramm918X Tel = new QUAREBEXTelegramm918X();
            Tel.DeviceAddress = (byte)Device.DeviceAdress;

            strCommand = "RC";
            // Reading GetDevSendChars encodes the current object values into
            // Send_Dev_ConfigDevice.
            char[] chaSendConfig = GetDevSendChars;

            // The capacity adds 2 for the "RC" prefix, giving 536 characters for a 534-character
            // configuration.
            StringBuilder strBld = new StringBuilder(chaSendConfig.Length + 2);
            strBld.Append(strCommand);
            strBld.Append(chaSendConfig);
            Tel.CreateCommand(strBld.ToString());

            ProgressDialog.DoIncrementSafe(2);
            // A send failure is reported but does not stop the method; the read-back and
            // InitMeasData still run.
            if (!Port.ReadWrite(Tel) || (Tel.ErrorCode != EFAComEnumsError.NoError))
            {
                strErrdata = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, Tel);
                ProgressDialog.DoSetErrorTextSafe(strErrdata);
            }

            // Only the developer version reads the configuration back after a ten-second wait and
            // compares it with what was sent.
            if (AppProgSettings.IsEntwicklerVersion)
            {
                //Gesendete Konfiguration zur Kontrolle zuruecklesen
                ProgressDialog.DoIncrementSafe(3);
                Thread.Sleep(10000);

                Tel.CreateCommand("SC");
                if (!Port.ReadWrite(Tel) || (Tel.ErrorCode != EFAComEnumsError.NoError))
                {
                    strErrdata = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, Tel);
                    ProgressDialog.DoSetErrorTextSafe(strErrdata);
                }

                if (Tel.ResponseData != null && Tel.ResponseData.Length > 0)
                {
                    char[] chaReadConfig = Tel.ResponseData.ToCharArray();

                    // Contents are compared only when the lengths match; otherwise a single error
                    // with both lengths is reported.
                    if (chaReadConfig.Length != chaSendConfig.Length)
                    {
                        ProgressDialog.DoSetErrorTextSafe(
                            string.Format(ZaldeRel.Resources.Properties.Resources.SEND_Check_Len,
                                                                        chaSendConfig.Length,
                                                                        chaReadConfig.Length));
                    }
                    else
                    {
                        // Each differing position is reported separately with its index, the sent
                        // char and the read char.
                        for (int i = 0; i < chaSendConfig.Length; i++)
                        {
                            if (chaSendConfig[i] != chaReadConfig[i])
                            {
                                ProgressDialog.DoSetErrorTextSafe(
                                    string.Format(ZaldeRel.Resources.Properties.Resources.SEND_Check_Content,
                                        string.Format(" Adr {0} S {1} H {2} | ", i, chaSendConfig[i], chaReadConfig[i])));
                            }
                        }
                    }
                }
            }

            // Runs whether or not the send succeeded.
            if (Device != null)
            {
                Device.InitMeasData(this);
            }

            ProgressDialog.SetTransmitionState(false);
            ProgressDialog.DoEndSafe();
        }

        /// <summary>
        /// Die Werte aus dem Objektmodell werden in das Char Array
        /// Send_Dev_ConfigDevice konvertiert, welches zum Device gesendet wird.
        /// 
        /// Das Array hat die Laenge SUPPORTET_CONFIGSTRING_LEN und wird
        /// vor der Konvertierung vollstaendig mit '0' gefuellt.
        /// Die Adressen und Laengen der Werte sind in der
        /// Datendefinitionstabelle Data9180[] iDataPara spezifiziert.
        ///</summary>
        /// <returns></returns>
        public virtual bool SetValuesToDeviceChars()
        {

            // Allocated only once; later calls overwrite the same array.
            if (this.Send_Dev_ConfigDevice == null)
            {
                this.Send_Dev_ConfigDevice = new char[SUPPORTET_CONFIGSTRING_LEN];
            }

            //Alle Stellen mit '0' vorbelegen
            for (int i = 0; i < Send_Dev_ConfigDevice.Length; i++)
            {
                Send_Dev_ConfigDevice[i] = '0';
            }


            //Daten im Objektmodell in Device Chars konvertieren
            foreach (Data9180 data in iDataPara)
            {
                if (data is DataSignInt9180)
                {
                    SetSignIntToDeviceChars((DataSignInt9180)data);
                    continue;
                }

                if (data is DataInt9180)
                {
                    SetIntToDeviceChars((DataInt9180)data);
                    continue;
                }

                if (data is DataBool9180)
                {
                    SetBoolToDeviceChars((DataBool9180)data);
                    continue;
                }
            }

            return true;
        }


        /// <summary>
        /// Die vom Device empfangen Chars werden auf Basis ihrer Adressen
        /// und Laengen aus der Datendefinitionstabelle Data9180[] iDataPara
        /// in das Objektmodell interpretiert.
        /// </summary>
        /// <returns></returns>
        public virtual bool InitValuesFromDeviceChars()
        {
            // Copies the terminal type and installed cards into the designer fields before the
            // table is decoded.
            StringBuilder strBld = new StringBuilder(Dev_Terminal_Typ.Length);

            strBld.Append(Dev_Terminal_Typ);
            this.BOX_Terminal_Typ = strBld.ToString();

            strBld = new StringBuilder(Dev_Installed_Cards.Length);

            strBld.Append(Dev_Installed_Cards);
            this.BOX_Installed_Cards = strBld.ToString();

            foreach (Data9180 data in iDataPara)
            {

                // Each entry's Value is overwritten from Dev_ConfigDevice at its Adress and Len; a
                // bool entry uses only its address.
                if (data is DataSignInt9180)
                {
                    ((DataSignInt9180)data).Value = GetSignIntFromDeviceChars(data.Adress, data.Len);
                    continue;
                }

                if (data is DataInt9180)
                {
                    ((DataInt9180)data).Value = GetIntFromDeviceChars(data.Adress, data.Len);
                    continue;
                }

                if (data is DataBool9180)
                {
                    ((DataBool9180)data).Value = GetBoolFromDeviceChars(data.Adress);
                    continue;
                }
            }

            return true;
        }

        #endregion

        public override DataTable GetDataTableForPrint()
        {
            throw new System.NotImplementedException("GetDataTableForPrint()");
        }



        internal const char DEVICECHAR_MINUS = ':';
        internal const char DEVICECHAR_PLUS = '0';
        internal const int DECIMAPLACE_DELAY = 1;
        internal const int DECIMAPLACE_INTEGRATORFACOT = 3;

        /// <summary>
        /// The upper bound 9999.9 has one decimal place, which matches DECIMAPLACE_DELAY = 1.
        /// </summary>
        internal static readonly decimal DECIMAVALUE_DELAY_MIN = decimal.Zero;
        internal static readonly decimal DECIMAVALUE_DELAY_MAX = 9999.9M;
    }
}
