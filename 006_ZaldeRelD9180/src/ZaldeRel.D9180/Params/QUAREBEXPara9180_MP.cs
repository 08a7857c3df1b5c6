/*
 * Holds and transfers the parameters of a terminal with eight sensor channels, keeping one
 * Para_9180_MP_Parameter per channel in SensorParameter and a separate one, MeasParameter, for
 * measurement display. DoReadFromDevice sends "TT", "NB" and "SM1" to "SM8" over the port, checks
 * the terminal type prefix and the 542-character length of each config string, and only when every
 * step succeeded stores the results and rebuilds all channel objects through
 * InitValuesFromDeviceChars. DoWriteToDevice sends each channel's send characters behind "RM1" to
 * "RM8", unless the terminal reports exactly "MP200". Save and Load mirror the channels into ini
 * sections "SENSOR1" to "SENSOR8" plus a CRC value, and GetDataTableForPrint turns every channel
 * into a block of report rows. InitMeasData fills MeasParameter, and the Meas* property overrides
 * read their values from it.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;

using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;

using ZaldeRel.Bases.Parameter;
using ZaldeRel.Bases.Communication;

using ZaldeRel.Resources.Properties;
using ZaldeRel.Resources;

using ZaldeRel.D9180.Communikation;
using ZaldeRel.Bases.Ini;
using ZaldeRel.Bases.Print;

namespace ZaldeRel.D9180.Params
{
	using Resources = ZaldeRel.Resources.Properties.Resources;

	/// <summary>
	/// Specialises QUAREBEXPara9180Base for a terminal whose reported type must start with "MP". It
	/// overrides the base's device read and write, ini persistence, report and measurement hooks so
	/// that each works on eight channel parameter sets instead of a single one.
	/// </summary>
	public class QUAREBEXPara9180_MP : QUAREBEXPara9180Base
	{
		/// <summary>
		/// Sets the supported type and the expected config length before anything else can read
		/// them. It also fills every SensorParameter slot with a fresh object, so Save, Load, the
		/// report and the write loop can index all eight channels even before any device read has
		/// happened.
		/// </summary>
		public QUAREBEXPara9180_MP(IFAComPort port, IFADevice device)
			: base(port, device)
		{
			// DoReadFromDevice tests this value with StartsWith, so a reported type of "MP200" or
			// "MP" passes the read check, while "XY" is rejected.
			this.SUPPORTET_TERMINAL_TYP = "MP";
			// Each per-channel string returned by "SM1" to "SM8" must have exactly this many
			// characters, otherwise the read reports a length error and nothing is stored.
			this.SUPPORTET_CONFIGSTRING_LEN = 542;
			// Shown until a successful read, when InitValuesFromDeviceChars replaces it with the
			// type string the terminal actually reported.
			this.BOX_Terminal_Typ = SUPPORTET_TERMINAL_TYP;

			for (int i = 0; i < SENSORENANZAHL; ++i)
			{
				// These placeholder objects hold default values only; a successful read or a Load
				// overwrites them.
				SensorParameter[i] = new Para_9180_MP_Parameter(null, null);
			}
		}

		/// <summary>
		/// Number of channels. It sizes both arrays and bounds every per-channel loop. Commands and
		/// ini sections count from 1 to this value, while array indexes count from 0 to this value
		/// minus one.
		/// </summary>
		internal const int SENSORENANZAHL = 8;

		/// <summary>
		/// One character array per channel, assigned only at the end of a fully successful
		/// DoReadFromDevice. InitValuesFromDeviceChars indexes it, so a successful read must have
		/// set it before that method is called.
		/// </summary>
		internal char[][] Dev_ConfigDeviceMulti;			//Load Config Text for Device


		/// <summary>
		/// Kept apart from the channel objects. Only InitMeasData fills it, and every Meas*
		/// property override reads from it.
		/// </summary>
		internal Para_9180_MP_Parameter MeasParameter = new Para_9180_MP_Parameter(null, null);
		/// <summary>
		/// Index 0 holds channel 1. InitValuesFromDeviceChars replaces the objects here, while Load
		/// fills the existing objects in place.
		/// </summary>
		internal Para_9180_MP_Parameter[] SensorParameter = new Para_9180_MP_Parameter[SENSORENANZAHL];

		#region Device Kommunikation


        /// <summary>
        /// Runs the read sequence with one shared error flag. A failing command is reported and
        /// marks the flag, but later commands still run, so the user sees every problem at once.
        /// Results are gathered in locals and copied into the object only when the flag is still
        /// clear, so a failed read leaves the previously held parameters untouched. Between steps,
        /// NeedThreadAbort is polled so that thrRead can be stopped at command boundaries.
        /// </summary>
        protected override void DoReadFromDevice()
        {
            ProgressDialog.DoBeginSafe(0, 10);
            bool error = false;
            string msg;

            // Both start empty so that a failed command never leaves them null; the type check
            // below skips empty strings.
            string sDev_Terminal_Typ = string.Empty;
            string sDev_Installed_Cards = string.Empty;

            // This local array hides the field of the same name on purpose. Responses collect here
            // and reach the field only in the success branch.
            char[][] Dev_ConfigDeviceMulti = new char[SENSORENANZAHL][]; //Load Config Text for Device

            new QUAREBEXComErrorStringProvider();
            ProgressDialog.DoIncrementNextSafe();
            
            // A single telegram is reused for every command. CreateCommand replaces the command
            // text, and ResponseData is read right after each ReadWrite, before the next command
            // overwrites it.
            QUAREBEXTelegramm918X di = new QUAREBEXTelegramm918X();

            //Adresse
            di.DeviceAddress = (byte)Device.DeviceAdress;

            #region DeviceOpen

            // A port that already carries an error from opening is reported with the "Open"
            // context. The progress dialog is closed before thrRead is aborted, so the dialog does
            // not stay open.
            if (Port.ErrorCode != Contracts.Enums.EFAComEnumsError.None)
            {
                msg = Bases.Communication.QUAREBEXComErrorStringProvider.GetErrorString(this.Port, "Open");
                ProgressDialog.DoSetErrorTextSafe(msg);
                error = true;

                ProgressDialog.SetTransmitionState(false);
                ProgressDialog.DoEndSafe();

                thrRead.Abort();
            }
            #endregion

            #region Read Sensor Terminal Type

            // The response to this command becomes the terminal type that is later checked against
            // SUPPORTET_TERMINAL_TYP.
            di.CreateCommand("TT");

            // Two kinds of failure are treated alike: ReadWrite returning false, or the telegram
            // carrying an error code. Either one is reported through the error-string provider
            // with the telegram and sets the error flag.
            if (!(Port.ReadWrite(di) && di.ErrorCode == Contracts.Enums.EFAComEnumsError.None))
            {
                msg = Bases.Communication.QUAREBEXComErrorStringProvider.GetErrorString(this.Port, di);
                ProgressDialog.DoSetErrorTextSafe(msg);
                error = true;
            }
            // The response is taken even after a failure; the later type check only rejects a
            // non-empty response that does not match.
            sDev_Terminal_Typ = di.ResponseData;
			if(NeedThreadAbort)  thrRead.Abort();
			// A 10 ms pause separates consecutive telegrams during reading.
			System.Threading.Thread.Sleep(10);
			ProgressDialog.DoIncrementNextSafe();
			
			#endregion

			#region Read Sensor Cards, insert eventual

            // The response is stored as the installed-cards string; nothing in this method
            // validates it.
            di.CreateCommand("NB");

            if (!(Port.ReadWrite(di) && di.ErrorCode == Contracts.Enums.EFAComEnumsError.None))
            {
                msg = Bases.Communication.QUAREBEXComErrorStringProvider.GetErrorString(this.Port, di);
                ProgressDialog.DoSetErrorTextSafe(msg);
                error = true;
            }
            // Like the terminal type, this is kept in a local and only committed in the success
            // branch.
            sDev_Installed_Cards = di.ResponseData;
			if (NeedThreadAbort)  thrRead.Abort();

			System.Threading.Thread.Sleep(10);
			ProgressDialog.DoIncrementNextSafe();
			#endregion

			#region Read Sensor Config String
			// Sends "SM1" to "SM8"; the command number is the array index plus one, so index 0
			// sends "SM1".
			for (int i = 0; i < SENSORENANZAHL; i++)
			{
				//Terminal einlesen
				di.CreateCommand("SM" + (i + 1));

				if (!(Port.ReadWrite(di) && di.ErrorCode == Contracts.Enums.EFAComEnumsError.None))
				{
					msg = Bases.Communication.QUAREBEXComErrorStringProvider.GetErrorString(this.Port, di);
                    ProgressDialog.DoSetErrorTextSafe(msg);
                    error = true;
				}
				// Only a non-empty response is stored. A null or empty one leaves the slot null,
				// and the length check below counts a null slot as length 0.
				if (di.ResponseData != null && di.ResponseData.Length > 0)
					Dev_ConfigDeviceMulti[i] = di.ResponseData.ToCharArray();
				
				if (NeedThreadAbort)  thrRead.Abort();

                ProgressDialog.DoIncrementNextSafe();
			}
			#endregion

			#region Check TerminalTyp and ConfigStringLen
			// The check is skipped when the type response is null or empty. "MP200" passes because
			// it starts with "MP", whereas "XY1" sets the error flag and shows the
			// unsupported-type message containing "XY1".
			if (
					sDev_Terminal_Typ != null
				&& sDev_Terminal_Typ.Length > 0
				&& !sDev_Terminal_Typ.StartsWith(this.SUPPORTET_TERMINAL_TYP)
				)
			{
                ProgressDialog.DoSetErrorTextSafe(String.Format(
                    ZaldeRel.Resources.Properties.Resources.DEVICE_NOTSupportetTerminalTyp,
                    sDev_Terminal_Typ));
                error = true;
			}

			if (NeedThreadAbort)  thrRead.Abort();
			ProgressDialog.DoIncrementNextSafe();

			// Lengths are checked only when channel 1 returned data. If it did, every slot must
			// hold exactly 542 characters. For example, a slot of 541 characters produces the
			// message with 542 and 541, and a null slot produces it with 542 and 0.
			if (Dev_ConfigDeviceMulti[0] != null)
			{
				for (int i = 0; i < SENSORENANZAHL; i++)
				{
					if (Dev_ConfigDeviceMulti[i] == null || Dev_ConfigDeviceMulti[i].Length != this.SUPPORTET_CONFIGSTRING_LEN)
					{
						ProgressDialog.DoSetErrorTextSafe(String.Format(
                            ZaldeRel.Resources.Properties.Resources.DEVICE_NOTSupportetConfigStringLen,
							this.SUPPORTET_CONFIGSTRING_LEN,
							Dev_ConfigDeviceMulti[i] == null ? 0 : Dev_ConfigDeviceMulti[i].Length
							));
                        error = true;
					}
				}
			}
			#endregion

			#region no Error / CheckOK
			// Falls alles OK war
			if (!error)
			{
				// This branch is reached only when no command failed and both checks passed.
				if (NeedThreadAbort)  thrRead.Abort();
                ProgressDialog.DoIncrementNextSafe();

				//Defaults übergeben
				this.Dev_Terminal_Typ = sDev_Terminal_Typ;
				// The locals are copied into the fields here; before this point the object still
				// holds its earlier state.
				this.Dev_Installed_Cards = sDev_Installed_Cards;
				// The field has to be assigned before InitValuesFromDeviceChars, because that
				// method rebuilds the channels from the field and not from the local.
				this.Dev_ConfigDeviceMulti = Dev_ConfigDeviceMulti;

				// Recording Device as the source makes GetDataTableForPrint add the terminal-type
				// row.
				this.Info_Date = DateTime.Now;
				this.Info_Source_Current = EFAParaSource.Device;

				// Rebuilds all channel objects from the new strings first, then passes this object
				// to the device's InitMeasData.
				InitValuesFromDeviceChars();
				if (this.Device != null) this.Device.InitMeasData(this);
			}
            // Runs on both success and error, so the progress dialog is always closed at the end
            // of a read.
            ProgressDialog.SetTransmitionState(false);
            ProgressDialog.DoEndSafe();

            #endregion
        }

        /// <summary>
        /// Writes all eight channels in order. There is no error flag here: a failed telegram is
        /// reported and the loop moves on to the next channel. Before writing, it reads the
        /// terminal type, because one exact type string stops the whole write.
        /// </summary>
        protected override void DoWriteToDevice()
        {
            ProgressDialog.DoBeginSafe(0, 10);
            ProgressDialog.DoIncrementNextSafe();
            
            string msg;

            #region DeviceOpen

            // Same open-error handling as in the read: the error is reported, the progress dialog
            // is closed, and then thrRead is aborted.
            if (Port.ErrorCode != Contracts.Enums.EFAComEnumsError.None)
            {
                msg = Bases.Communication.QUAREBEXComErrorStringProvider.GetErrorString(this.Port, "Open");
                ProgressDialog.DoSetErrorTextSafe(msg);

                ProgressDialog.SetTransmitionState(false);
                ProgressDialog.DoEndSafe();

                thrRead.Abort();
            }
            #endregion

            QUAREBEXTelegramm918X di = new QUAREBEXTelegramm918X();
            di.DeviceAddress = (byte)Device.DeviceAdress;

            // Holds the current channel's send characters; it is replaced on every loop pass.
            char[] sendCharField = null;

            #region Read Device type
            // Reads the terminal type again from the terminal itself, because the write decision
            // must not depend on what was loaded from a file.
            di.CreateCommand("TT");
            if (!(Port.ReadWrite(di) && di.ErrorCode == Contracts.Enums.EFAComEnumsError.None))
            {
                msg = Bases.Communication.QUAREBEXComErrorStringProvider.GetErrorString(this.Port, di);
                ProgressDialog.DoSetErrorTextSafe(msg);
            }

            // Only an exact "MP200" response stops the write. A response such as "MP" or "MP300"
            // goes on to the send loop. The dialog is closed before returning, so no channel
            // receives any data in this case.
            if (di.ResponseData == "MP200")
            {
                ProgressDialog.DoSetErrorTextSafe(Resources.DEVICE_9180MP200_SEND_ERR);

                ProgressDialog.SetTransmitionState(false);
                ProgressDialog.DoEndSafe();
                return;
            }
            #endregion

            #region Send Parameter to Devices
            // For each channel, the command is "RM" followed by the channel number and then that
            // channel's send characters, so index 2 sends "RM3" followed by its characters.
            for (int sensor = 0; sensor < SENSORENANZAHL; sensor++)
			{
                if (NeedThreadAbort) thrRead.Abort();
                
				//Anfangscode setzen
				string Anfangscode = "RM" + (sensor + 1).ToString();

				//Sendecharfeld holen
				sendCharField = SensorParameter[sensor].GetDevSendChars;

				// StringBuilder.Append(char[]) appends the characters themselves, so the command
				// text is the prefix joined directly to the data, with no separator.
				StringBuilder sb = new StringBuilder(sendCharField.Length + 2);
				sb.Append(Anfangscode);
				sb.Append(sendCharField);

				// The full prefixed string becomes the telegram's command for this channel.
				di.CreateCommand(sb.ToString());
                ProgressDialog.DoIncrementNextSafe();

				// A failure is only reported; the remaining channels are still written.
				if (!(Port.ReadWrite(di) && di.ErrorCode == EFAComEnumsError.None))
				{
					//Bei Fehler beenden
					msg = QUAREBEXComErrorStringProvider.GetErrorString(this.Port, di);
                    ProgressDialog.DoSetErrorTextSafe(msg);
				}
				if (NeedThreadAbort) thrRead.Abort();

				// A 100 ms pause follows each channel write, ten times the pause used between read
				// telegrams.
				System.Threading.Thread.Sleep(100);
			}
            #endregion

            // Clears the device's IsMeasOnlineDataFromDevice flag once all channel writes have
            // been attempted.
            if (Device != null) Device.IsMeasOnlineDataFromDevice = false;

            // The dialog is closed after the loop, whether or not any telegram failed.
            ProgressDialog.SetTransmitionState(false);
            ProgressDialog.DoEndSafe();
        }
        #endregion  //Device Kommunikation


		/// <summary>
		/// Throws away the current channel objects and makes a new one per channel. Each new object
		/// receives its slice of Dev_ConfigDeviceMulti and parses it itself. Edits made to the old
		/// objects are lost. BOX_Terminal_Typ then takes the reported type. The method always
		/// returns true.
		/// </summary>
		public virtual bool InitValuesFromDeviceChars()
		{
			for (int sensor = 0; sensor < SENSORENANZAHL; sensor++)
			{
				SensorParameter[sensor] = new Para_9180_MP_Parameter(null, null);
				SensorParameter[sensor].Dev_ConfigDevice = Dev_ConfigDeviceMulti[sensor];
				SensorParameter[sensor].InitValuesFromDeviceChars();
			}
			BOX_Terminal_Typ = this.Dev_Terminal_Typ;
			return true;
		}


		/// <summary>
		/// Writes this object's own values without a section prefix, then each channel under
		/// "SENSOR1" to "SENSOR8". The CRC is taken from the ini only after every section has been
		/// written and is stored under SECURITY32 / SECVALUE. The method always returns true.
		/// </summary>
		public override bool Save(string DateiName)
		{
			#region Speichern als Ini File
			QUAREBEXIni ini = new QUAREBEXIni(DateiName, this.ParameterIdent);
			ini.PersistiereToIni(this,"");
			for (int sensor = 0; sensor < SENSORENANZAHL; sensor++)
			{
				ini.PersistiereToIni(this.SensorParameter[sensor], "SENSOR" + (sensor + 1));
			}
			int CRC = ini.GetCRC();
			ini.WriteValue("SECURITY32", "SECVALUE", CRC.ToString());
			#endregion

			return true;
		}


		/// <summary>
		/// Reads the same sections in the same order that Save writes them, filling the existing
		/// channel objects. BeginInit and EndInit bracket all the changes. Afterwards the source is
		/// set to Folder, Info_CRC gets the ini's CRC state, and FileName is set to the given path.
		/// The method always returns true.
		/// </summary>
		public override bool Load(string DateiNamePfad)
		{
			#region Laden aus Ini File
			this.BeginInit();

			QUAREBEXIni ini = new QUAREBEXIni(DateiNamePfad, this.ParameterIdent);
			ini.InitFromIni(this,"");
			for (int sensor = 0; sensor < SENSORENANZAHL; sensor++)
			{
				ini.InitFromIni(this.SensorParameter[sensor], "SENSOR" + (sensor + 1));
			}
			#endregion

			this.Info_Source_Current = EFAParaSource.Folder;
			this.Info_CRC = ini.GetCRCState();

			this.FileName = DateiNamePfad;
			this.EndInit();

			return true;
		}


		/// <summary>
		/// Builds the report through the print helper: header rows first, then one block per
		/// channel, opened by AddBlock with the channel number. AddKategorieParameter calls pass a
		/// section title along with the label, and AddParameter calls pass only a label and a
		/// value.
		/// </summary>
		public override DataTable GetDataTableForPrint()
		{
			QUAREBEXPrintDeviceParameterHelper msg = new QUAREBEXPrintDeviceParameterHelper(this, "Info");

			// The terminal-type row appears only when the parameters came from a device read,
			// because only that path sets the source to Device.
			if (this.Info_Source_Current == Contracts.Enums.EFAParaSource.Device)
				msg.AddKategorieParameter(
                    DEVICETYP + " " + Resources.GeraeteInfo,
                    Resources.Softwareversion,
					this.BOX_Terminal_Typ
					);

			// Name and description rows are added only when they are not null.
			if (this.Info_Name != null)
				msg.AddParameter(Resources.Geraetebezeichnung, this.Info_Name);

			if (this.Info_Description != null)
				msg.AddParameter(Resources.ReportBeschreibungParameter, this.Info_Description);

			#region Sensor 1 bis 8
			for (int sensor = 0; sensor < SENSORENANZAHL; sensor++)
			{
				Para_9180_MP_Parameter SParam = this.SensorParameter[sensor];
				string value;
				// Indexed directly by Disp_Round, so a value of 3 prints "010" and 0 prints "001".
				string[] displayRound = new string[] { "001", "002", "005", "010", "020", "050", "100" };

				int sensornr = sensor + 1;
				// Decimal count used for the volume dimensions printed further down.
				int VolumenDezimalstellen = SParam.Disp_Decimalpoint.Value;
				int DezimalstellenProzessInput;

				// Decimal count for process values: the display decimal point when VOL_Shape is 0,
				// otherwise VOL_Decimalpoint. For example, shape 2 with VOL_Decimalpoint 1 prints
				// linearisation outputs, setpoints and analog limits with 1 decimal.
				if (SParam.VOL_Shape.Value == 0)
					DezimalstellenProzessInput = SParam.Disp_Decimalpoint.Value;
				else
					DezimalstellenProzessInput = SParam.VOL_Decimalpoint.Value;

				//Inputs
				switch (SParam.Input_Type.Value)
				{
					// Values 1 to 4 name specific input types; 0 and any other value print the
					// process-input label.
					case 1: value = Resources.PARA9180_Input_rb_Typ_Load; break;
					case 2: value = Resources.PARA9180_Input_rb_Typ_PT100; break;
					case 3: value = Resources.PARA9180_Input_rb_Typ_Thermo; break;
					case 4: value = Resources.PARA9180_Input_rb_Typ_Pot; break;
					default: value = Resources.PARA9180_Input_rb_Typ_Process; break;
				}
				msg.AddBlock(
                    String.Format(Resources.PARA9180_Sensorblock, sensornr),
                    Resources.PARA9180_Input_tp,
                    Resources.PARA9180_Input_gb_Typ, value);

				// Detail rows depend on the input type. Types 0 to 3 each add their own rows, and
				// type 4 adds none.
				if (SParam.Input_Type.Value == 0)
				{
					// Input_Process true means current. Input_Process_Range then picks 20 mA or 1
					// mA for current, or 10 V or 1 V for voltage.
					if (SParam.Input_Process.Value) value = Resources.PARA9180_Input_rb_Typ_Process_Input_Amper;
					else value = Resources.PARA9180_Input_rb_Typ_Process_Input_Volt;
					msg.AddParameter(Resources.PARA9180_Input_gb_Typ_Process_Input, value);

					if (SParam.Input_Process.Value)
					{
						if (SParam.Input_Process_Range.Value) value = Resources.PARA9180_Input_rb_Typ_Process_Range_20_MA;
						else value = Resources.PARA9180_Input_rb_Typ_Process_Range_1_MA;
					}
					else
					{
						if (SParam.Input_Process_Range.Value) value = Resources.PARA9180_Input_rb_Typ_Process_Range_10_V;
						else value = Resources.PARA9180_Input_rb_Typ_Process_Range_1_V;
					}
					msg.AddParameter(Resources.PARA9180_Input_gb_Typ_Process_Range, value);

					// Input_Excitation true prints the 10 supply label; false prints the 24 supply
					// label.
					if (SParam.Input_Excitation.Value) value = Resources.PARA9180_Input_rb_Typ_Process_Supply_10;
					else value = Resources.PARA9180_Input_rb_Typ_Process_Supply_24;
					msg.AddParameter(Resources.PARA9180_Input_gb_Typ_Process_Supply, value);
				}
				else if (SParam.Input_Type.Value == 1)
				{
					// Input_Load values 3, 2 and 1 map to 15, 30 and 60; any other value prints
					// the 300 label.
					if (SParam.Input_Load.Value == 3) value = Resources.PARA9180_Input_rb_Typ_Load_15;
					else if (SParam.Input_Load.Value == 2) value = Resources.PARA9180_Input_rb_Typ_Load_30;
					else if (SParam.Input_Load.Value == 1) value = Resources.PARA9180_Input_rb_Typ_Load_60;
					else value = Resources.PARA9180_Input_rb_Typ_Load_300;
					msg.AddParameter(Resources.PARA9180_Input_gb_Typ_Load, value);
				}
				else if (SParam.Input_Type.Value == 2)
				{
					// Input_Pt true prints Fahrenheit, false prints Celsius.
					if (SParam.Input_Pt.Value) value = Resources.PARA9180_Input_rb_Typ_PT100_Scale_F;
					else value = Resources.PARA9180_Input_rb_Typ_PT100_Scale_C;
					msg.AddParameter(Resources.PARA9180_Input_gb_Typ_PT100_Scale, value);

					// The offset is printed with 0 decimals when Input_Pt_Resolution is true and
					// with 1 decimal otherwise, which matches the resolution row printed next.
					if (SParam.Input_Pt_Resolution.Value) value = SParam.Input_TC_Offset.ToGUIString(0);
					else value = SParam.Input_TC_Offset.ToGUIString(1);
					msg.AddParameter(Resources.PARA9180_Input_gb_Typ_PT100_Offset, value);

					if (SParam.Input_Pt_Resolution.Value) value = Resources.PARA9180_Input_rb_Typ_PT100_Resolution_1;
					else value = Resources.PARA9180_Input_rb_Typ_PT100_Resolution_01;
					msg.AddParameter(Resources.PARA9180_Input_gb_Typ_PT100_Resolution, value);
				}
				// The thermocouple branch reuses Input_Pt for its scale and Input_Pt_Resolution
				// for its offset decimals and resolution, just like the PT100 branch. Input_TC
				// values 0 to 5 select types J, K, T, R, S and E.
				if (SParam.Input_Type.Value == 3)
				{
					if (SParam.Input_TC.Value == 0) value = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_J;
					else if (SParam.Input_TC.Value == 1) value = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_K;
					else if (SParam.Input_TC.Value == 2) value = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_T;
					else if (SParam.Input_TC.Value == 3) value = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_R;
					else if (SParam.Input_TC.Value == 4) value = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_S;
					else if (SParam.Input_TC.Value == 5) value = Resources.PARA9180_Input_rb_Typ_Thermo_Typ_E;
					msg.AddParameter(Resources.PARA9180_Input_gb_Typ_Thermo_Typ, value);

					if (SParam.Input_Pt.Value) value = Resources.PARA9180_Input_rb_Typ_Thermo_Scale_F;
					else value = Resources.PARA9180_Input_rb_Typ_Thermo_Scale_C;
					msg.AddParameter(Resources.PARA9180_Input_gb_Typ_Thermo_Scale, value);

					if (SParam.Input_Pt_Resolution.Value) value = SParam.Input_TC_Offset.ToGUIString(0);
					else value = SParam.Input_TC_Offset.ToGUIString(1);
					msg.AddParameter(Resources.PARA9180_Input_gb_Typ_Thermo_Offset, value);

					if (SParam.Input_Pt_Resolution.Value) value = Resources.PARA9180_Input_rd_Typ_Thermo_Resolution_1;
					else value = Resources.PARA9180_Input_rd_Typ_Thermo_Resolution_01;
					msg.AddParameter(Resources.PARA9180_Input_gb_Typ_Thermo_Resolution, value);
				}
				//Lin Points
				value = SParam.Disp_Lin_Points.ToGUIString(0);
				// The count of linearisation points is printed before the points themselves.
				msg.AddKategorieParameter( Resources.PARA9180_Display_tp,Resources.PARA9180_Display_Konfig_gb_LinPoints, value);

				// Prints LinPoints input values and then LinPoints output values. Inputs use
				// GetDisplayInputDecimalPlace, which returns 0 here, and outputs use the process
				// decimal count. With 2 points, four rows follow, numbered 1 and 2 for each
				// column.
				int LinPoints = SParam.Disp_Lin_Points.Value;
				int dezimalinput = GetDisplayInputDecimalPlace();
				for (int i = 0; i < LinPoints; i++)
				{
					value = SParam.Disp_Inp_P[i].ToGUIString(dezimalinput);
					msg.AddKategorieParameter(
                        Resources.PARA9180_Display_tp,
                        Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_0 + " " + (i + 1), value);
				}
				for (int i = 0; i < LinPoints; i++)
				{
					value = SParam.Disp_Out_P[i].ToGUIString(DezimalstellenProzessInput);
                    msg.AddKategorieParameter(
                        Resources.PARA9180_Display_tp,
                        Resources.PARA9180_Display_Konfig_dgw_LinPoints_ColumnText_1 + " " + (i + 1), value);
				}
				//Rundung
				value = displayRound[SParam.Disp_Round.Value];
				msg.AddParameter(Resources.PARA9180_Display_Konfig_gb_Round, value);

				// Disp_Bright true prints the Low label and false prints the High label.
				if (SParam.Disp_Bright.Value) value = Resources.PARA9180_Display_Konfig_rb_Bright_Low;
				else value = Resources.PARA9180_Display_Konfig_rb_Bright_High;
				msg.AddParameter(Resources.PARA9180_Display_Konfig_gb_Bright, value);

				// Disp_LeftZeros true prints Yes.
				if (SParam.Disp_LeftZeros.Value) value = Resources.PARA9180_Display_Konfig_rb_LeftZeros_Yes;
				else value = Resources.PARA9180_Display_Konfig_rb_LeftZeros_No;
				msg.AddParameter(Resources.PARA9180_Display_Konfig_gb_LeftZeros, value);

				// Average, both filters and the decimal point are printed as whole numbers with 0
				// decimals.
				value = SParam.Disp_Average.ToGUIString(0);
                msg.AddParameter(Resources.PARA9180_Display_Konfig_gb_Average, value);

				value = SParam.Disp_Filter_P.ToGUIString(0);
                msg.AddParameter(Resources.PARA9180_Display_Konfig_gb_Filter_P, value);
				value = SParam.Disp_Filter_E.ToGUIString(0);
                msg.AddParameter(Resources.PARA9180_Display_Konfig_gb_Filter_E, value);

				value = SParam.Disp_Decimalpoint.ToGUIString(0);
                msg.AddParameter(Resources.PARA9180_Display_Konfig_gb_DezimalPoints, value);

				// Disp_Rate 1 and 2 have their own list items; any other value prints item 0.
				switch (SParam.Disp_Rate.Value)
				{
					case 1: value = Resources.PARA9180_Display_Konfig_lst_update_ListItem_1; break;
					case 2: value = Resources.PARA9180_Display_Konfig_lst_update_ListItem_2; break;
					default: value = Resources.PARA9180_Display_Konfig_lst_update_ListItem_0; break;
				}
				msg.AddParameter(Resources.PARA9180_Display_Konfig_gb_update, value);

				// Shapes 1 to 4 are sphere, cylinder, ovoid and tank; 0 or any other value prints
				// the no-form label.
				switch (SParam.VOL_Shape.Value)
				{
					case 1: value = Resources.PARA9180_Display_Volumen_rb_Shape_Sphera; break;
					case 2: value = Resources.PARA9180_Display_Volumen_rb_Shape_Cylinder; break;
					case 3: value = Resources.PARA9180_Display_Volumen_rb_Shape_Ovoid; break;
					case 4: value = Resources.PARA9180_Display_Volumen_rb_Shape_Tank; break;
					default: value = Resources.PARA9180_Display_Volumen_rb_Shape_NoForm; break;
				}
                msg.AddParameter(Resources.PARA9180_Display_tp_Volumen, value);

				// The volume decimal point setting is itself printed as a whole number.
				value = SParam.VOL_Decimalpoint.ToGUIString(0);
				msg.AddParameter(Resources.PARA9180_Display_Volumen_gb_DecimalPoint, value);

                // Each diameter/length pair is numbered 1 to 3 in its label, using the "{0}. {1}"
                // format.
                value = SParam.VOL_Diam_1.ToGUIString(VolumenDezimalstellen);
				msg.AddParameter(String.Format("{0}. {1}", 1, Resources.PARA9180_Display_Volumen_VOL_lbl_Diam_1), value);

				string value2 = SParam.VOL_Len_1.ToGUIString(VolumenDezimalstellen);
                msg.AddParameter(String.Format("{0}. {1}", 1, Resources.PARA9180_Display_Volumen_lbl_Len_1), value2);

                value = SParam.VOL_Diam_2.ToGUIString(VolumenDezimalstellen);
                msg.AddParameter(String.Format("{0}. {1}", 2, Resources.PARA9180_Display_Volumen_lbl_Diam_2), value);

                value2 = SParam.VOL_Len_2.ToGUIString(SParam.VOL_Decimalpoint.Value);
                msg.AddParameter(String.Format("{0}. {1}", 2, Resources.PARA9180_Display_Volumen_lbl_Len_2), value2);

                value = SParam.VOL_Diam_3.ToGUIString(VolumenDezimalstellen);
                msg.AddParameter(String.Format("{0}. {1}", 3, Resources.PARA9180_Display_Volumen_lbl_Diam_3), value);

                value2 = SParam.VOL_Len_3.ToGUIString(VolumenDezimalstellen);
                msg.AddParameter(String.Format("{0}. {1}", 3, Resources.PARA9180_Display_Volumen_lbl_Len_3), value2);

                // The integrator switch and its time base follow. TimeBase values 1 to 3 have
                // their own items, and any other value prints item 0.
                if (SParam.INTEG_On.Value) value2 = Resources.PARA9180_Display_Integrator_rb_On;
                else value2 = Resources.PARA9180_Display_Integrator_rb_Off;
                msg.AddParameter(Resources.PARA9180_Display_Integrator_gb_EinAus, value2);

                switch (SParam.INTEG_TimeBase.Value)
                {
                    case 1: value2 = Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_1; break;
                    case 2: value2 = Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_2; break;
                    case 3: value2 = Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_3; break;
                    default: value2 = Resources.PARA9180_Display_Integrator_lst_TimeBase_ListItem_0; break;
                }
                msg.AddParameter(Resources.PARA9180_Display_Integrator_gb_Taktgeber, value2);

                // The factor is formatted with the number of decimals held in
                // INTEG_FactorDecPoint, so the two parameters are printed as a pair.
                value2 = SParam.INTEG_Factor.ToGUIString(SParam.INTEG_FactorDecPoint.Value);
                msg.AddParameter(Resources.PARA9180_Display_Integrator_gb_Factor, value2);

                value2 = SParam.INTEG_FactorDecPoint.ToGUIString(0);
                msg.AddParameter(Resources.PARA9180_Display_Integrator_gb_FactorDecimalpoints, value2);

                value2 = SParam.INTEG_TotalisatorDecPoint.ToGUIString(0);
                msg.AddKategorieParameter(
                    Resources.PARA9180_Display_tp,
                    Resources.PARA9180_Display_Integrator_gb_TotalisatorDecimalpoints, value2);

                // The low cut always prints with 3 decimals.
                value2 = SParam.INTEG_LowCut.ToGUIString(3);
                msg.AddKategorieParameter(
                    Resources.PARA9180_Display_tp,
                    Resources.PARA9180_Display_Integrator_gb_LowCut, value2);

                //Setpoint 1
                value2 = SParam.Setpoint_1.ToGUIString(DezimalstellenProzessInput);
                // Setpoint values use the process decimal count. In block 1 only this row carries
                // the setpoint section title; the rows after it are added without one.
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_1,
                    Resources.PARA9180_Setpoints_gb_Value, value2);

                // Set values 1 to 3 are On, RsCom and Track; 0 or any other value prints Off. All
                // four setpoints use this mapping.
                switch (SParam.Setpoint_1_Set.Value)
                {
                    case 1: value2 = Resources.PARA9180_Setpoints_rb_Set_On; break;
                    case 2: value2 = Resources.PARA9180_Setpoints_rb_Set_RsCom; break;
                    case 3: value2 = Resources.PARA9180_Setpoints_rb_Set_Track; break;
                    default: value2 = Resources.PARA9180_Setpoints_rb_Set_Off; break;
                }
                msg.AddParameter(Resources.PARA9180_Setpoints_gb_Set, value2);

                // Comp values 1 to 3 are Brutto, Peak and Valley, and the default is Netto. Only
                // setpoint 2 adds Max (4) and MaxF (5).
                switch (SParam.Setpoint_1_Comp.Value)
                {
                    case 1: value2 = Resources.PARA9180_Setpoints_rb_Comp_Brutto; break;
                    case 2: value2 = Resources.PARA9180_Setpoints_rb_Comp_Peak; break;
                    case 3: value2 = Resources.PARA9180_Setpoints_rb_Comp_Valley; break;
                    default: value2 = Resources.PARA9180_Setpoints_rb_Comp_Netto; break;
                }
                msg.AddParameter(Resources.PARA9180_Setpoints_gb_Comp, value2);
                // RetHys 0 selects delay, while 1 and 2 select the two hysteresis modes.
                switch (SParam.Setpoint_1_RetHys.Value)
                {
                    case 1: value2 = Resources.PARA9180_Setpoints_rb_DelHys_Hys_1; break;
                    case 2: value2 = Resources.PARA9180_Setpoints_rb_DelHys_Hys_2; break;
                    default: value2 = Resources.PARA9180_Setpoints_rb_DelHys_Delay; break;
                }
                msg.AddParameter(Resources.PARA9180_Setpoints_gb_DelHys, value2);

                // With RetHys 0 the value is a delay and prints with 1 decimal; otherwise it is a
                // hysteresis and uses the process decimals, for example 2 decimals when the
                // process decimal count is 2.
                if (SParam.Setpoint_1_RetHys.Value == 0) value2 = SParam.Setpoint_1_DelHys.ToGUIString(1);
                else value2 = SParam.Setpoint_1_DelHys.ToGUIString(DezimalstellenProzessInput);
                msg.AddParameter(Resources.PARA9180_Setpoints_HystereseValue, value2);

                // HiLo 0 prints High and any other value prints Low. Latch and Blink count as on
                // only when equal to 1.
                if (SParam.Setpoint_1_HiLo.Value == 0) value2 = Resources.PARA9180_Setpoints_rb_HiLow_High;
                else value2 = Resources.PARA9180_Setpoints_rb_HiLow_Low;
                msg.AddParameter(Resources.PARA9180_Setpoints_gb_HiLow, value2);

                if (SParam.Setpoint_1_Latch.Value == 1) value2 = Resources.PARA9180_Setpoints_rb_Latch_On;
                else value2 = Resources.PARA9180_Setpoints_rb_Latch_Off;
                msg.AddParameter(Resources.PARA9180_Setpoints_gb_Latch, value2);

                if (SParam.Setpoint_1_Blink.Value == 1) value2 = Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
                else value2 = Resources.PARA9180_Setpoints_rb_Blink_Led;
                msg.AddParameter(Resources.PARA9180_Setpoints_gb_Blink, value2);

                //Setpoint 2
                value2 = SParam.Setpoint_2.ToGUIString(DezimalstellenProzessInput);
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_2,
                    Resources.PARA9180_Setpoints_gb_Value, value2);

                switch (SParam.Setpoint_2_Set.Value)
                {
                    case 1: value2 = Resources.PARA9180_Setpoints_rb_Set_On; break;
                    case 2: value2 = Resources.PARA9180_Setpoints_rb_Set_RsCom; break;
                    case 3: value2 = Resources.PARA9180_Setpoints_rb_Set_Track; break;
                    default: value2 = Resources.PARA9180_Setpoints_rb_Set_Off; break;
                }
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_2,
                    Resources.PARA9180_Setpoints_gb_Set, value2);

                // This is the only comparison list that includes Max (4) and MaxF (5).
                switch (SParam.Setpoint_2_Comp.Value)
                {
                    case 1: value2 = Resources.PARA9180_Setpoints_rb_Comp_Brutto; break;
                    case 2: value2 = Resources.PARA9180_Setpoints_rb_Comp_Peak; break;
                    case 3: value2 = Resources.PARA9180_Setpoints_rb_Comp_Valley; break;
                    case 4: value2 = Resources.PARA9180_Setpoints_rb_Comp_Max; break;
                    case 5: value2 = Resources.PARA9180_Setpoints_rb_Comp_MaxF; break;
                    default: value2 = Resources.PARA9180_Setpoints_rb_Comp_Netto; break;
                }
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_2,
                    Resources.PARA9180_Setpoints_gb_Comp, value2);

                switch (SParam.Setpoint_2_RetHys.Value)
                {
                    case 1: value2 = Resources.PARA9180_Setpoints_rb_DelHys_Hys_1; break;
                    case 2: value2 = Resources.PARA9180_Setpoints_rb_DelHys_Hys_2; break;
                    default: value2 = Resources.PARA9180_Setpoints_rb_DelHys_Delay; break;
                }
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_2,
                    Resources.PARA9180_Setpoints_gb_DelHys, value2);

                // The hysteresis value row is added without a section title, as it is for every
                // setpoint.
                if (SParam.Setpoint_2_RetHys.Value == 0) value2 = SParam.Setpoint_2_DelHys.ToGUIString(1);
                else value2 = SParam.Setpoint_2_DelHys.ToGUIString(DezimalstellenProzessInput);
                msg.AddParameter(Resources.PARA9180_Setpoints_HystereseValue, value2);

                if (SParam.Setpoint_2_HiLo.Value == 0) value2 = Resources.PARA9180_Setpoints_rb_HiLow_High;
                else value2 = Resources.PARA9180_Setpoints_rb_HiLow_Low;
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_2,
                    Resources.PARA9180_Setpoints_gb_HiLow, value2);

                if (SParam.Setpoint_2_Latch.Value == 1) value2 = Resources.PARA9180_Setpoints_rb_Latch_On;
                else value2 = Resources.PARA9180_Setpoints_rb_Latch_Off;
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_2,
                    Resources.PARA9180_Setpoints_gb_Latch, value2);

                if (SParam.Setpoint_2_Blink.Value == 1) value2 = Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
                else value2 = Resources.PARA9180_Setpoints_rb_Blink_Led;
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_2,
                    Resources.PARA9180_Setpoints_gb_Blink, value2);

                // The peak delay and the track mode appear only for setpoint 2. The delay prints
                // as a whole number, and TrackAuto 1 prints Auto, otherwise Set.
                value2 = SParam.Setpoint_2_DelayPeak2.ToGUIString(0);
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_2,
                    Resources.PARA9180_Setpoints_gb_DelayPeak, value2);

                if (SParam.Setpoint_2_TrackAuto.Value == 1) value2 = Resources.PARA9180_Setpoints_rb_Track_Auto;
                else value2 = Resources.PARA9180_Setpoints_rb_Track_Set;
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_2,
                    Resources.PARA9180_Setpoints_gb_Track, value2);

                //Setpoint 3
                value2 = SParam.Setpoint_3.ToGUIString(DezimalstellenProzessInput);
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_3,
                    Resources.PARA9180_Setpoints_gb_Value, value2);

                switch (SParam.Setpoint_3_Set.Value)
                {
                    case 1: value2 = Resources.PARA9180_Setpoints_rb_Set_On; break;
                    case 2: value2 = Resources.PARA9180_Setpoints_rb_Set_RsCom; break;
                    case 3: value2 = Resources.PARA9180_Setpoints_rb_Set_Track; break;
                    default: value2 = Resources.PARA9180_Setpoints_rb_Set_Off; break;
                }
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_3,
                    Resources.PARA9180_Setpoints_gb_Set, value2);

                switch (SParam.Setpoint_3_Comp.Value)
                {
                    case 1: value2 = Resources.PARA9180_Setpoints_rb_Comp_Brutto; break;
                    case 2: value2 = Resources.PARA9180_Setpoints_rb_Comp_Peak; break;
                    case 3: value2 = Resources.PARA9180_Setpoints_rb_Comp_Valley; break;
                    default: value2 = Resources.PARA9180_Setpoints_rb_Comp_Netto; break;
                }
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_3,
                    Resources.PARA9180_Setpoints_gb_Comp, value2);


                switch (SParam.Setpoint_3_RetHys.Value)
                {
                    case 1: value2 = Resources.PARA9180_Setpoints_rb_DelHys_Hys_1; break;
                    case 2: value2 = Resources.PARA9180_Setpoints_rb_DelHys_Hys_2; break;
                    default: value2 = Resources.PARA9180_Setpoints_rb_DelHys_Delay; break;
                }
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_3,
                    Resources.PARA9180_Setpoints_gb_DelHys, value2);

                if (SParam.Setpoint_3_RetHys.Value == 0) value2 = SParam.Setpoint_3_DelHys.ToGUIString(1);
                else value2 = SParam.Setpoint_3_DelHys.ToGUIString(DezimalstellenProzessInput);
                msg.AddParameter(Resources.PARA9180_Setpoints_HystereseValue, value2);

                if (SParam.Setpoint_3_HiLo.Value == 0) value2 = Resources.PARA9180_Setpoints_rb_HiLow_High;
                else value2 = Resources.PARA9180_Setpoints_rb_HiLow_Low;
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_3,
                    Resources.PARA9180_Setpoints_gb_HiLow, value2);

                if (SParam.Setpoint_3_Latch.Value == 1) value2 = Resources.PARA9180_Setpoints_rb_Latch_On;
                else value2 = Resources.PARA9180_Setpoints_rb_Latch_Off;
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_3,
                    Resources.PARA9180_Setpoints_gb_Latch, value2);

                if (SParam.Setpoint_3_Blink.Value == 1) value2 = Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
                else value2 = Resources.PARA9180_Setpoints_rb_Blink_Led;
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_3,
                    Resources.PARA9180_Setpoints_gb_Blink, value2);

                //Setpoint 4
                value2 = SParam.Setpoint_4.ToGUIString(DezimalstellenProzessInput);
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_4,
                    Resources.PARA9180_Setpoints_gb_Value, value2);

                switch (SParam.Setpoint_4_Set.Value)
                {
                    case 1: value2 = Resources.PARA9180_Setpoints_rb_Set_On; break;
                    case 2: value2 = Resources.PARA9180_Setpoints_rb_Set_RsCom; break;
                    case 3: value2 = Resources.PARA9180_Setpoints_rb_Set_Track; break;
                    default: value2 = Resources.PARA9180_Setpoints_rb_Set_Off; break;
                }
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_4,
                    Resources.PARA9180_Setpoints_gb_Set, value2);
                switch (SParam.Setpoint_4_Comp.Value)
                {
                    case 1: value2 = Resources.PARA9180_Setpoints_rb_Comp_Brutto; break;
                    case 2: value2 = Resources.PARA9180_Setpoints_rb_Comp_Peak; break;
                    case 3: value2 = Resources.PARA9180_Setpoints_rb_Comp_Valley; break;
                    default: value2 = Resources.PARA9180_Setpoints_rb_Comp_Netto; break;
                }
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_4,
                    Resources.PARA9180_Setpoints_gb_Comp, value2);

                switch (SParam.Setpoint_4_RetHys.Value)
                {
                    case 1: value2 = Resources.PARA9180_Setpoints_rb_DelHys_Hys_1; break;
                    case 2: value2 = Resources.PARA9180_Setpoints_rb_DelHys_Hys_2; break;
                    default: value2 = Resources.PARA9180_Setpoints_rb_DelHys_Delay; break;
                }
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_4,
                    Resources.PARA9180_Setpoints_gb_DelHys, value2);

                if (SParam.Setpoint_4_RetHys.Value == 0) value2 = SParam.Setpoint_4_DelHys.ToGUIString(1);
                else value2 = SParam.Setpoint_4_DelHys.ToGUIString(DezimalstellenProzessInput);
                msg.AddParameter(Resources.PARA9180_Setpoints_HystereseValue, value2);

                if (SParam.Setpoint_4_HiLo.Value == 0) value2 = Resources.PARA9180_Setpoints_rb_HiLow_High;
                else value2 = Resources.PARA9180_Setpoints_rb_HiLow_Low;
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_4,
                    Resources.PARA9180_Setpoints_gb_HiLow, value2);

                if (SParam.Setpoint_4_Latch.Value == 1) value2 = Resources.PARA9180_Setpoints_rb_Latch_On;
                else value2 = Resources.PARA9180_Setpoints_rb_Latch_Off;
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_4,
                    Resources.PARA9180_Setpoints_gb_Latch, value2);

                if (SParam.Setpoint_4_Blink.Value == 1) value2 = Resources.PARA9180_Setpoints_rb_Blink_LedBlink;
                else value2 = Resources.PARA9180_Setpoints_rb_Blink_Led;
                msg.AddKategorieParameter(
                    Resources.PARA9180_SETPOINTS_tp_4,
                    Resources.PARA9180_Setpoints_gb_Blink, value2);

                //Analogoutput
                if (SParam.Analog_Output_Type.Value == 1) value2 = Resources.PARA9180_Analog_lst_Typ_ListItem_1;
                else value2 = Resources.PARA9180_Analog_lst_Typ_ListItem_0;
                // Analog type 1 prints list item 1; any other value prints item 0.
                msg.AddKategorieParameter(
                    Resources.PARA9180_Analog_tp,
                    Resources.PARA9180_Analog_gb_Typ, value2);

                // The analog high and low limits use the process decimal count, the same as the
                // setpoints.
                value2 = SParam.Analog_Output_Hi.ToGUIString(DezimalstellenProzessInput);
                msg.AddKategorieParameter(
                    Resources.PARA9180_Analog_tp,
                    Resources.PARA9180_Analog_gb_Hi, value2);

                value2 = SParam.Analog_Output_Lo.ToGUIString(DezimalstellenProzessInput);
                msg.AddKategorieParameter(
                    Resources.PARA9180_Analog_tp,
                    Resources.PARA9180_Analog_gb_Lo, value2);

                // Analog_Output_Filter true prints On.
                if (SParam.Analog_Output_Filter.Value) value2 = Resources.PARA9180_Analog_rb_Filter_On;
                else value2 = Resources.PARA9180_Analog_rb_Filter_Off;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Analog_tp,
                    Resources.PARA9180_Analog_gb_Filter, value2);

                //Logic Funct
                string[] strings = new string[] {
					Resources.PARA9180_Logic_lst_Function_1_ListItem_0,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_1,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_2,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_3,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_4,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_5,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_6,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_7,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_8,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_9,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_10,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_11,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_12,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_13,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_14,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_15,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_16,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_17,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_18,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_19,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_20,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_21,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_22,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_23,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_24,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_25,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_26,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_27,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_28,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_29,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_30,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_31,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_32,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_33,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_34,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_35,
	                Resources.PARA9180_Logic_lst_Function_1_ListItem_36
					};

                // Each logic function value indexes the shared 37-entry table, items 0 to 36,
                // directly; all four functions use the same table.
                value2 = strings[SParam.Logic_Funct_1.Value];
                msg.AddKategorieParameter(
                    Resources.PARA9180_Logic_tp,
                    Resources.PARA9180_Logic_lbl_Function_1, value2);

                value2 = strings[SParam.Logic_Funct_2.Value];
                msg.AddKategorieParameter(
                    Resources.PARA9180_Logic_tp,
                    Resources.PARA9180_Logic_lbl_Function_2, value2);

                value2 = strings[SParam.Logic_Funct_3.Value];
                msg.AddKategorieParameter(
                    Resources.PARA9180_Logic_tp,
                    Resources.PARA9180_Logic_lbl_Function_3, value2);

                value2 = strings[SParam.Logic_Funct_4.Value];
                msg.AddKategorieParameter(
                    Resources.PARA9180_Logic_tp,
                    Resources.PARA9180_Logic_lbl_Function_4, value2);

                // Print_DateTime true prints Yes.
                if (SParam.Print_DateTime.Value) value2 = Resources.PARA9180_Logic_rb_PrintDate_Yes;
                else value2 = Resources.PARA9180_Logic_rb_PrintDate_No;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Logic_tp,
                    Resources.PARA9180_Logic_gb_Print, value2);

                //Com
                switch (SParam.Com_Protocol.Value)
                {
                    // Protocol 1 and 2 have their own items; any other value prints the third
                    // list's item.
                    case 1: value2 = Resources.PARA9180_lst_Protocol_1_ListItem_0; break;
                    case 2: value2 = Resources.PARA9180_lst_Protocol_2_ListItem_1; break;
                    default: value2 = Resources.PARA9180_lst_Protocol_3_ListItem_2; break;
                }
                msg.AddKategorieParameter(
                    Resources.PARA9180_Com_tp,
                    Resources.PARA9180_Com_gb_Protocol, value2);

                // Codes 1 to 5 print 1200 to 19200 baud. Code 4 and every unlisted code both print
                // "9600".
                switch (SParam.Com_Baud_Rate.Value)
                {
                    case 1: value2 = "1200"; break;
                    case 2: value2 = "2400"; break;
                    case 3: value2 = "4800"; break;
                    case 4: value2 = "9600"; break;
                    case 5: value2 = "19200"; break;
                    default: value2 = "9600"; break;
                }
                msg.AddKategorieParameter(
                    Resources.PARA9180_Com_tp,
                    Resources.PARA9180_Com_gb_Baud_rate, value2);

                // The device address prints as its raw integer value.
                value2 = SParam.Com_Address.Value.ToString();
                msg.AddKategorieParameter(
                    Resources.PARA9180_Com_tp,
                    Resources.PARA9180_Com_gb_DeviceAdress, value2);
                // Delay codes 1 to 4 print 30, 60, 100 and 300 ms; any other code prints "no
                // delay".
                switch (SParam.Com_RS485_Delay.Value)
                {
                    case 1: value2 = "30 ms"; break;
                    case 2: value2 = "60 ms"; break;
                    case 3: value2 = "100 ms"; break;
                    case 4: value2 = "300 ms"; break;
                    default: value2 = "no delay"; break;

                }
                msg.AddKategorieParameter(
                    Resources.PARA9180_Com_tp,
                    Resources.PARA9180_Com_gb_rs485_delay, value2);

                // Only the value 1 prints On.
                switch (SParam.Com_Data_Transfer.Value)
                {
                    case 1: value2 = Resources.PARA9180_Com_rb_DataTransfer_On; break;
                    default: value2 = Resources.PARA9180_Com_rb_DataTransfer_Off; break;
                }
                msg.AddKategorieParameter(
                    Resources.PARA9180_Com_tp,
                    Resources.PARA9180_Com_gb_DataTransfer, value2);

                //Lock
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_gb_Pwd,
                    Resources.PRINT_ParameterPassword);//da aktual nicht möglich und  Print irgendwie darstellen

                // The lock checkboxes are bit flags. Secure_Soft1 bits 1, 2, 4 and 8 map to checks
                // 1 to 4, and Secure_Soft2 bits 1, 2 and 4 map to checks 5 to 7. For example,
                // Secure_Soft1 = 5 prints checks 1 and 3 as on and checks 2 and 4 as off.
                if ((SParam.Secure_Soft1.Value & 1) == 1) value2 = Resources.Ein;
                else value2 = Resources.Aus;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_chk_1, value2);

                if ((SParam.Secure_Soft1.Value & 2) == 2) value2 = Resources.Ein;
                else value2 = Resources.Aus;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_chk_2, value2);

                if ((SParam.Secure_Soft1.Value & 4) == 4) value2 = Resources.Ein;
                else value2 = Resources.Aus;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_chk_3, value2);

                if ((SParam.Secure_Soft1.Value & 8) == 8) value2 = Resources.Ein;
                else value2 = Resources.Aus;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_chk_4, value2);

                if ((SParam.Secure_Soft2.Value & 1) == 1) value2 = Resources.Ein;
                else value2 = Resources.Aus;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_chk_5, value2);

                if ((SParam.Secure_Soft2.Value & 2) == 2) value2 = Resources.Ein;
                else value2 = Resources.Aus;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_chk_6, value2);

                if ((SParam.Secure_Soft2.Value & 4) == 4) value2 = Resources.Ein;
                else value2 = Resources.Aus;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_chk_7, value2);

                // Secure_Soft3 bits 1, 2, 4 and 8 map to checks 8 to 11.
                if ((SParam.Secure_Soft3.Value & 1) == 1) value2 = Resources.Ein;
                else value2 = Resources.Aus;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_chk_8, value2);

                if ((SParam.Secure_Soft3.Value & 2) == 2) value2 = Resources.Ein;
                else value2 = Resources.Aus;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_chk_9, value2);

                if ((SParam.Secure_Soft3.Value & 4) == 4) value2 = Resources.Ein;
                else value2 = Resources.Aus;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_chk_10, value2);

                if ((SParam.Secure_Soft3.Value & 8) == 8) value2 = Resources.Ein;
                else value2 = Resources.Aus;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_chk_11, value2);

                // Secure_Soft4 is printed in the order bit 8 (All), bit 1 (Tara), then bit 2
                // (check 12).
                if ((SParam.Secure_Soft4.Value & 8) == 8) value2 = Resources.Ein;
                else value2 = Resources.Aus;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_chk_All, value2);

                if ((SParam.Secure_Soft4.Value & 1) == 1) value2 = Resources.Ein;
                else value2 = Resources.Aus;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_chk_Tara, value2);

                if ((SParam.Secure_Soft4.Value & 2) == 2) value2 = Resources.Ein;
                else value2 = Resources.Aus;
                msg.AddKategorieParameter(
                    Resources.PARA9180_Lock_tp,
                    Resources.PARA9180_Lock_chk_12, value2);

                // The empty row separates one channel's block from the next in the printed table.
                msg.AddParameter("", ""); //Empty Line for Separation on Print
            }
			#endregion

			// The helper builds the table from all the rows added above.
			return msg.GetTable();
		}


        /// <summary>
        /// Fills MeasParameter from the given characters, then exposes its output points through
        /// this object's Disp_Out_P. The Meas* properties give meaningful values only after this
        /// call. The method always returns true.
        /// </summary>
        public override bool InitMeasData(char[] ConfigDeviceCharArray)
        {
            MeasParameter.InitMeasData(ConfigDeviceCharArray);
            this.Disp_Out_P = this.MeasParameter.Disp_Out_P;
            return true;
        }

        /// <summary>
        /// Because this returns 0, the report prints linearisation input points without decimals.
        /// </summary>
        public override int GetDisplayInputDecimalPlace()
        {
            return 0;
        }

		public override void InitHelperArrays()
		{
		}

		internal override int GetSignIntFromDeviceChars(int start, int len)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		internal override bool SetSignIntToDeviceChars(DataSignInt9180 Data)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		internal override int GetIntFromDeviceChars(int start, int len)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		internal override bool SetIntToDeviceChars(DataInt9180 Data)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		internal override bool GetBoolFromDeviceChars(int start)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		internal override bool SetBoolToDeviceChars(DataBool9180 Data)
		{
			throw new Exception("The method or operation is not implemented.");
		}

        #region Überschreibung Meas Werte
        /// <summary>
        /// Setpoints are converted with MeasDecimalplace, the measurement set's display decimal
        /// point, and narrowed to float.
        /// </summary>
        public override float MeasSetpoint1
        {
            get { return (float)MeasParameter.Setpoint_1.ToGUIValue(MeasDecimalplace); }
        }

        public override float MeasSetpoint2
        {
            get { return (float)MeasParameter.Setpoint_2.ToGUIValue(MeasDecimalplace); }
        }

        public override float MeasSetpoint3
        {
            get { return (float)MeasParameter.Setpoint_3.ToGUIValue(MeasDecimalplace); }
        }

        public override float MeasSetpoint4
        {
            get { return (float)MeasParameter.Setpoint_4.ToGUIValue(MeasDecimalplace); }
        }
        /// <summary>
        /// Set modes are returned as raw codes, using the same 0 to 3 meaning as in the report.
        /// </summary>
        public override int MeasSetpointSet1
        {
            get { return MeasParameter.Setpoint_1_Set.Value; }
        }
        public override int MeasSetpointSet2
        {
            get { return MeasParameter.Setpoint_2_Set.Value; }
        }
        public override int MeasSetpointSet3
        {
            get { return MeasParameter.Setpoint_3_Set.Value; }
        }
        public override int MeasSetpointSet4
        {
            get { return MeasParameter.Setpoint_4_Set.Value; }
        }

        /// <summary>
        /// HiLo is returned raw; the report prints 0 as High and anything else as Low.
        /// </summary>
        public override int MeasSetpointHiLo1
        {
            get { return MeasParameter.Setpoint_1_HiLo.Value; }
        }
        public override int MeasSetpointHiLo2
        {
            get { return MeasParameter.Setpoint_2_HiLo.Value; }
        }
        public override int MeasSetpointHiLo3
        {
            get { return MeasParameter.Setpoint_3_HiLo.Value; }
        }
        public override int MeasSetpointHiLo4
        {
            get { return MeasParameter.Setpoint_4_HiLo.Value; }
        }


        /// <summary>
        /// Taken from MeasParameter, not from any SensorParameter entry, so it reflects the last
        /// InitMeasData call.
        /// </summary>
        public override int MeasDecimalplace
        {
            get { return MeasParameter.Disp_Decimalpoint.Value; }
        }
        /// <summary>
        /// Number of linearisation points in the measurement set, read from MeasParameter.
        /// </summary>
        public override int MeasCountLinPoints
        {
            get{return MeasParameter.Disp_Lin_Points.Value;}
        }
        #endregion
    }
}
