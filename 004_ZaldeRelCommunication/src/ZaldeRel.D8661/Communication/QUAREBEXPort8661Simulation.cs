/*
 * Simulates an 8661 device port without hardware. Open and Close only track an in-memory flag, and
 * measurement reads return random whole numbers from 1 to 4. Configuration properties return fixed
 * values and discard writes. The settings-based constructor unpacks the settings into the full
 * constructor. The full constructor hands them to the base, takes CommName from the first word of
 * the friendly name, and forwards baud rate and data format through OnlineSettingsUpdate. CommName
 * then appears in Serial, GeraeteName and GeraeteBeschreibung.
 */
using System;

using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;

 
namespace ZaldeRel.D8661.Communication
{
    /// <seealso cref="ZaldeRel.Contracts.IFAComPort"/>
    /// <remarks>
    /// Die Klasse dient zum simulierten Kommunizieren über
    /// </remarks> 
    public class QUAREBEXPort8661Simulation : QUAREBEXPort8661
    {


        
        #region Felder

        /// <summary>
        /// Stands in for a real port state; IsOpen reports it, Open sets it, and Close clears it.
        /// </summary>
        private bool _simuPortIsOpen;

        /// <summary>
        /// Set by SpomStart and cleared by SpomStop; nothing shown here reads it.
        /// </summary>
        private bool _isSopm;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Instantiiert ein Objekt vom Type QUAREBEXPort8661Simulation.
        /// </summary>
        /// <param name="settings">IFAComPortSettings.</param>
        /// <param name="isComLogger">_isComLogger.</param>
        public QUAREBEXPort8661Simulation(Contracts.IFAComInterfaceSettings settings, bool isComLogger)
            : this((EFAComEnumsTyp)settings.Typ, (EFAComEnumsMode)settings.Mode, settings.Name, settings.BaudRate,
                    (EFAComEnumsDataFormat)settings.Para, isComLogger)
        {
        }

        /// <summary>    
        /// Initialisiert eine neue Instanz der Device-Klasse.
        /// Der Benutzer wird einen UserDevicePort über den Konstruktor von Device holen.
        /// </summary>
        /// <param name="typ">der RelatedDeviceType: USB, Netzwek, Seriell, etc.</param>
        /// <param name="mode">Mode ist aus EFAComEnumsMode</param>
        /// <param name="friendlyName">FriendlyName ist der FriendlyName</param>
        /// <param name="baudrate">BuadRate is der Buadrate</param>
        /// <param name="dataFormat">DataFormat enthält das Protokoll (das DataFormat)</param>
        /// <param name="isComLogger">Wenn true, wird das COM gelogt im Outputfenster, sonst nicht.</param>
        public QUAREBEXPort8661Simulation(EFAComEnumsTyp typ, EFAComEnumsMode mode, string friendlyName, int baudrate,
                                                EFAComEnumsDataFormat dataFormat, bool isComLogger)
            : base(typ, mode, friendlyName, baudrate, dataFormat, isComLogger)
        {
            // Keeps the text before the first space, so "COM3 (USB)" gives "COM3". A name without
            // spaces is kept whole, and a null name throws here.
            CommName = friendlyName.Split(' ')[0];

            #region Die token in data müssen die gleichen sein wie in die parameter von QUAREBEXPort8661OnlineSettingsUpdateEventArgs

            // The order baudrate, then dataFormat, is positional, and both values are boxed into
            // the object array.
            var data = new object[]
                {
                    baudrate,
                    dataFormat
                };
            // Runs after CommName is set, so anything it triggers can already see the derived
            // name.
            OnlineSettingsUpdate(data);
            #endregion
        }
        /// <summary>
        /// The seed is the millisecond part of the clock, so it is always between 0 and 999.
        /// </summary>
        private Random _rnd = new Random(DateTime.Now.Millisecond);
        #endregion

        #region Properties
        public override bool IsOpen => _simuPortIsOpen;

        #endregion

