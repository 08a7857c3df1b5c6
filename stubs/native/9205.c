/* Stand-in fuer die Geraete-DLL "9205.dll" der Messelektronik 9205 (008_ZaldeRelD9205, QUAREBEXPort9205.cs und
 * QUAREBEXPort9205Simulation.cs): kein Treiber des Herstellers und kein Geraet, sondern ein schlichter Ersatz,
 * damit LordaNo hier laeuft. Jede Schnittstellennummer n >= 1 (OpenInterface(n) -> Handle n) traegt ein 9205, das
 * die gesendeten Einstellungen behaelt und zurueckgibt (Abgleich- und Skalenwerte, Grenzwerte, Einheit,
 * Nachkommastellen, Mittelung, Passwort, Kalibrierdatum), sich ausweist (Seriennummer, Firmware, Versionstyp,
 * Produktionsdatum) und als Eingangssignal einen langsamen Sinus (0,2..1,8 mV/V, 20 s) misst, skaliert ueber
 * Abgleich- und Skalenwerte; SOPM liefert Werte nur, solange es laeuft, SOSM eine Folge im Abtastabstand.
 * Handle 1 antwortet auch ohne OpenInterface, weil die Simulation (SIM_PORT) es so aufruft.
 * Rueckgabe 1 = FUNCTION_OK, -131 = nicht geoeffneter Port. Siehe geraete_tabelle.h. */
#define DLLNAME "9205"
#define IMMER_OFFEN 1

static const char *const grundwerte[] = {
    "FirmwareVersion", "104", "VersionType", "1", "ProductionDate", "1600000000", "CalibrationDate", "1700000000",
    "Unit", "N", "Decimals", "2", "Average", "4", "CalibrationLower", "0", "CalibrationUpper", "2",
    "ScaleLower", "0", "ScaleUpper", "100", "ThresholdMin", "0", "ThresholdMax", "100",
    0 };

#include "geraete_tabelle.h"

#define PORT Port *p = port_zu(h); if (!p) return INVALID_PORT_ERROR
#define GET_I(fn, key) int fn(int h, int *v) { PORT; *v = lies_i(p, key); return FUNCTION_OK; }
#define SET_I(fn, key) int fn(int h, int v) { PORT; setze_i(p, key, v); return FUNCTION_OK; }
#define GET_F(fn, key) int fn(int h, float *v) { PORT; *v = lies_f(p, key); return FUNCTION_OK; }
#define SET_F(fn, key) int fn(int h, float v) { PORT; setze_f(p, key, v); return FUNCTION_OK; }

/* ---- Messung ---- */

static double adc_zu(Port *p, double t) { return 2.0 * sinus_zu(p, 0, t); }

static double wert_zu(Port *p, double t)
{
    return gerade(adc_zu(p, t), lies_f(p, "CalibrationLower"), lies_f(p, "CalibrationUpper"),
                  lies_f(p, "ScaleLower"), lies_f(p, "ScaleUpper"));
}

/* ---- Bibliothek und Schnittstelle ---- */

void GetLibVersion(char *s) { kopiere(s, "1.0 Stand-in", 21); }
void GetLibCreationDate(char *s) { kopiere(s, "2026-12-10", 18); }
void GetLibManufacturerInfo(char *s) { kopiere(s, "LordaNo Stand-in 9205", 50); }

int SetInterfaceConfiguration(int baud, int databits, int parity, int stopbit)
{
    return (baud > 0 && databits > 0 && parity >= 0 && parity <= 4 && stopbit >= 0 && stopbit <= 2) ? FUNCTION_OK : PARAM1_ERROR;
}

int SetResponseTimeoutMs(int ms) { return ms > 0 ? FUNCTION_OK : PARAM1_ERROR; }
void SetReceiveLoopCount(int schleifen) { (void)schleifen; }
int SetPortQueueLen(int h, int ein, int aus) { PORT; return (ein > 0 && aus > 0) ? FUNCTION_OK : PARAM1_ERROR; }
int OpenInterface(int port) { return port < 1 ? PORT_NO_ERROR : oeffne(port); }
int CloseInterface(int h) { return schliesse(h); }

/* ---- Kennung ---- */

int GetSerial(int h, char *s)
{
    char b[24];
    PORT;
    snprintf(b, sizeof b, "9205%04d", p->nr);
    kopiere(s, lies2(p, "Serial", b), 100);
    return FUNCTION_OK;
}

