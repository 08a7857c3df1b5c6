/* Stand-in fuer die Geraete-DLL "9250.dll" des Messverstaerkers 9250 (010_TALROVIKLordaNoD9250, API9250.cs):
 * kein Treiber des Herstellers und kein Geraet, sondern ein schlichter Ersatz, damit LordaNo hier laeuft.
 * Jede Schnittstellennummer (OpenInterface(n) -> Handle n) traegt ein 9250, das die gesendeten Einstellungen
 * behaelt und zurueckgibt, sich ausweist (Typ, Seriennummer, Firmware, Abgleichdatum) und als Eingangssignal
 * einen langsamen Sinus (0,2..1,8 mV/V, 20 s) misst, skaliert ueber Abgleich- und Skalenwerte, abzueglich Tara.
 * Auch die ASCII-Befehle von WriteCommand/WriteReadCommand (z. B. "EINH?", "TARA!", "TEDS! a,l,x") gehen auf
 * dieselbe Tabelle. Rueckgabe 1 = FUNCTION_OK, -131 = nicht geoeffneter Port. Siehe geraete_tabelle.h. */
#define DLLNAME "9250"
#define MIT_BEFEHLEN

static const char *const grundwerte[] = {
    "SensorType", "9250-V01", "SoftwareVersion", "202104", "TuneCounter", "3", "TuneDate", "1700000000",
    "CommCounter", "5", "DeviceName", "9250", "Description", "9250 Stand-in",
    "MeasurementInput", "4", "MeasurementOutput", "1", "Unit", "N", "MeasurementDatarate", "4", "Excitation", "2",
    "Limit1Unit", "1", "Limit1LowUser", "1", "Limit1LowOutput", "1", "Limit1UpUser", "10", "Limit1UpOutput", "10",
    "Limit2Unit", "1", "Limit2LowUser", "1", "Limit2LowOutput", "1", "Limit2UpUser", "10", "Limit2UpOutput", "10",
    "GateTimeIncVelocityMode", "1", "ResetThresholdValueIncremental", "100", "Decimals", "3",
    "CalibrationValueInputHigh", "1", "ScaleValueInputHigh", "100", "InputFactor", "100",
    "CalibrationValueIncrementalHigh", "16384", "ScaleValueIncrementalHigh", "100", "IncrementalFactor", "0.006103516",
    "OutputUserLow", "0", "OutputOutLow", "0", "OutputUserHigh", "100", "OutputOutHigh", "10",
    "#FREI", "1,1,1,1,0", "#FBUS", "0,0", "#RDIO", "0,0,0,0",
    0 };

/* ASCII-Befehle, die auf einen Wert der Funktionen gehen */
static const char *const befehlsnamen[] = {
    "TYPE", "SensorType", "EINH", "Unit", "AUSG", "MeasurementOutput", "SMPS", "MeasurementDatarate", 0 };

#include "geraete_tabelle.h"

#define PORT Port *p = port_zu(h); if (!p) return INVALID_PORT_ERROR
#define GET_I(fn, key) int fn(int h, int *v) { PORT; *v = lies_i(p, key); return FUNCTION_OK; }
#define SET_I(fn, key) int fn(int h, int v) { PORT; setze_i(p, key, v); return FUNCTION_OK; }
#define GET_F(fn, key) int fn(int h, float *v) { PORT; *v = lies_f(p, key); return FUNCTION_OK; }
#define SET_F(fn, key) int fn(int h, float v) { PORT; setze_f(p, key, v); return FUNCTION_OK; }
#define GET_S(fn, key, max) int fn(int h, char *s) { PORT; kopiere(s, lies(p, key), max); return FUNCTION_OK; }
#define SET_S(fn, key) int fn(int h, const char *s) { PORT; setze(p, key, s); return FUNCTION_OK; }

/* ---- Messung ---- */

static double adc(Port *p) { return 2.0 * sinus(p, 0); }

