/*
 * Receives text commands from a machine controller over a server port (TCP, serial or plug-in
 * supplied), runs them against the measurement application's shared state and writes back one
 * reply string per valid command. Each constructor creates the port, normally subscribes to its
 * data and error events, and publishes it in AppGlobal.ServerLogic. OnServerDataRecieved maps each
 * command code to a private Set or Get method, blocks most of them with ":-1" while a measurement
 * runs, and sends the result with ServerWrite. Replies are ":1" for success, optionally followed
 * by a space and a value, ":-1" for failure, and ":0" for unknown or unsupported commands. The
 * methods read and write shared objects in AppSettings and LordaNo.Settings.DefaultSettings, such
 * as the documentation records, the current user and the measurement form.
 */
using System;
using System.IO;
using ZaldeRel.Bases;
using ZaldeRel.Bases.Communication;
using ZaldeRel.Bases.Devices;
using ZaldeRel.Contracts;
using ZaldeRel.Contracts.Enums;
using ZaldeRel.Contracts.Events;
using ZaldeRel.Resources.Properties;
using ZaldeRel.Contracts.DataTyps;

namespace LordaNo.Steuerungskommunikation
{
    /// <summary>
    /// Die Steuerung der Messanlage
    /// </summary>
    public class ControlServer
    {

        /// <summary>
        /// <b>delegate void CallBackDelegate(object sender, EFAComEnumsError Error)</b>
        /// <para>Das <b>CallBackDelegate</b> dient der sicheren Rückgabe nach einem Errorevent</para>
        /// </summary>
        private delegate void CallBackDelegate(object sender, EFAComEnumsError Error);

        /// <summary>
        /// Der Anweisungsrückgabewert unbekannter befehl z.b. parameter1 oder falscher Name
        /// </summary>
        private const string COMMAND_UNKNOW = ":0";
        /// <summary>
        /// Der Anweisungsrückgabewert für richtige Ausführung z.b. und parameter2
        /// </summary>
        private const string COMMAND_IO = ":1";
        /// <summary>
        /// Der Anweisungsrückgabewert für falsche Ausführung z.b. und parameter2
        /// </summary>
        private const string COMMAND_NIO = ":-1";
        /// <summary>
        /// Der Anweisungsrückgabewert für richtige Ausführung ohne parameter z.b. "parameter1"
        /// </summary>
        private const string IO = ":1";

        /// <summary>
        /// ServerPort zur Anbindung der Steuerung
        /// </summary>
        private readonly IFAControlServer ServerPort;

