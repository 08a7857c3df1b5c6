/* Stand-in fuer die Geraete-DLL "9251.dll" des Feldbus-Controllers 9251 (011_ZaldeRelD9251, API9251.cs):
 * kein Treiber des Herstellers und kein Geraet, sondern ein schlichter Ersatz, damit LordaNo hier laeuft.
 * Jede Schnittstellennummer (OpenInterface(n) -> Handle n) traegt ein 9251 mit Buskoppler (Kanal 0) und zwei
 * 9250-Slaves (Kanaele 1, 2; "CINF?"), das die gesendeten Einstellungen behaelt und zurueckgibt, sich ausweist
 * (Typ, Seriennummer, Firmware, Abgleichdatum) und je Kanal einen langsamen Sinus misst (0,2..1,8 mV/V, 20 s),
 * skaliert ueber Abgleich- und Skalenwerte, mit Messzaehler. Die ASCII-Befehle von WriteCommand/WriteReadCommand
 * gehen auf dieselbe Tabelle. Geraet mit Poti/DMS: STANDIN_9251="SpecialSoftwareOptions2=1".
 * Rueckgabe 1 = FUNCTION_OK, -131 = nicht geoeffneter Port. Siehe geraete_tabelle.h. */
#define DLLNAME "9251"
#define MIT_BEFEHLEN

static const char *const grundwerte[] = {
    "SensorType", "9251-V01", "SoftwareVersion", "202104", "TuneCounter", "3", "TuneDate", "1700000000",
    "CommCounter", "5", "DeviceName", "9251", "Description", "9251 Stand-in",
    "MeasurementInput", "4", "Unit", "N", "MovingAverageCalculation", "4", "MeasurementDatarate", "4", "Excitation", "2",
    "Limit1Low", "1", "Limit1Up", "10", "Limit2Low", "1", "Limit2Up", "10", "Decimals", "3",
    "CalibrationValueInputHigh", "1", "ScaleValueInputHigh", "100", "InputFactor", "100",
    "OutputUserLow", "0", "OutputOutLow", "0", "OutputUserHigh", "100", "OutputOutHigh", "10",
    "#FREI", "0,0", "#CINF", "1,1,1,0,0,0,0,0,0",
    0 };

/* ASCII-Befehle, die auf einen Wert der Funktionen gehen */
static const char *const befehlsnamen[] = {
    "TYPE", "SensorType", "EINH", "Unit", "SMPS", "MeasurementDatarate", 0 };

#include "geraete_tabelle.h"

#define KANAELE 9
#define PORT Port *p = port_zu(h); if (!p) return INVALID_PORT_ERROR
#define GET_I(fn, key) int fn(int h, int *v) { PORT; *v = lies_i(p, key); return FUNCTION_OK; }
#define SET_I(fn, key) int fn(int h, int v) { PORT; setze_i(p, key, v); return FUNCTION_OK; }
#define GET_F(fn, key) int fn(int h, float *v) { PORT; *v = lies_f(p, key); return FUNCTION_OK; }
#define SET_F(fn, key) int fn(int h, float v) { PORT; setze_f(p, key, v); return FUNCTION_OK; }
#define GET_S(fn, key, max) int fn(int h, char *s) { PORT; kopiere(s, lies(p, key), max); return FUNCTION_OK; }
#define SET_S(fn, key) int fn(int h, const char *s) { PORT; setze(p, key, s); return FUNCTION_OK; }

/* ---- Messung ---- */

static double adc(Port *p, int kanal) { return 2.0 * sinus(p, kanal); }

static double brutto(Port *p, int kanal)
{
    return gerade(adc(p, kanal), lies_f(p, "CalibrationValueInputLow"), lies_f(p, "CalibrationValueInputHigh"),
                  lies_f(p, "ScaleValueInputLow"), lies_f(p, "ScaleValueInputHigh"));
}

static double ausgang(Port *p, double wert)
{
    return gerade(wert, lies_f(p, "OutputUserLow"), lies_f(p, "OutputUserHigh"),
                  lies_f(p, "OutputOutLow"), lies_f(p, "OutputOutHigh"));
}

/* Kanal vorhanden laut "CINF?" (Buskoppler, Slaves 1..8) */
static int vorhanden(Port *p, int kanal)
{
    const char *s = lies(p, "#CINF");
    for (int i = 0; i < kanal && s; i++)
        s = strchr(s, ',') ? strchr(s, ',') + 1 : NULL;
    return s && atoi(s) != 0;
}