static double brutto(Port *p)
{
    return gerade(adc(p), lies_f(p, "CalibrationValueInputLow"), lies_f(p, "CalibrationValueInputHigh"),
                  lies_f(p, "ScaleValueInputLow"), lies_f(p, "ScaleValueInputHigh"));
}

/* Analogausgang [V] zum Wert in Benutzereinheit */
static double ausgang(Port *p, double wert)
{
    return gerade(wert, lies_f(p, "OutputUserLow"), lies_f(p, "OutputUserHigh"),
                  lies_f(p, "OutputOutLow"), lies_f(p, "OutputOutHigh"));
}

static double netto(Port *p)
{
    double n = brutto(p) - lies_f(p, "TareUser");
    int neu = !strcmp(lies2(p, "Maximum", "-"), "-");
    if (neu || n < lies_f(p, "Minimum")) setze_f(p, "Minimum", n);
    if (neu || n > lies_f(p, "Maximum")) setze_f(p, "Maximum", n);
    return n;
}

static int zaehler(Port *p)
{
    return lies_i(p, "EncoderBase") + (int)(10 * (jetzt() - lies_f(p, "EncoderTime")));
}

static void tara(Port *p, int an)
{
    double b = an ? brutto(p) : 0;
    setze_f(p, "TareUser", b);
    setze_f(p, "TareV", an ? ausgang(p, b) : 0);
    setze_f(p, "TareMa", an ? 2 * ausgang(p, b) : 0);
}

static void min_max_ruecksetzen(Port *p)
{
    double n = brutto(p) - lies_f(p, "TareUser");
    setze_f(p, "Minimum", n);
    setze_f(p, "Maximum", n);
}

/* Werkseinstellung: Benutzerwerte fallen weg, Typ, Freischaltungen und TEDS bleiben */
static void werkseinstellung(Port *p)
{
    pthread_mutex_lock(&sperre);
    int n = 0;
    for (int i = 0; i < p->anzahl; i++)
        if (p->e[i].name[0] == '#' || !strcmp(p->e[i].name, "SensorType"))
            p->e[n++] = p->e[i];
    p->anzahl = n;
    pthread_mutex_unlock(&sperre);
}

static const char *seriennummer(Port *p)
{
    char b[24];
    snprintf(b, sizeof b, "9250%04d", p->nr);
    return lies2(p, "SerialNr", b);
}

static int sonderbefehl(Port *p, const char *name, char art, const char *arg, char *antwort, int max)
{
    (void)arg;
    if (art == '!' && (!strcmp(name, "TARA") || !strcmp(name, "RTAR")))
        tara(p, name[0] == 'T');
    else if (art != '?')
        return 0;
    else if (!strcmp(name, "WERT"))
        zahl_text(antwort, max, lies_i(p, "Decimals"), netto(p));
    else if (!strcmp(name, "UOUT") || !strcmp(name, "IOUT"))
        zahl_text(antwort, max, 3, (name[0] == 'I' ? 2 : 1) * ausgang(p, netto(p)));
    else if (!strcmp(name, "TARA"))
    {
        char v[40];
        zahl_text(v, sizeof v, -1, lies_f(p, "TareMa"));
        zahl_text(antwort, max, -1, lies_f(p, "TareV"));
        snprintf(antwort + strlen(antwort), max - strlen(antwort), ",%s", v);
    }
    else if (!strcmp(name, "INFO"))
    {
        char serie[24];
        kopiere(serie, seriennummer(p), sizeof serie);
        info_text(p, antwort, max, serie);
    }
    else
        return 0;
    return FUNCTION_OK;
}

/* ---- Bibliothek und Schnittstelle ---- */

void GetLibVersion(char *s) { kopiere(s, "1.0 Stand-in", 21); }
void GetLibCreationDate(char *s) { kopiere(s, "2026-12-10", 18); }
void GetLibManufacturerInfo(char *s) { kopiere(s, "LordaNo Stand-in 9250", 50); }