        #region Öffentliche Methoden
        public override bool Open()
        {
            // Runs before the open check, so even a call on an already open port resets the
            // status.
            ResetStatus();
            // An already open port reports success without looking at _ErrorCode.
            if (IsOpen)
                return true;

            _simuPortIsOpen = true;

            // On a first open, the flag is set even when this returns false; the result reflects
            // _ErrorCode as it stands after ResetStatus.
            return _ErrorCode == EFAComEnumsError.ECE_NoError;
        }

        public override bool Close()
        {
            // Needs no prior Open, so repeated calls are harmless and always report success.
            _simuPortIsOpen = false;

            return true;
        }

        /// <summary>
        /// Callers cannot send telegrams through the simulation; any call throws.
        /// </summary>
        public override bool ReadWrite(Contracts.IFADeviceComTelegramm telegramm)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region Serial Protokoll Methoden
        /// <summary>
        /// Next(1, 5) excludes the upper bound, so each of the five values is 1, 2, 3 or 4. A new
        /// array is built on every read.
        /// </summary>
        public override float[] GetValuesNormal => new float[] { _rnd.Next(1, 5), _rnd.Next(1, 5), _rnd.Next(1, 5), _rnd.Next(1, 5), _rnd.Next(1, 5)  };

        public override void GetSpomValues(ref float[] drehM, ref float[] drehZ, ref float[] drehW, ref float[] leistung, ref float[] increment)
        {
            // Every array passed in must have at least one element, or index 0 throws. The arrays
            // keep their references because only elements are written.
            for (int n = 0; n < 10; n++)
            {
                drehM[0] = _rnd.Next(1, 5);
                drehZ[0] = _rnd.Next(1, 5);
                drehW[0] = _rnd.Next(1, 5);
                leistung[0] = _rnd.Next(1, 5);
                increment[0] = _rnd.Next(1, 5);
            }
        }

        /// <summary>
        /// Ignores every argument and reports 1 whatever is passed.
        /// </summary>
        public override int SetEnza(float conFacTorque, float conFacSpeed, float conFacAngle, float conFacPower, string unitTorque,
                                    string unitSpeed, string unitAngle, string unitPower, int decPlaceTorque, int decPlaceSpeed,
                                    int decPlaceAngle, int decPlacePower)
        {
            return 1;
        }

        /// <summary>
        /// Like SetEnza, accepts any limits and returns 1 without storing them.
        /// </summary>
        public override int SetEnzb(float limit1, float limit2, float limit3, float limit4, int limitRelation1, int limitRelation2,
                                    int limitRelation3, int limitRelation4, int limitModus1, int limitModus2, int limitModus3, int limitModus4)
        {
            return 1;
        }
        #endregion

        #region 5 Bytes Protokoll Methoden
        /// <summary>
        /// This and the following setters discard the value: setting Average to 10 still reads back
        /// 1.
        /// </summary>
        public override int Average { get => 1; set { } }

        public override int DecimalplaceTorque { get => 3; set { } }

        public override int Decimalplace_Speed

        {
            get => 3;
            set { }
        }

        public override int DecimalplaceAngel { get => 3; set { } }

        public override int Decimalplace_Power { get => 3; set { } }

        /// <summary>
        /// Unit names are fixed placeholder strings, not real units.
        /// </summary>
        public override string Unit_Torque { get => "UTorque"; set { } }

        public override string Unit_Speed { get => "USpeed"; set { } }

        public override string Unit_Angle { get => "UAngle"; set { } }

        public override string Unit_Power { get => "UPower"; set { } }

        /// <summary>
        /// All four conversion factors read as 2 whatever is set.
        /// </summary>
        public override float ConversionFactorTorque { get => 2f; set { } }

        public override float ConversionFactorSpeed { get => 2f; set { } }

        public override float ConversionFactorAngle { get => 2f; set { } }

        public override float ConversionFactorPower { get => 2f; set { } }

        /// <summary>
        /// The limits read as 0, 1, 2 and 3, so each differs from the next by 1.
        /// </summary>
        public override float Limit_1 { get => 0f; set { } }

        public override float Limit_2 { get => 1f; set { } }

        public override float Limit_3 { get => 2f; set { } }

        public override float Limit_4 { get => 3f; set { } }

        public override int RelationLimit_1 { get => 1; set { } }

        public override int RelationLimit_2 { get => 1; set { } }