/* Messwert eines Kanals; Kanal 0 abzueglich Tara, der Buskoppler fuehrt Minimum/Maximum */
static double messwert(Port *p, int kanal)
{
    if (!vorhanden(p, kanal))
        return 0;
    double n = brutto(p, kanal);
    if (kanal > 0)
        return n;
    n -= lies_f(p, "TareUser");
    int neu = !strcmp(lies2(p, "Maximum", "-"), "-");
    if (neu || n < lies_f(p, "Minimum")) setze_f(p, "Minimum", n);
    if (neu || n > lies_f(p, "Maximum")) setze_f(p, "Maximum", n);
    return n;
}

static void tara(Port *p, int an) { setze_f(p, "TareUser", an ? brutto(p, 0) : 0); }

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
    snprintf(b, sizeof b, "9251%04d", p->nr);
    return lies2(p, "SerialNr", b);
}

static int sonderbefehl(Port *p, const char *name, char art, const char *arg, char *antwort, int max)
{
    char k[40];
    if (art == '!' && (!strcmp(name, "TARA") || !strcmp(name, "RTAR")))
        tara(p, name[0] == 'T');
    else if (art == '!' && (!strcmp(name, "CTAR") || !strcmp(name, "CRTA")))
    {
        snprintf(k, sizeof k, "#CTAR %s", arg);
        setze(p, k, name[1] == 'T' ? "1" : "0");
    }
    else if (art != '?')
        return 0;
    else if (!strcmp(name, "WERT"))
    {
        /* Wert,Zaehler je Kanal, dann Status */
        int z = __sync_add_and_fetch(&p->zaehler, 1), d = lies_i(p, "Decimals");
        antwort[0] = 0;
        for (int i = 0; i < KANAELE; i++)
        {
            char v[40];
            zahl_text(v, sizeof v, d, messwert(p, i));
            snprintf(antwort + strlen(antwort), max - strlen(antwort), "%s,%d,", v, vorhanden(p, i) ? z : 0);
        }
        snprintf(antwort + strlen(antwort), max - strlen(antwort), "0");
    }
    else if (!strcmp(name, "TARA"))
        zahl_text(antwort, max, -1, lies_f(p, "TareUser"));
    else if (!strcmp(name, "ADCW"))
        zahl_text(antwort, max, 5, adc(p, 0));
    else if (!strcmp(name, "VOLT"))
        zahl_text(antwort, max, 3, ausgang(p, messwert(p, 0)));
    else if (!strcmp(name, "CINF") && *arg)
    {
        /* Slave: Typ (1 = DMS/Normsignal),Seriennummer,Firmware,Status */
        char ersatz[48];
        snprintf(ersatz, sizeof ersatz, "1,9250%02d%02d,202104,0", p->nr % 100, atoi(arg) + 1);
        snprintf(k, sizeof k, "#CINF %s", arg);
        kopiere(antwort, lies2(p, k, ersatz), max);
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
void GetLibManufacturerInfo(char *s) { kopiere(s, "LordaNo Stand-in 9251", 50); }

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
GET_I(GetFieldbusType, "FieldbusType")
GET_I(GetTedsActive, "TedsActive")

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

/* Optionen aus "FREI" (Normsignal 10 V, ...) */
int GetDeviceFunctionOption(int h, int option, int *v)
{
    PORT;
    if (option < 0 || option > 4)
        return PARAM1_ERROR;
    const char *s = lies(p, "#FREI");
    for (int i = 0; i < option && s; i++)
        s = strchr(s, ',') ? strchr(s, ',') + 1 : NULL;
    *v = s ? atoi(s) : 0;
    return FUNCTION_OK;
}

/* ---- Einstellungen ---- */

GET_I(GetMeasurementInput, "MeasurementInput")
SET_I(SetMeasurementInput, "MeasurementInput")
GET_S(GetUnit, "Unit", 11)
SET_S(SetUnit, "Unit")
GET_I(GetMovingAverageCalculation, "MovingAverageCalculation")
SET_I(SetMovingAverageCalculation, "MovingAverageCalculation")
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

int GetLimitValuesDigitalOutput1(int h, float *unten, float *oben)
{
    PORT;
    *unten = lies_f(p, "Limit1Low");
    *oben = lies_f(p, "Limit1Up");
    return FUNCTION_OK;
}

int SetLimitValuesDigitalOutput1(int h, float unten, float oben)
{
    PORT;
    setze_f(p, "Limit1Low", unten);
    setze_f(p, "Limit1Up", oben);
    return FUNCTION_OK;
}

int GetLimitValuesDigitalOutput2(int h, float *unten, float *oben)
{
    PORT;
    *unten = lies_f(p, "Limit2Low");
    *oben = lies_f(p, "Limit2Up");
    return FUNCTION_OK;
}

int SetLimitValuesDigitalOutput2(int h, float unten, float oben)
{
    PORT;
    setze_f(p, "Limit2Low", unten);
    setze_f(p, "Limit2Up", oben);
    return FUNCTION_OK;
}

int SetDefaultSettings(int h) { PORT; werkseinstellung(p); return FUNCTION_OK; }
int ResetDefaultUserData(int h) { PORT; werkseinstellung(p); return FUNCTION_OK; }

/* ---- Minimum, Maximum, Tara ---- */

int GetMinimumMaximum(int h, float *min, float *max, float *differenz)
{
    PORT;
    *min = lies_f(p, "Minimum");
    *max = lies_f(p, "Maximum");
    *differenz = *max - *min;
    return FUNCTION_OK;
}

int ResetMinimumMaximum(int h)
{
    PORT;
    double n = brutto(p, 0) - lies_f(p, "TareUser");
    setze_f(p, "Minimum", n);
    setze_f(p, "Maximum", n);
    return FUNCTION_OK;
}

int GetTare(int h, float *user) { PORT; *user = lies_f(p, "TareUser"); return FUNCTION_OK; }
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

/* ---- Abgleich ---- */

GET_F(GetCalibrationValueInputLow, "CalibrationValueInputLow")
SET_F(SetCalibrationValueInputLow, "CalibrationValueInputLow")
GET_F(GetCalibrationValueInputHigh, "CalibrationValueInputHigh")
SET_F(SetCalibrationValueInputHigh, "CalibrationValueInputHigh")
GET_F(GetScaleValueInputLow, "ScaleValueInputLow")
SET_F(SetScaleValueInputLow, "ScaleValueInputLow")
GET_F(GetScaleValueInputHigh, "ScaleValueInputHigh")
SET_F(SetScaleValueInputHigh, "ScaleValueInputHigh")

int TeachInCalibrationValueInputLow(int h) { PORT; setze_f(p, "CalibrationValueInputLow", adc(p, 0)); return FUNCTION_OK; }
int TeachInCalibrationValueInputHigh(int h) { PORT; setze_f(p, "CalibrationValueInputHigh", adc(p, 0)); return FUNCTION_OK; }

/* Faktor und Offset der Geraden durch (Abgleich unten, Skala unten) und (Abgleich oben, Skala oben) */
int CalculateCalibrationValuesInput(int h)
{
    PORT;
    double c0 = lies_f(p, "CalibrationValueInputLow"), c1 = lies_f(p, "CalibrationValueInputHigh");
    double s0 = lies_f(p, "ScaleValueInputLow"), s1 = lies_f(p, "ScaleValueInputHigh");
    if (c1 == c0)
        return FUNCTION_ERROR;
    setze_f(p, "InputFactor", (s1 - s0) / (c1 - c0));
    setze_f(p, "InputOffset", s0 - (s1 - s0) / (c1 - c0) * c0);
    return FUNCTION_OK;
}

int GetCalculatedCalibrationValuesInput(int h, float *faktor, float *offset)
{
    PORT;
    *faktor = lies_f(p, "InputFactor");
    *offset = lies_f(p, "InputOffset");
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

/* Wert und Messzaehler je Kanal: Buskoppler, Kanal 0..7 */
int GetValue(int h, float *v0, int *z0, float *v1, int *z1, float *v2, int *z2, float *v3, int *z3, float *v4, int *z4,
             float *v5, int *z5, float *v6, int *z6, float *v7, int *z7, float *v8, int *z8)
{
    float *wert[KANAELE] = { v0, v1, v2, v3, v4, v5, v6, v7, v8 };
    int *zahl[KANAELE] = { z0, z1, z2, z3, z4, z5, z6, z7, z8 };
    PORT;
    int z = __sync_add_and_fetch(&p->zaehler, 1);
    for (int i = 0; i < KANAELE; i++)
    {
        *wert[i] = (float)messwert(p, i);
        *zahl[i] = vorhanden(p, i) ? z : 0;
    }
    return FUNCTION_OK;
}