int SetInterfaceConfiguration(int baud, int databits, int parity, int stopbit)
{
    return (baud > 0 && databits > 0 && parity >= 0 && parity <= 4 && stopbit >= 0 && stopbit <= 2) ? FUNCTION_OK : PARAM1_ERROR;
}

int SetResponseTimeoutMs(int ms) { return (ms >= 3 && ms <= 2000) ? FUNCTION_OK : PARAM1_ERROR; }
int OpenInterface(int port) { return oeffne(port); }
int CloseInterface(int h) { return schliesse(h); }
int LoggerStart(const char *datei) { (void)datei; return FUNCTION_OK; }
int LoggerStop(void) { return FUNCTION_OK; }

int WriteCommand(int h, const char *befehlstext)
{
    char antwort[1024];
    PORT;
    return befehl(p, befehlstext, antwort, sizeof antwort);
}

int WriteReadCommand(int h, const char *befehlstext, char *antwort)
{
    PORT;
    return befehl(p, befehlstext, antwort, 1024);
}

/* ---- Kennung ---- */

GET_S(GetSensorType, "SensorType", 21)
GET_S(GetSoftwareVersion, "SoftwareVersion", 21)
GET_I(GetTuneCounter, "TuneCounter")
GET_I(GetComOptions, "ComOptions")
GET_I(GetSensoricOptions, "SensoricOptions")
GET_I(GetCommCounter, "CommCounter")
GET_I(GetSpecialSoftwareOptions1, "SpecialSoftwareOptions1")
GET_I(GetSpecialSoftwareOptions2, "SpecialSoftwareOptions2")
GET_S(GetDescription, "Description", 151)
SET_S(SetDescription, "Description")
GET_S(GetDeviceName, "DeviceName", 51)
SET_S(SetDeviceName, "DeviceName")
GET_I(GetHwError, "HwError")

int GetSerialNr(int h, char *s) { PORT; kopiere(s, seriennummer(p), 21); return FUNCTION_OK; }

int GetTuneDateAsUnixTime(int h, unsigned int *v)
{
    PORT;
    *v = (unsigned int)strtoul(lies(p, "TuneDate"), NULL, 10);
    return FUNCTION_OK;
}

int GetTuneDateAsString(int h, int format, char *s)
{
    PORT;
    datum_text(s, 21, (unsigned int)strtoul(lies(p, "TuneDate"), NULL, 10), format);
    return FUNCTION_OK;
}

/* Optionen aus "FREI": DigitalIO, MaxCutoff, IncrementalTtl, mit Analogausgang, BusController */
int GetDeviceFunctionOption(int h, int option, int *v)
{
    PORT;
    if (option < 0 || option > 4)
        return PARAM1_ERROR;
    const char *s = lies(p, "#FREI");
    for (int i = 0; i < option && s; i++)
        s = strchr(s, ',') ? strchr(s, ',') + 1 : NULL;
    *v = s ? atoi(s) : 0;
    if (option == 3)
        *v = !*v;
    return FUNCTION_OK;
}

/* ---- Einstellungen ---- */

int GetKeyboardLock(int h, int *inOut, int *tare)
{
    PORT;
    *inOut = lies_i(p, "KeyboardLockInOut");
    *tare = lies_i(p, "KeyboardLockTare");
    return FUNCTION_OK;
}

int SetKeyboardLock(int h, int inOut, int tare)
{
    PORT;
    setze_i(p, "KeyboardLockInOut", inOut);
    setze_i(p, "KeyboardLockTare", tare);
    return FUNCTION_OK;
}