        public override int RelationLimit_3 { get => 1; set { } }

        public override int RelationLimit_4 { get => 1; set { } }

        public override int TypeOfLimit_1 { get => 1; set { } }

        public override int TypeOfLimit_2 { get => 1; set { } }

        public override int TypeOfLimit_3 { get => 1; set { } }

        public override int TypeOfLimit_4 { get => 1; set { } }

        /// <summary>
        /// With CommName "COM3" this gives "DummyCOM3".
        /// </summary>
        public override string Serial => "Dummy" + CommName;
        #endregion

        #region ENZP Protokoll Methoden

        public override float Spreizung => 1f;        

        public override int Messbereich { get => 5; set { } }

        /// <summary>
        /// A fixed count, independent of Messbereich or Spreizung.
        /// </summary>
        public override int AnzahlStricheAufStrichscheibe => 1024;

        #endregion

        #region Serial Protokoll - SPOM Methoden
        public override bool SpomStart()
        {
            // Returns the new flag state, so true here signals started rather than a checked
            // success.
            _isSopm = true;
            return _isSopm;
        }

        public override bool SpomStop()
        {
            // Returns false because the flag was just cleared; false here does not mean failure.
            _isSopm = false;
            return _isSopm;
        }

        #endregion
        
        public override string SensorType => "Simu 8661";

        public override IntegrierteOptionen8661 IntegratedOptions => IntegrierteOptionen8661.Mehrkanal;

        public override KommOptionen8661 KommOptions => KommOptionen8661.USB;

        public override int KommunikationZaehler => 1;

        public override int SpezielleSoftwareOption1 => 0;

        public override int SpezielleSoftwareOption2 => 0;

        /// <summary>
        /// Evaluated on every read, so two reads return different times.
        /// </summary>
        public override DateTime CalibrationDate => DateTime.Now;

        public override string FirmwareVersion => "Simu";

        public override string GeraeteName
        {
            // Built from CommName on each read; with "COM3" it reads "Simu COM3", and
            // GeraeteBeschreibung returns the same text.
            get => "Simu " + CommName;
            set { }
        }

        public override string GeraeteBeschreibung
        {
            get => "Simu " + CommName;
            set { }
        }

        public override float MesbereichEnde { get => 10f; set { } }

        public override string DllVersion => "";

        public override string DllHerstellerInfo => "";

        public override DateTime DllHerstelleDatum => DateTime.Now;

        #region DLL-Fehlermethoden
        
        /// <summary>
        /// Translates a numeric error code into the contracts error enum by casting it to
        /// Dll8661Error and matching each named member.
        /// </summary>
        private EFAComEnumsError Get8661ErrorCode(int dllError)
        {
            switch ((Dll8661Error)dllError)
            {
                case Dll8661Error.BCC_M_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_DeviceRequestSend;

                case Dll8661Error.BCC_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_DeviceAnswerRecieve;

                case Dll8661Error.FUNCTION_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_Function;

                case Dll8661Error.GET_COM_STATE_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_PortGet;

                case Dll8661Error.INVALID_PORT_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_InvalidPort;

                case Dll8661Error.PARAM1_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_InvalidParameter1;

                case Dll8661Error.PARAM2_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_InvalidParameter2;

                case Dll8661Error.PARAM3_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_InvalidParameter3;

                case Dll8661Error.PORT_NO_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_PortNumber;

                case Dll8661Error.READ_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_Read;

                case Dll8661Error.RECEIVE_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_Recieve;

                case Dll8661Error.SET_COM_STATE_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_PortSet;

                case Dll8661Error.TIMEOUT_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_Timeout;

                case Dll8661Error.WRITE_COMPLETE_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_WriteComplete;

                case Dll8661Error.WRITE_ERROR:
                    return EFAComEnumsError.ECE_ErrorCommunication_Write;
            }
            // Any code that matches no case, including values outside the enum, maps to
            // ECE_ErrorUnknown.
            return EFAComEnumsError.ECE_ErrorUnknown;
        }
        #endregion
    }//End class QUAREBEXPort8661Simulation
}//End namespace ZaldeRel.D8661.Communication