        /// <summary>
        /// Erstellt ein neues Steuerungskomunikationsobjekt innerhalb des Contructors wird der ServerPort erstellt
        /// der Aufruf von Delegaten für EventApds wird ebenso fest gelegt.
        /// </summary>
        public ControlServer(int TCPIPServerPortNr, bool IsUseSuffix, byte[] Suffix)
        {

            // Builds the TCP variant of the port on the given port number, passing on the suffix
            // switch, the Suffix bytes and the AppSettings.App.IsComLogger setting as its last
            // argument.
            this.ServerPort = new ZaldeRel.Bases.ControlServer.QUAREBEXControlServerTCP(TCPIPServerPortNr, IsUseSuffix, Suffix, AppSettings.App.IsComLogger);
            // Both handlers are attached before the port is published, so errors and received
            // commands of this port are routed to OnServerError and OnServerDataRecieved of this
            // instance.
            this.ServerPort.OnServerError +=new EventHandler<QUAREBEXControlServerErrorEventArgs>(this.OnServerError);
            this.ServerPort.OnServerDataRecieved +=new EventHandler<QUAREBEXControlServerDataRecieveEventArgs>(this.OnServerDataRecieved);
            // Publishes the port in the shared AppGlobal.ServerLogic so other code reaches the
            // same port object; each constructor overwrites whatever port was stored there before.
            AppGlobal.ServerLogic = this.ServerPort;
        }
        /// <summary>
        /// Serial-line variant: creates the port for CommAdresse at CommBaudrate and, unlike the
        /// other two constructors, checks the port's Error right after creation.
        /// </summary>
        public ControlServer(string CommAdresse, int CommBaudrate, bool IsUseSuffix, byte[] Suffix)
        {
            this.ServerPort = new ZaldeRel.Bases.ControlServer.QUAREBEXControlServerRS(CommAdresse, CommBaudrate, IsUseSuffix, Suffix, AppSettings.App.IsComLogger);
            // Any error value other than IO means the port could not be set up. The user then gets
            // a message naming CommAdresse, and no handlers are attached, so this instance does
            // not react to commands or errors from that port.
            if (this.ServerPort.Error != EFAComEnumsError.IO)
            {
                // The message box has no owner window and is modal on the constructing thread, so
                // the constructor returns only after the user closes it.
                System.Windows.Forms.MessageBox.Show(String.Format(Resources.DLGCOMSERVER_ERR_Text, QUAREBEXComErrorStringProvider.GetErrorString(this.ServerPort.Error, "", CommAdresse)), Resources.DLGCOMSERVER_ERR_Titel, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                
            }
            else
            {
                // Handlers are attached only on the success path, matching the check above.
                this.ServerPort.OnServerError += new EventHandler<QUAREBEXControlServerErrorEventArgs>(this.OnServerError);
                this.ServerPort.OnServerDataRecieved += new EventHandler<QUAREBEXControlServerDataRecieveEventArgs>(this.OnServerDataRecieved);
              
            }
            // The port is published even when setup failed, so AppGlobal.ServerLogic can hold a
            // port whose Error is not IO; callers can detect that through Error().
            AppGlobal.ServerLogic = this.ServerPort;
        }


        /// <summary>
        /// Plug-in variant: the port object comes from AppGlobal.ControllServerPlugIn for the given
        /// ip string and is then wired and published like the TCP variant.
        /// </summary>
        public ControlServer(string ip)
        {
            this.ServerPort = AppGlobal.ControllServerPlugIn.GetControlServer(ip);
            this.ServerPort.OnServerError += new EventHandler<QUAREBEXControlServerErrorEventArgs>(this.OnServerError);
            this.ServerPort.OnServerDataRecieved += new EventHandler<QUAREBEXControlServerDataRecieveEventArgs>(this.OnServerDataRecieved);
            AppGlobal.ServerLogic = this.ServerPort;

        }




        /// <summary>
        /// Target of CallBackDelegate, queued through BeginInvoke to the thread that owns FormMain,
        /// so the message box is created on the UI thread and owned by the main window. The text is
        /// built from the error value alone, with empty strings for the extra arguments.
        /// </summary>
        private void ShowErrorSafed(object sender, EFAComEnumsError Error)
        {
            System.Windows.Forms.MessageBox.Show(LordaNo.Settings.DefaultSettings.FormMain, String.Format(Resources.DLGCOMSERVER_ERR_Text, QUAREBEXComErrorStringProvider.GetErrorString(Error, "", "")), Resources.DLGCOMSERVER_ERR_Titel, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Stoppt den Server
        /// </summary>
        public bool StopServer()
        {
            // Pass-through; the result is whatever the port reports for stopping.
            return this.ServerPort.StopServer();
        }

        /// <summary>
        /// Liefert true wenn Kominkationsport im Onlinemodus ist
        /// </summary>
        public bool IsOnline()
        {
            // Pass-through to the port's own online state.
            return this.ServerPort.IsOnline();
        }

        /// <summary>
        /// Gibt den aktuellen Fehler des CommunikationsPlugin zurück
        /// </summary>
        public  EFAComEnumsError Error()
        {
           
            // Returns the port's Error as it stands at call time, which lets callers detect a
            // serial port that failed during construction.
            return this.ServerPort.Error;
        }

        #region EventHandler


        /// <summary>
        /// Die HanderMethode für das OnServerDataRecieved Event
        /// innerhalb dieser Methode wird der erhaltene Stream der steuerung darauf geprüft ob es sich 
        /// um einen gültigen Befehl handelt dann wird geprüft, ob fast jeder nachfolgende Befehl erst ausgeführt wird wenn
        /// die Messung nicht aktiv ist.
        /// Nach der Prüfung wird der Befehl ensprechend ausgeführt und die Ausgaben bzw Rückgaben werden erstellt
        /// und an das CommunikationsPlugin ausgegeben.
        /// </summary>
        private void OnServerDataRecieved(object sender, QUAREBEXControlServerDataRecieveEventArgs e)
        {
            // The default reply is ":-1". A guarded command that is skipped because a measurement
            // is running keeps this value, so the controller gets ":-1", not ":0", for it.
            string Rueckgabewert = COMMAND_NIO;
            // Frames the port marks as invalid get no reply at all, because ServerWrite sits
            // inside this branch.
            if (e.IsValid)
            {
                // Codes are matched exactly and case-sensitively against e.Comand. Set commands
                // take their value either from one parameter or from the string built by
                // GetParametersAsStringStartByParameter1 or ...Parameter2. Per-channel commands
                // use Parameter1 as the 1-based channel number.
                switch (e.Comand)
                {
                    // SM is not guarded by GetMeasRunning, because it is the command that starts
                    // and ends measurements itself.
                    case "SM":
                        Rueckgabewert = this.SetMode(e.Parameter1);
                        break;
                    // GM is unguarded as well, so the controller can poll the measurement state
                    // while a measurement is running.
                    case "GM":
                        Rueckgabewert = this.GetMode();
                        break;
                    // From here on, each command runs only while no measurement is active. For
                    // example, SRA arriving during a running measurement leaves the remark
                    // unchanged and the reply at ":-1".
                    case "SRA":
                        if (!GetMeasRunning())
                            Rueckgabewert = this.SetRemarkGroupA(e.GetParametersAsStringStartByParameter1());
                        break;
                    case "GRA":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.GetRemarkGroupA();
                        break;
                    // SNA uses only Parameter1, so any further parameters are ignored; the value
                    // must parse as an int.
                    case "SNA":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.SetNumberSerialGroupA(e.Parameter1);
                        break;
                    case "GNA":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.GetNumberSerialGroupA();
                        break;
                    case "SP1A":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.SetParameter1GroupA(e.GetParametersAsStringStartByParameter1());
                        break;
                    case "GP1A":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.GetParameter1GroupA();
                        break;
                    case "SP2A":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.SetParameter2GroupA(e.GetParametersAsStringStartByParameter1());
                        break;
                    case "GP2A":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.GetParameter2GroupA();
                        break;
                    case "SBA":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.SetBatchGroupA(e.GetParametersAsStringStartByParameter1());
                        break;
                    case "GBA":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.GetBatchGroupA();
                        break;
                    case "SCA":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.SetComponentNameGroupA(e.GetParametersAsStringStartByParameter1());
                        break;
                    case "GCA":
                        if(!this.GetMeasRunning())
                            Rueckgabewert = this.GetComponentNameGroupA();
                        break;
                    // SP, GP and SO reach methods that always answer ":0", but only while idle;
                    // during a measurement the guard answers ":-1" instead.
                    case "SP":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.SetProgram();
                        break;
                    case "GP":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.GetProgram();
                        break;
                    // The per-channel commands from SC to GR address one channel's documentation
                    // record. Parameter1 is the channel number, and the value, where there is one,
                    // starts at Parameter2.
                    case "SC":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.SetComponentManual(e.Parameter1, e.GetParametersAsStringStartByParameter2());
                        break;
                    case "GC":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.GetComponentManual(e.Parameter1);
                        break;
                    // SN takes only Parameter2 as the value, not the joined rest, because it has
                    // to parse as an int.
                    case "SN":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.SetNumberSerial(e.Parameter1, e.Parameter2);
                        break;
                    case "GN":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.GetNumberSerial(e.Parameter1);
                        break;
                    case "SP1":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.SetParameter1(e.Parameter1, e.GetParametersAsStringStartByParameter2());
                        break;
                    case "GP1":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.GetParameter1(e.Parameter1);
                        break;
                    case "SP2":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.SetParameter2(e.Parameter1, e.GetParametersAsStringStartByParameter2());
                        break;
                    case "GP2":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.GetParameter2(e.Parameter1);
                        break;
                    case "SB":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.SetBatch(e.Parameter1, e.GetParametersAsStringStartByParameter2());
                        break;
                    case "GB":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.GetBatch(e.Parameter1);
                        break;
                    case "SR":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.SetRemark(e.Parameter1, e.GetParametersAsStringStartByParameter2());
                        break;
                    case "GR":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.GetRemark(e.Parameter1);
                        break;
                    // For UF, Parameter1 is the channel and the rest is the file path; UploadFile
                    // also checks the running state itself.
                    case "UF":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.UploadFile(e.Parameter1, e.GetParametersAsStringStartByParameter2());
                        break;
                    // LD passes everything from Parameter1 onward as the path of the device list
                    // file.
                    case "LD":                        
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.UploadDeviceList(e.GetParametersAsStringStartByParameter1());
                        break;
                    case "SO":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.SetOrder();
                        break;
                    case "SU":
                        if (!this.GetMeasRunning())
                            Rueckgabewert = this.SetUsername(e.GetParametersAsStringStartByParameter1());
                        break;
                    // GU is unguarded, so the user name can be read during a measurement, while
                    // its setter SU is guarded.
                    case "GU":
                        Rueckgabewert = this.GetUsername();
                        break;

                    // Any other code, including a known code in different letter case, answers
                    // ":0".
                    default:
                        Rueckgabewert = ControlServer.COMMAND_UNKNOW;
                        break;
                }
                // Exactly one reply per valid frame is written, and only after the chosen method
                // has returned. For SM with "1", that can be up to about 25 seconds after the
                // command arrived.
                ServerPort.ServerWrite( Rueckgabewert);
            }
        }

        /// <summary>
        /// Die HanderMethode für das OnServerError Event.
        /// Innerhalb dieser Methode wird mit Hilfe eines Delegaten das MessageForm für den Errorauf geruf.
        /// </summary>
        private void OnServerError(object sender, QUAREBEXControlServerErrorEventArgs e)
        {
            // The event can be raised on a thread other than the UI thread, so the message is
            // queued to FormMain instead of being shown here. Any exception from queueing is
            // swallowed by the empty catch, and the error is then not shown. Examples are FormMain
            // being null or having no window handle yet, which makes BeginInvoke throw.
            try
            {
                CallBackDelegate Callback = new CallBackDelegate(ShowErrorSafed);
                   // BeginInvoke returns at once without waiting for the box; the object array
                   // supplies sender and the error value in the delegate's parameter order.
                   LordaNo.Settings.DefaultSettings.FormMain.BeginInvoke(Callback, new object[] { sender, e.Error });
            }
            catch
            {

            }
        }
        #endregion
        /// <summary>
        /// Die Methode setzt den Steuerungsmodus des Mesmasters auf online bzw. off line
        /// Siehe Kommunikationsschnittstelle
        /// </summary>
        private string SetMode(string Daten)
        {
            // IsStarted holds the outcome for the three accepted values; the default case returns
            // ":0" early, so IsStarted is assigned on every path that reaches the final check.
            bool IsStarted;
            // Daten is compared as an exact string: "1" starts a measurement, "-1" and "-2" end
            // one, and anything else, such as "+1" or " 1", gives ":0".
            switch (Daten)
            {
                case "1":                                                                   //Das Startbit zum Start der Messung wird gesetzt
                    // A null FormMessbetrieb means measurement mode is not open yet, so it is
                    // opened through FormMain first and then awaited.
                    if (LordaNo.Settings.DefaultSettings.FormMessbetrieb == null)        //Wenn der Meßmaster sich noch nicht im Meßbetrieb befindet, wird dieser gestartet.
                    {                                                                       
                        LordaNo.Settings.DefaultSettings.FormMain.MessbetriebStartenFromSPS();
                        // One stopwatch covers both waiting loops, so the limits count from this
                        // point. The form has at most 20 s to appear, and IsMeasInit must be
                        // reached within 25 s in total. If the form needed 18 s, the second loop
                        // has about 7 s left.
                        System.Diagnostics.Stopwatch StartTimeOut = new System.Diagnostics.Stopwatch();
                        StartTimeOut.Start();
                        while(LordaNo.Settings.DefaultSettings.FormMessbetrieb == null && StartTimeOut.ElapsedMilliseconds < 20000)         //Wenn der Meßmaster gestartet wird, dauert das einige Sekunden
                        {
                            // Polls every 20 ms while blocking the thread that delivered the
                            // command.
                            System.Threading.Thread.Sleep(20);
                        }
                        // The null check covers the case where the first loop timed out without a
                        // form; the loop then ends at once.
                        while (LordaNo.Settings.DefaultSettings.FormMessbetrieb != null && LordaNo.Settings.DefaultSettings.FormMessbetrieb.IsMeasInit == false && StartTimeOut.ElapsedMilliseconds < 25000)     //ES wird gewartet bis der Meßmasters gestartet wurde
                        {
                            System.Threading.Thread.Sleep(150);
                        }
                    }

                    // A start is tried only when the form exists and has finished its init,
                    // whether it was already open or just opened. After a timeout IsStarted
                    // becomes false and the reply is ":-1".
                    if (LordaNo.Settings.DefaultSettings.FormMessbetrieb != null && LordaNo.Settings.DefaultSettings.FormMessbetrieb.IsMeasInit == true)
                    {
                        // A measurement that is already running is not restarted; the command then
                        // answers ":-1".
                        if (LordaNo.Settings.DefaultSettings.FormMessbetrieb.IsMeasRunning() == false)       //Wenn der Meßmaster gestartet werden kann, dann wird er gestartet.
                        {
                            IsStarted = LordaNo.Settings.DefaultSettings.FormMessbetrieb.StartMessungFromSPS();
                        }
                        else
                            IsStarted = false;
                    }
                    else
                        IsStarted = false;
                    break;


                // "-1" and "-2" both forward the raw code to EndeMessungFromSPS, which receives
                // Daten and so can tell the two end modes apart.
                case "-1":                                                                    //Endbit für Normale Messung wird gesetzt                                                                                                                              
                    // With no measurement form open there is nothing to end, so the command counts
                    // as done and answers ":1".
                    if (LordaNo.Settings.DefaultSettings.FormMessbetrieb != null)
                    {
                        IsStarted = LordaNo.Settings.DefaultSettings.FormMessbetrieb.EndeMessungFromSPS(Daten);
                    }
                    else
                        IsStarted = true;

                    break;

                case "-2":                                                                       //Endbit für Start Vorgang auf dem Gerät stoppen                                                                                                                          
                    // Same handling as "-1": without a form the stop counts as successful.
                    if (LordaNo.Settings.DefaultSettings.FormMessbetrieb != null)
                    {
                        IsStarted = LordaNo.Settings.DefaultSettings.FormMessbetrieb.EndeMessungFromSPS(Daten);
                    }
                    else
                        IsStarted = true;

                    break;
                default:
                    return ControlServer.COMMAND_UNKNOW;
            }




            // Maps the outcome to ":1" or ":-1"; SM replies carry no value.
            if (IsStarted)
                return ControlServer.COMMAND_IO;
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Prüft den Modus des Messmasters liefert "1" wenn eine Messung aktiv ist ansonsten liefert den Wert "-1"
        /// zurück
        /// </summary>
        private string GetMode()
        {
            // The value after ":1 " encodes the state: ":1 1" while a measurement runs, and ":1
            // -1" otherwise, including when no measurement form is open.
            if (this.GetMeasRunning())
                 return String.Format("{0} {1}", ControlServer.COMMAND_IO, "1");
            else
                 return String.Format("{0} {1}", ControlServer.COMMAND_IO, "-1");
        }

        /// <summary>
        /// Prüft ob eine Messung aktiv ist
        /// </summary>
        private bool GetMeasRunning()
        {
            // The null check comes first, so IsMeasRunning is only called on an existing form;
            // with no form the result is false.
            return LordaNo.Settings.DefaultSettings.FormMessbetrieb != null && LordaNo.Settings.DefaultSettings.FormMessbetrieb.IsMeasRunning();
        }

        /// <summary>
        /// Setzt die Bemerkung für Doku GruppeA
        /// </summary>
        private string SetRemarkGroupA(string Wert)
        {
            // Group commands work only in Group documentation mode, where one shared record,
            // MeasChanel_All_Doku, serves all channels. In any other mode, or without that record,
            // the reply is ":-1".
            if (AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Group)
            {
                if (AppSettings.GeraeteListe.MeasChanel_All_Doku != null)
                {
                    // Remarks are cut to 64 characters; a 70-character text is stored as its first
                    // 64.
                    AppSettings.GeraeteListe.MeasChanel_All_Doku.BauteilBemerkung = this.StringKuerzen(Wert, 64);
                    return ControlServer.COMMAND_IO;
                }
                else
                    return ControlServer.COMMAND_NIO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Liefert die Bemerkung der Doku GruppeA
        /// </summary>
        private string GetRemarkGroupA()
        {
            if (AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Group)
            {
                if (AppSettings.GeraeteListe.MeasChanel_All_Doku != null)
                {
                    // The stored value is cut again on read, so the reply never carries more than
                    // 64 characters, even if the record was filled elsewhere.
                    return String.Format("{0} {1}", ControlServer.COMMAND_IO, this.StringKuerzen(AppSettings.GeraeteListe.MeasChanel_All_Doku.BauteilBemerkung,64));
                }
                else
                    return ControlServer.COMMAND_NIO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Setzt die Seriennummer für Doku GruppeA
        /// </summary>
        private string SetNumberSerialGroupA(string Wert)
        {
            if (AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Group)
            {
                int Parameter1Int;
                // Parsing happens before the record check, but both must succeed. "15" stores 15,
                // while "15x" or an empty value answers ":-1" and leaves SerialCount unchanged.
                bool isInt = int.TryParse(Wert, out Parameter1Int);

                if (AppSettings.GeraeteListe.MeasChanel_All_Doku != null && isInt)
                {
                    AppSettings.GeraeteListe.MeasChanel_All_Doku.SerialCount = Parameter1Int;
                    return ControlServer.COMMAND_IO;
                }
                else
                    return ControlServer.COMMAND_NIO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Prüft den Wert der Seriennnummer der Doku GruppeA
        /// </summary>
        private string GetNumberSerialGroupA()
        {
            if (AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Group)
            {
                if (AppSettings.GeraeteListe.MeasChanel_All_Doku != null)
                {
                    // The int is formatted directly, so a count of 15 answers ":1 15".
                    return String.Format("{0} {1}", ControlServer.COMMAND_IO, AppSettings.GeraeteListe.MeasChanel_All_Doku.SerialCount);
                }
                else
                    return ControlServer.COMMAND_NIO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Setzt den Wert des Parameter1 der Doku GruppeA
        /// </summary>
        private string SetParameter1GroupA(string Wert)
        {
            if (AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Group)
            {
                if (AppSettings.GeraeteListe.MeasChanel_All_Doku != null)
                {
                    // Parameter 1 of the shared record is limited to 32 characters.
                    AppSettings.GeraeteListe.MeasChanel_All_Doku.SerialP1 = this.StringKuerzen(Wert, 32);
                    return ControlServer.COMMAND_IO;
                }
                else
                    return ControlServer.COMMAND_NIO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Prüft den Wert des Parameter1 der Doku GruppeA
        /// </summary>
        private string GetParameter1GroupA()
        {
            if (AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Group)
            {
                if (AppSettings.GeraeteListe.MeasChanel_All_Doku != null)
                {
                    // Read back with the same 32-character limit as on write.
                    return String.Format("{0} {1}", ControlServer.COMMAND_IO, this.StringKuerzen(AppSettings.GeraeteListe.MeasChanel_All_Doku.SerialP1, 32));
                }
                else
                    return ControlServer.COMMAND_NIO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Setzt den Wert des Parameter2 der Doku GruppeA
        /// </summary>
        private string SetParameter2GroupA(string Wert)
        {
            if (AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Group)
            {
                if (AppSettings.GeraeteListe.MeasChanel_All_Doku != null)
                {
                    // Parameter 2 uses the same 32-character limit as Parameter 1.
                    AppSettings.GeraeteListe.MeasChanel_All_Doku.SerialP2 = this.StringKuerzen(Wert, 32);
                    return ControlServer.COMMAND_IO;
                }
                else
                    return ControlServer.COMMAND_NIO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Prüft den Wert des Parameter2 der Doku GruppeA
        /// </summary>
        private string GetParameter2GroupA()
        {
            if (AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Group)
            {
                if (AppSettings.GeraeteListe.MeasChanel_All_Doku != null)
                {
                    return String.Format("{0} {1}", ControlServer.COMMAND_IO, this.StringKuerzen(AppSettings.GeraeteListe.MeasChanel_All_Doku.SerialP2, 32));
                }
                else
                    return ControlServer.COMMAND_NIO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Setzt den Wert der Charge der Doku GruppeA
        /// </summary>
        private string SetBatchGroupA(string Wert)
        {
            if (AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Group)
            {
                if (AppSettings.GeraeteListe.MeasChanel_All_Doku != null)
                {
                    // The group batch name is stored without shortening, unlike the other group
                    // values and the per-channel batch.
                    AppSettings.GeraeteListe.MeasChanel_All_Doku.ChargeManuelleBezeichnung = Wert;
                    return ControlServer.COMMAND_IO;
                }
                else
                    return ControlServer.COMMAND_NIO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Prüft den Wert der Charge der Doku GruppeA
        /// </summary>
        private string GetBatchGroupA()
        {
            if (AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Group)
            {
                if (AppSettings.GeraeteListe.MeasChanel_All_Doku != null)
                {
                    // The read is cut to 32 characters, so a longer stored batch name is answered
                    // only as its first 32 characters.
                    return String.Format("{0} {1}", ControlServer.COMMAND_IO, this.StringKuerzen(AppSettings.GeraeteListe.MeasChanel_All_Doku.ChargeManuelleBezeichnung, 32));
                }
                else
                    return ControlServer.COMMAND_NIO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Setzt den Wert der BauteilNummer der Doku GruppeA
        /// </summary>
        private string SetComponentNameGroupA(string Wert)
        {
            if (AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Group)
            {
                if (AppSettings.GeraeteListe.MeasChanel_All_Doku != null)
                {
                    // Shortening happens before Trim, so the 32-character limit includes leading
                    // spaces. A 40-character value starting with two spaces keeps its first 32
                    // characters, and trimming then leaves 30 if there are no other edge spaces.
                    AppSettings.GeraeteListe.MeasChanel_All_Doku.Bauteil = this.StringKuerzen(Wert, 32).Trim();
                    return ControlServer.COMMAND_IO;
                }
                else
                    return ControlServer.COMMAND_NIO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Prüft den Wert der BauteilNummer der Doku GruppeA
        /// </summary>
        private string GetComponentNameGroupA()
        {
            if (AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Group)
            {
                if (AppSettings.GeraeteListe.MeasChanel_All_Doku != null)
                {
                    return  String.Format("{0} {1}", ControlServer.COMMAND_IO, this.StringKuerzen(AppSettings.GeraeteListe.MeasChanel_All_Doku.Bauteil,32));
                }
                else
                    return ControlServer.COMMAND_NIO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }


        /// <summary>
        /// Liefert einen Kanal Doku Wert anhand eines Strings zurueck welcher den Index enthält
        /// Wenn nicht gefunden dann null 
        /// </summary>
        private QUAREBEXMeasDoku GetChanelDoku(string Wert)
        {
            // The channel text is parsed as an int and treated as 1-based. With 8 records, "1"
            // gives element 0 and "8" gives element 7, while "0", "9", "-1" or "abc" give null.
            int index;
            bool isInt = int.TryParse(Wert, out index);

            if (!isInt)
                return null;
            else if (AppSettings.GeraeteListe.MeasChanelDoku.Length < index || index < 1)
                return null;
            else
                return AppSettings.GeraeteListe.MeasChanelDoku[index-1];
        }

        /// <summary>
        /// Entfernt überzählige Zeichen aus einem String wenn der String kürzer als Len ist passiert nichts 
        /// </summary>
        private string StringKuerzen(string InPutString, int Len)
        {
            // The input must not be null, as its Length is read directly. With Len 32, a
            // 40-character text returns characters 0 to 31, and a 10-character text comes back
            // unchanged.
            if (InPutString.Length > Len)
                return InPutString.Substring(0, Len);
            else
                return InPutString;
        }
      


        /// <summary>
        /// Setzt den Bauteilnamen eines Kanalindex wenn der Konfigurationsmodus zulässig ist.
        /// </summary>
        private string SetComponentManual(string Kanal, string Wert)
        {
            // Per-channel commands need Individual mode, where each channel has its own record; in
            // Group mode they answer ":-1" even for a valid channel.
            QUAREBEXMeasDoku Dokucc = this.GetChanelDoku(Kanal);
            if (Dokucc != null && AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Individual)
            {
                // The component name is cut to 32 characters but, unlike the group variant, not
                // trimmed.
                Dokucc.Bauteil = this.StringKuerzen(Wert,32);
                return ControlServer.COMMAND_IO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Prüft den Bauteilnamen eines Kanalindex wenn der Konfigurationsmodus zulässig ist.
        /// </summary>
        private string GetComponentManual(string Kanal)
        {
            
            QUAREBEXMeasDoku Dokucc = this.GetChanelDoku(Kanal);
            if (Dokucc != null && AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Individual)
            {
                // The answer is ":1" plus a space and the name, cut to 32 characters.
                return  String.Format("{0} {1}", ControlServer.COMMAND_IO, this.StringKuerzen(Dokucc.Bauteil, 32));
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Setzt den SerienNr eines Kanalindex wenn der Konfigurationsmodus zulässig ist.
        /// </summary>
        private string SetNumberSerial(string Kanal, string Wert)
        {
            QUAREBEXMeasDoku Dokucc = this.GetChanelDoku(Kanal);
            int Parameter1Int;
            // The number comes from Wert, which the dispatcher fills with Parameter2 only. Channel
            // and number must both be valid, so SN with "3" and "120" sets channel 3's count to
            // 120.
            bool isInt = int.TryParse(Wert, out Parameter1Int);
            if (Dokucc != null && isInt && AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Individual)
            {
                Dokucc.SerialCount = Parameter1Int;
                return ControlServer.COMMAND_IO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Prüft den SerienNr eines Kanalindex wenn der KonFigurationsmodus zulässig ist.
        /// </summary>
        private string GetNumberSerial(string Kanal)
        {
            
            QUAREBEXMeasDoku Dokucc = this.GetChanelDoku(Kanal);
            if (Dokucc != null && AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Individual)
            {
                // Continuing the example, GN with "3" then answers ":1 120".
                return  String.Format("{0} {1}", ControlServer.COMMAND_IO, Dokucc.SerialCount);
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Setzt den Parameter1 eines Kanalindex wenn der Konfigurationsmodus zulässig ist.
        /// </summary>
        private string SetParameter1(string Kanal, string Wert)
        {
            QUAREBEXMeasDoku Dokucc = this.GetChanelDoku(Kanal);
            if (Dokucc != null && AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Individual)
            {
                // Per-channel Parameter 1 is limited to 32 characters, like the group value.
                Dokucc.SerialP1 = this.StringKuerzen(Wert,32);
                return ControlServer.COMMAND_IO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Prüft den Parameter1 eines Kanalindex wenn der Konfigurationsmodus zulässig ist.
        /// </summary>
        private string GetParameter1(string Kanal)
        {
            
            QUAREBEXMeasDoku Dokucc = this.GetChanelDoku(Kanal);
            if (Dokucc != null && AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Individual)
            {
                    return  String.Format("{0} {1}", ControlServer.COMMAND_IO, this.StringKuerzen(Dokucc.SerialP1, 32));
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Setzt den Parameter2 eines Kanalindex wenn der Konfigurationsmodus zulässig ist.
        /// </summary>
        private string SetParameter2(string Kanal, string Wert)
        {
            QUAREBEXMeasDoku Dokucc = this.GetChanelDoku(Kanal);
            if (Dokucc != null && AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Individual)
            {
                // Per-channel Parameter 2 is limited to 32 characters as well.
                Dokucc.SerialP2 = this.StringKuerzen(Wert,32);
                return ControlServer.COMMAND_IO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Prüft den Parameter2 eines Kanalindex wenn der Konfigurationsmodus zulässig ist.
        /// </summary>
        private string GetParameter2(string Kanal)
        {
            
            QUAREBEXMeasDoku Dokucc = this.GetChanelDoku(Kanal);
            if (Dokucc != null && AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Individual)
            {
                return  String.Format("{0} {1}", ControlServer.COMMAND_IO, this.StringKuerzen(Dokucc.SerialP2, 32));
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Setzt den Chargenbezeichnung eines Kanalindex wenn der Konfigurationsmodus zulässig ist.
        /// </summary>
        private string SetBatch(string Kanal, string Wert)
        {
            QUAREBEXMeasDoku Dokucc = this.GetChanelDoku(Kanal);
            if (Dokucc != null && AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Individual)
            {
                // Per-channel batch names are cut to 32 characters on write, unlike the group
                // batch.
                Dokucc.ChargeManuelleBezeichnung = this.StringKuerzen(Wert,32);
                return ControlServer.COMMAND_IO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Prüft den Chargenbezeichnung eines Kanalindex wenn der Konfigurationsmodus zulässig ist.
        /// </summary>
        private string GetBatch(string Kanal)
        {
            
            QUAREBEXMeasDoku Dokucc = this.GetChanelDoku(Kanal);
            if (Dokucc != null && AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Individual)
            {
                return  String.Format("{0} {1}", ControlServer.COMMAND_IO, this.StringKuerzen(Dokucc.ChargeManuelleBezeichnung, 32));
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Setzt den Bermerkung eines Kanalindex wenn der Konfigurationsmodus zulässig ist.
        /// </summary>
        private string SetRemark(string Kanal, string Wert)
        {
            QUAREBEXMeasDoku Dokucc = this.GetChanelDoku(Kanal);
            if (Dokucc != null && AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Individual)
            {
                // Per-channel remarks use the 64-character limit of the group remark.
                Dokucc.BauteilBemerkung = this.StringKuerzen(Wert,64);
                return ControlServer.COMMAND_IO;
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Prüft den Bermerkung eines Kanalindex wenn der Konfigurationsmodus zulässig ist.
        /// </summary>
        private string GetRemark(string Kanal)
        {
            
            QUAREBEXMeasDoku Dokucc = this.GetChanelDoku(Kanal);
            if (Dokucc != null && AppSettings.GeraeteListe.MeasChanelDokuConfig == EFAChanelDokuConfigModi.Individual)
            {
                // Read back with the same 64-character limit.
                return  String.Format("{0} {1}", ControlServer.COMMAND_IO, this.StringKuerzen(Dokucc.BauteilBemerkung, 64));
            }
            else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Lädt einen Parameter für den Kanal und sendet diesen auch gleich an das Gerät
        /// </summary>
        private string UploadFile(string kanal, string dateiName)
        {
            // IsOK starts false, so the running branch ends in ":-1" through the final check.
            bool IsOK = false;

            int intKanal;
            bool isInt = int.TryParse(kanal, out intKanal);

            // Checked again here, even though the dispatcher already refuses UF during a
            // measurement.
            if (LordaNo.Settings.DefaultSettings.FormMessbetrieb != null && LordaNo.Settings.DefaultSettings.FormMessbetrieb.IsMeasRunning())
            {
                IsOK = false;
            }
            else
            {
                if (!isInt)
                    return ControlServer.COMMAND_NIO;

                // Valid channels run from 1 to AppSettings.App.MeasChanels inclusive; with 4
                // channels, "0" and "5" are refused.
                if (intKanal < 1 || intKanal > AppSettings.App.MeasChanels)
                    return ControlServer.COMMAND_NIO;

                // The path is used as sent; File.Exists resolves a relative path against the
                // process's current directory.
                if(!File.Exists(dateiName))
                    return ControlServer.COMMAND_NIO;


                IFADeviceParameter ParameterFromDevice;
                
                // Reads the parameter set from the file; a false result or a null parameter object
                // both end here with ":-1".
                IsOK=AppGlobal.DeviceFunctions.ReadParameterFromFileSPS(dateiName, out ParameterFromDevice);

                if (!IsOK || ParameterFromDevice == null)
                    return ControlServer.COMMAND_NIO;


                // Looks up the physical device assigned to the channel; a channel without a device
                // is refused.
                IFADevice PhysicalyDevice = AppSettings.GeraeteListe.PortDeviceListe.GetDeviceToMeasChanel(intKanal);

                if(PhysicalyDevice == null)
                    return ControlServer.COMMAND_NIO;

                // The file must match the device type: "par" plus the device type's name without
                // its first character must equal ParameterIdent. A type printed as "T42", for
                // example, requires the ident "par42". The cast requires the device to be a
                // QUAREBEXDeviceBase, or it throws.
                if ("par" + ((QUAREBEXDeviceBase)PhysicalyDevice).DeviceTyp.ToString().Remove(0, 1) != ParameterFromDevice.ParameterIdent)
                    return ControlServer.COMMAND_NIO;
                // Port and device are set on the parameter object before sending, so the send call
                // has a target; if the device has no port, the upload is refused.
                ParameterFromDevice.Port = AppSettings.GeraeteListe.PortDeviceListe.GetPort(PhysicalyDevice);
                ParameterFromDevice.Device = PhysicalyDevice;
                if (ParameterFromDevice.Port == null)
                    return ControlServer.COMMAND_NIO;

                // From here on, only the result of the send decides the reply.
                IsOK= ZaldeRel.Bases.AppGlobal.DeviceFunctions.ParameterSendToDeviceFromSPS(ParameterFromDevice);
            }

            if (IsOK)
                return ControlServer.COMMAND_IO;
            else
                return ControlServer.COMMAND_NIO;

        }


        /// <summary>
        /// Lädt eine neue Geräte Liste in den Mesmaster
        /// </summary>
        private string UploadDeviceList(string DateiName)
        {
            bool IsOK = false;

            // Same running check as in UploadFile, repeated despite the dispatcher guard.
            if (LordaNo.Settings.DefaultSettings.FormMessbetrieb != null && LordaNo.Settings.DefaultSettings.FormMessbetrieb.IsMeasRunning())
            {
                IsOK = false;
            }
            else
            {

                // Only an existing file is passed to FormMain.DeviceListeLadenFromSPS, whose
                // result becomes the reply.
                if (File.Exists(DateiName))
                {
                    IsOK = LordaNo.Settings.DefaultSettings.FormMain.DeviceListeLadenFromSPS(DateiName);
                }
                else
                {
                    IsOK = false;
                }
                   
            }

            if (IsOK)
                return ControlServer.COMMAND_IO;
            else
                return ControlServer.COMMAND_NIO;

        }




        /// <summary>
        /// Setzt den Benutzernamen im Benutzerkonto
        /// </summary>
        private string SetUsername(string Wert)
        {
            // Requires a current user object; without one the reply is ":-1". Names are cut to 20
            // characters.
            if (AppSettings.App.UserCurrent != null)
            {
                AppSettings.App.UserCurrent.Username = this.StringKuerzen(Wert,20);
                return ControlServer.COMMAND_IO;
            }else
                return ControlServer.COMMAND_NIO;
        }


        /// <summary>
        /// Liefert den Benutzernamen des aktuellen Benutzers
        /// </summary>
        private string GetUsername()
        {
            if (AppSettings.App.UserCurrent != null)
            {
                // Read back with the same 20-character limit.
                return String.Format("{0} {1}", ControlServer.COMMAND_IO, this.StringKuerzen(AppSettings.App.UserCurrent.Username,20));
            }else
                return ControlServer.COMMAND_NIO;
        }

        /// <summary>
        /// Setzen des Programms wird nicht unterstützt
        /// </summary>
        private string SetProgram()
        {
            // Always ":0", so the controller sees this command as unknown rather than failed.
            return ControlServer.COMMAND_UNKNOW;
        }

        /// <summary>
        /// Abfragen des Programms wird nicht unterstützt
        /// </summary>
        private string GetProgram()
        {
            // Same as SetProgram: answered as an unknown command.
            return ControlServer.COMMAND_UNKNOW;
        }

        /// <summary>
        /// Setzen des Auftrags der Nachkalkulation wird nicht unterstützt
        /// </summary>
        private string SetOrder()
        {
            // Answered as an unknown command as well.
            return ControlServer.COMMAND_UNKNOW;
        }

    }
}