GET_I(GetFirmwareVersion, "FirmwareVersion")
GET_I(GetVersionType, "VersionType")
GET_I(GetProductionDateValue, "ProductionDate")
GET_I(GetCalibrationDateValue, "CalibrationDate")
SET_I(SetCalibrationDateValue, "CalibrationDate")

/* Der Aufrufer uebergibt einen string: geschrieben wird nur innerhalb seiner Laenge */
static int datum(int h, const char *key, char *s, int format)
{
    PORT;
    char b[24];
    datum_text(b, sizeof b, (unsigned int)lies_i(p, key), format);
    if (s)
        kopiere(s, b, (int)strlen(s) + 1);
    return FUNCTION_OK;
}

int GetProductionDateString(int h, char *s, int format) { return datum(h, "ProductionDate", s, format); }
int GetCalibrationDateString(int h, char *s, int format) { return datum(h, "CalibrationDate", s, format); }

/* ---- Einstellungen ---- */

GET_I(GetDecimals, "Decimals")
SET_I(SetDecimals, "Decimals")
GET_I(GetAverage, "Average")
SET_I(SetAverage, "Average")
GET_I(GetPassword, "Password")
SET_I(SetPassword, "Password")
GET_F(GetLowerScaleValue, "ScaleLower")
SET_F(SetLowerScaleValue, "ScaleLower")
GET_F(GetUpperScaleValue, "ScaleUpper")
SET_F(SetUpperScaleValue, "ScaleUpper")
GET_F(GetUpperCalibrationValue, "CalibrationUpper")
SET_F(SetUpperCalibrationValue, "CalibrationUpper")
SET_F(SetLowerCalibrationValue, "CalibrationLower")
SET_I(SetLowerCalibrationValueRaw, "CalibrationLowerRaw")
SET_I(SetUpperCalibrationValueRaw, "CalibrationUpperRaw")

int GetUnit(int h, char *s) { PORT; kopiere(s, lies(p, "Unit"), 5); return FUNCTION_OK; }
int SetUnit(int h, const char *s) { PORT; setze(p, "Unit", s ? s : ""); return FUNCTION_OK; }

int GetCalibrationValues(int h, float *unten, float *oben)
{
    PORT;
    *unten = lies_f(p, "CalibrationLower");
    *oben = lies_f(p, "CalibrationUpper");
    return FUNCTION_OK;
}

/* Teach-in: das anliegende Signal */
int GetCalibrationTeachValue(int h, float *v) { PORT; *v = (float)adc_zu(p, jetzt()); return FUNCTION_OK; }

int SetThreshold(int h, float min, float max)
{
    PORT;
    setze_f(p, "ThresholdMin", min);
    setze_f(p, "ThresholdMax", max);
    return FUNCTION_OK;
}

int GetThreshold(int h, float *min, float *max)
{
    PORT;
    *min = lies_f(p, "ThresholdMin");
    *max = lies_f(p, "ThresholdMax");
    return FUNCTION_OK;
}

int ResetAverage(int h) { PORT; return FUNCTION_OK; }

/* ---- Messwerte ---- */

int GetValue(int h, float *v) { PORT; *v = (float)wert_zu(p, jetzt()); return FUNCTION_OK; }

int GetValueString(int h, char *s)
{
    PORT;
    zahl_text(s, 10, lies_i(p, "Decimals"), wert_zu(p, jetzt()));
    return FUNCTION_OK;
}

int GotoSopm(int h) { PORT; setze(p, "Sopm", "1"); return FUNCTION_OK; }
int StopSopm(int h) { PORT; setze(p, "Sopm", "0"); return FUNCTION_OK; }

int GetSopmValue(int h, float *v)
{
    PORT;
    if (!lies_i(p, "Sopm"))
        return FUNCTION_ERROR;
    *v = (float)wert_zu(p, jetzt());
    return FUNCTION_OK;
}

/* SOSM: anzahl Werte im Abstand abstand/5000 s (der Aufrufer gibt 5000 / Abtastrate); Rueckgabe die Anzahl */
int GetSosmValues(int h, int anzahl, int abstand, float *werte)
{
    PORT;
    if (anzahl < 1 || !werte)
        return PARAM1_ERROR;
    if (abstand < 1)
        return PARAM2_ERROR;
    double t = jetzt();
    for (int i = 0; i < anzahl; i++)
        werte[i] = (float)wert_zu(p, t + i * abstand / 5000.0);
    return anzahl;
}