GET_I(GetMeasurementInput, "MeasurementInput")
SET_I(SetMeasurementInput, "MeasurementInput")
GET_I(GetMeasurementOutput, "MeasurementOutput")
SET_I(SetMeasurementOutput, "MeasurementOutput")
GET_S(GetUnit, "Unit", 11)
SET_S(SetUnit, "Unit")
GET_I(GetFilter, "Filter")
SET_I(SetFilter, "Filter")
GET_I(GetAnalogFunctionMode, "AnalogFunctionMode")
SET_I(SetAnalogFunctionMode, "AnalogFunctionMode")
GET_I(GetMeasurementDatarate, "MeasurementDatarate")
SET_I(SetMeasurementDatarate, "MeasurementDatarate")
GET_I(GetExcitation, "Excitation")
SET_I(SetExcitation, "Excitation")
GET_I(GetFunctionDigitalInput1, "FunctionDigitalInput1")
SET_I(SetFunctionDigitalInput1, "FunctionDigitalInput1")
GET_I(GetFunctionDigitalInput2, "FunctionDigitalInput2")
SET_I(SetFunctionDigitalInput2, "FunctionDigitalInput2")
GET_I(GetFunctionDigitalOutput1, "FunctionDigitalOutput1")
SET_I(SetFunctionDigitalOutput1, "FunctionDigitalOutput1")
GET_I(GetFunctionDigitalOutput2, "FunctionDigitalOutput2")
SET_I(SetFunctionDigitalOutput2, "FunctionDigitalOutput2")
GET_I(GetDecimals, "Decimals")
SET_I(SetDecimals, "Decimals")
GET_I(GetGateTimeIncVelocityMode, "GateTimeIncVelocityMode")
SET_I(SetGateTimeIncVelocityMode, "GateTimeIncVelocityMode")
GET_I(GetResetThresholdValueIncremental, "ResetThresholdValueIncremental")
SET_I(SetResetThresholdValueIncremental, "ResetThresholdValueIncremental")

/* Schaltgrenzen: Einheit 0 = Benutzereinheit, sonst Ausgangseinheit */
static int grenzen_lesen(int h, const char *nr, int *einheit, float *lu, float *lo, float *uu, float *uo)
{
    char k[32];
    PORT;
    snprintf(k, sizeof k, "Limit%sUnit", nr); *einheit = lies_i(p, k);
    snprintf(k, sizeof k, "Limit%sLowUser", nr); *lu = lies_f(p, k);
    snprintf(k, sizeof k, "Limit%sLowOutput", nr); *lo = lies_f(p, k);
    snprintf(k, sizeof k, "Limit%sUpUser", nr); *uu = lies_f(p, k);
    snprintf(k, sizeof k, "Limit%sUpOutput", nr); *uo = lies_f(p, k);
    return FUNCTION_OK;
}

static int grenzen_setzen(int h, const char *nr, int einheit, float unten, float oben)
{
    char k[32];
    const char *art = einheit == 0 ? "User" : "Output";
    PORT;
    snprintf(k, sizeof k, "Limit%sUnit", nr); setze_i(p, k, einheit);
    snprintf(k, sizeof k, "Limit%sLow%s", nr, art); setze_f(p, k, unten);
    snprintf(k, sizeof k, "Limit%sUp%s", nr, art); setze_f(p, k, oben);
    return FUNCTION_OK;
}

int GetLimitValuesDigitalOutput1(int h, int *e, float *lu, float *lo, float *uu, float *uo) { return grenzen_lesen(h, "1", e, lu, lo, uu, uo); }
int SetLimitValuesDigitalOutput1(int h, int e, float unten, float oben) { return grenzen_setzen(h, "1", e, unten, oben); }
int GetLimitValuesDigitalOutput2(int h, int *e, float *lu, float *lo, float *uu, float *uo) { return grenzen_lesen(h, "2", e, lu, lo, uu, uo); }
int SetLimitValuesDigitalOutput2(int h, int e, float unten, float oben) { return grenzen_setzen(h, "2", e, unten, oben); }

int SetDefaultSettings(int h) { PORT; werkseinstellung(p); return FUNCTION_OK; }
int ResetDefaultUserData(int h) { PORT; werkseinstellung(p); return FUNCTION_OK; }
int SetupFromTEDS(int h) { PORT; setze(p, "#TELE", "1"); return FUNCTION_OK; }

/* ---- Minimum, Maximum, Tara ---- */

int GetMinimumMaximum(int h, float *min, float *max, float *differenz)
{
    PORT;
    *min = lies_f(p, "Minimum");
    *max = lies_f(p, "Maximum");
    *differenz = *max - *min;
    return FUNCTION_OK;
}

int ResetMinimumMaximum(int h) { PORT; min_max_ruecksetzen(p); return FUNCTION_OK; }
int ResetPeakHold(int h) { PORT; min_max_ruecksetzen(p); return FUNCTION_OK; }

int GetTare(int h, float *user, float *volt, float *ma)
{
    PORT;
    *user = lies_f(p, "TareUser");
    *volt = lies_f(p, "TareV");
    *ma = lies_f(p, "TareMa");
    return FUNCTION_OK;
}

int ResetTare(int h) { PORT; tara(p, 0); return FUNCTION_OK; }
int MeasureTare(int h) { PORT; tara(p, 1); return FUNCTION_OK; }

int SetTareOutputValue(int h, float user, float ausgabe)
{
    PORT;
    setze_f(p, "TareOutputUser", user);
    setze_f(p, "TareOutputOutput", ausgabe);
    return FUNCTION_OK;
}

int GetTareOutputValue(int h, float *user, float *ausgabe)
{
    PORT;
    *user = lies_f(p, "TareOutputUser");
    *ausgabe = lies_f(p, "TareOutputOutput");
    return FUNCTION_OK;
}

/* ---- Inkrementalgeber ---- */

int GetQuadraturEncoderCounter(int h, int *v) { PORT; *v = zaehler(p); return FUNCTION_OK; }

int SetQuadraturEncoderCounter(int h, int v)
{
    PORT;
    setze_i(p, "EncoderBase", v);
    setze_f(p, "EncoderTime", (float)jetzt());
    return FUNCTION_OK;
}

int GetQuadraturEncoderVelocity(int h, unsigned int *v) { PORT; *v = 10; return FUNCTION_OK; }

/* ---- Abgleich ---- */

GET_F(GetCalibrationValueInputLow, "CalibrationValueInputLow")
SET_F(SetCalibrationValueInputLow, "CalibrationValueInputLow")
GET_F(GetCalibrationValueInputHigh, "CalibrationValueInputHigh")
SET_F(SetCalibrationValueInputHigh, "CalibrationValueInputHigh")
GET_F(GetScaleValueInputLow, "ScaleValueInputLow")
SET_F(SetScaleValueInputLow, "ScaleValueInputLow")
GET_F(GetScaleValueInputHigh, "ScaleValueInputHigh")
SET_F(SetScaleValueInputHigh, "ScaleValueInputHigh")
GET_I(GetCalibrationValueIncrementalLow, "CalibrationValueIncrementalLow")
SET_I(SetCalibrationValueIncrementalLow, "CalibrationValueIncrementalLow")
GET_I(GetCalibrationValueIncrementalHigh, "CalibrationValueIncrementalHigh")
SET_I(SetCalibrationValueIncrementalHigh, "CalibrationValueIncrementalHigh")
GET_F(GetScaleValueIncrementalLow, "ScaleValueIncrementalLow")
SET_F(SetScaleValueIncrementalLow, "ScaleValueIncrementalLow")
GET_F(GetScaleValueIncrementalHigh, "ScaleValueIncrementalHigh")
SET_F(SetScaleValueIncrementalHigh, "ScaleValueIncrementalHigh")

int TeachInCalibrationValueInputLow(int h) { PORT; setze_f(p, "CalibrationValueInputLow", adc(p)); return FUNCTION_OK; }
int TeachInCalibrationValueInputHigh(int h) { PORT; setze_f(p, "CalibrationValueInputHigh", adc(p)); return FUNCTION_OK; }
int TeachInCalibrationValueIncrementalLow(int h) { PORT; setze_i(p, "CalibrationValueIncrementalLow", zaehler(p)); return FUNCTION_OK; }
int TeachInCalibrationValueIncrementalHigh(int h) { PORT; setze_i(p, "CalibrationValueIncrementalHigh", zaehler(p)); return FUNCTION_OK; }

/* Faktor und Offset der Geraden durch (Abgleich unten, Skala unten) und (Abgleich oben, Skala oben) */
static int berechne(Port *p, const char *art, const char *ziel)
{
    char k[48];
    snprintf(k, sizeof k, "CalibrationValue%sLow", art); double c0 = lies_f(p, k);
    snprintf(k, sizeof k, "CalibrationValue%sHigh", art); double c1 = lies_f(p, k);
    snprintf(k, sizeof k, "ScaleValue%sLow", art); double s0 = lies_f(p, k);
    snprintf(k, sizeof k, "ScaleValue%sHigh", art); double s1 = lies_f(p, k);
    if (c1 == c0)
        return FUNCTION_ERROR;
    double faktor = (s1 - s0) / (c1 - c0);
    snprintf(k, sizeof k, "%sFactor", ziel); setze_f(p, k, faktor);
    snprintf(k, sizeof k, "%sOffset", ziel); setze_f(p, k, s0 - faktor * c0);
    return FUNCTION_OK;
}

int CalculateCalibrationValuesInput(int h) { PORT; return berechne(p, "Input", "Input"); }
int CalculateCalibrationValuesIncremental(int h) { PORT; return berechne(p, "Incremental", "Incremental"); }

int GetCalculatedCalibrationValuesInput(int h, float *faktor, float *offset)
{
    PORT;
    *faktor = lies_f(p, "InputFactor");
    *offset = lies_f(p, "InputOffset");
    return FUNCTION_OK;
}

int GetCalculatedCalibrationValuesIncremental(int h, float *faktor, float *offset)
{
    PORT;
    *faktor = lies_f(p, "IncrementalFactor");
    *offset = lies_f(p, "IncrementalOffset");
    return FUNCTION_OK;
}

int CalculateCalibrationValuesOutput(int h, float userLow, float outLow, float userHigh, float outHigh)
{
    PORT;
    if (userHigh == userLow)
        return PARAM1_ERROR;
    setze_f(p, "OutputUserLow", userLow);
    setze_f(p, "OutputOutLow", outLow);
    setze_f(p, "OutputUserHigh", userHigh);
    setze_f(p, "OutputOutHigh", outHigh);
    return FUNCTION_OK;
}

/* Werte und je Ausgangsbereich (0-5 V, 0-10 V, 0-20 mA, 4-20 mA) Faktor/Offset der Ausgangsgeraden */
int GetCalculatedCalibrationValuesOutput(int h, float *userLow, float *outLow, float *userHigh, float *outHigh,
                                         float *f05, float *o05, float *f010, float *o010,
                                         float *f020, float *o020, float *f420, float *o420)
{
    PORT;
    *userLow = lies_f(p, "OutputUserLow");
    *outLow = lies_f(p, "OutputOutLow");
    *userHigh = lies_f(p, "OutputUserHigh");
    *outHigh = lies_f(p, "OutputOutHigh");
    float faktor = *userHigh == *userLow ? 0 : (*outHigh - *outLow) / (*userHigh - *userLow);
    *f05 = *f010 = *f020 = *f420 = faktor;
    *o05 = *o010 = *o020 = *o420 = *outLow - faktor * *userLow;
    return FUNCTION_OK;
}

/* ---- Messwerte ---- */

int GetValue(int h, float *v) { PORT; *v = (float)netto(p); return FUNCTION_OK; }
int GetValueADC(int h, float *v) { PORT; *v = (float)adc(p); return FUNCTION_OK; }
int GetValueString(int h, char *s) { PORT; zahl_text(s, 11, lies_i(p, "Decimals"), netto(p)); return FUNCTION_OK; }

