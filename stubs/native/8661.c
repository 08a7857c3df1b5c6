/* Stand-in fuer die Hersteller-DLL des Drehmoment-Messwellen 8661 (8661.dll; QUAREBEXPort8661 in
 * 004_ZaldeRelCommunication, API8661 im 8661-Beispielprogramm 019).
 * Die Messwelle fehlt hier: pro Port haelt die Bibliothek Mittelung, Bereich, Grenzwerte, Einheiten,
 * Dezimalstellen und Umrechnungsfaktoren der vier Kanaele, Inkrementzaehler-Modus, Beschreibung und Name und gibt
 * sie zurueck; sie meldet eine Kennung, misst Drehmoment, Drehzahl, Winkel, Leistung und Inkremente als langsam
 * wechselnde Werte und liefert im SPOM je Abruf die letzten GetSpomCountOfSpomValues Werte je Kanal, die sie bis
 * dahin gemessen hat (400 je Sekunde).
 * Rueckgabe 1 = FUNCTION_OK; ein nicht geoeffneter Port ergibt INVALID_PORT_ERROR (-131). */
#define STANDIN_DLL "8661.dll"
#define STANDIN_VERSION "1.00.0"
#define STANDIN_PORTS "STANDIN_8661_PORTS"
#define SPOM_ANZAHL 10

typedef struct {
    char sensortyp[21], seriennr[21], rotor[11], stator[11], einheit[4][11], beschreibung[221], name[221];
    int kalibrierzaehler, komm_optionen, integrierte_optionen, sonder_optionen1, sonder_optionen2, fehler;
    int mittelung, bereich, dezimalen[4], aufloesung, inkrement_modus, grenzwert_typ[4], grenzwert_rel[4], spom;
    unsigned kalibrierdatum;
    float endwert, spreizung, faktor[4], ueberlast_max, ueberlast_min, grenzwert[4];
} Geraet;

enum { MOMENT, DREHZAHL, WINKEL, LEISTUNG };

#include "geraet_standin.h"

static void geraet_init(Geraet *d, int port)
{
    static const char *einheit[] = { "Nm", "1/min", "Grad", "W" };
    kopiere(d->sensortyp, "8661-5020", sizeof d->sensortyp);
    snprintf(d->seriennr, sizeof d->seriennr, "%d", 866100 + port);
    kopiere(d->rotor, "R1.07", sizeof d->rotor);
    kopiere(d->stator, "/S2.03", sizeof d->stator);
    kopiere(d->name, "8661", sizeof d->name);
    for (int k = 0; k < 4; k++) { kopiere(d->einheit[k], einheit[k], sizeof d->einheit[k]); d->dezimalen[k] = k == MOMENT ? 3 : 1; d->faktor[k] = 1; }
    d->kalibrierzaehler = 4;
    d->kalibrierdatum = 1685577600; /* 01.06.2023 */
    d->mittelung = 1;
    d->endwert = 20;
    d->spreizung = 1;
    d->aufloesung = 360;
}

/* Messwerte zur Zeit t: Drehmoment, Drehzahl, Winkel, Leistung (aus Moment und Drehzahl), Inkremente */
static void messwerte(Geraet *d, double t, float *v)
{
    double moment = sinus(0.8 * d->endwert, 20, t), drehzahl = 1500 + sinus(500, 30, t);
    if (moment > d->ueberlast_max) d->ueberlast_max = (float)moment;
    if (moment < d->ueberlast_min) d->ueberlast_min = (float)moment;
    v[MOMENT] = (float)moment;
    v[DREHZAHL] = (float)drehzahl;
    v[WINKEL] = (float)fmod(t * 90, 360);
    v[LEISTUNG] = (float)(moment * drehzahl * 2 * PI / 60);
    for (int k = 0; k < 4; k++) v[k] *= d->faktor[k];
    v[4] = (float)(long)(t * d->aufloesung / 4);
}
static int kanalwert(int h, int kanal, float *v)
{
    float w[5];
    DEV(h);
    if (!v) return PARAM2_ERROR;
    messwerte(d, zeit(), w);
    *v = w[kanal];
    return FUNCTION_OK;
}
static int kanaltext(int h, int kanal, char *s)
{
    float w[5];
    DEV(h);
    if (!s) return PARAM2_ERROR;
    messwerte(d, zeit(), w);
    wert_text(s, w[kanal], kanal < 4 ? d->dezimalen[kanal] : 0, kanal < 4 ? d->einheit[kanal] : "");
    return FUNCTION_OK;
}

/* Kennung */
GET_S(GetSensorType, sensortyp)
GET_S(GetSerialNr, seriennr)
GET_S(GetSWRotorVersion, rotor)
GET_S(GetSWStatorVersion, stator)
GET_F(GetEndOfMeasurementRange, endwert)
GET_F(GetSplayValue, spreizung)
GET_I(GetTuneCounter, kalibrierzaehler)
GET_I(GetComOptions, komm_optionen)
GET_I(GetIntegratedOptions, integrierte_optionen)
GET_I(GetSpecialSoftwareOptions1, sonder_optionen1)
GET_I(GetSpecialSoftwareOptions2, sonder_optionen2)
GET_I(GetEncoderResolution, aufloesung)
GET_S(GetDescription, beschreibung)
SET_S(SetDescription, beschreibung)
GET_S(GetDeviceName, name)
SET_S(SetDeviceName, name)
EXPORT int GetCommCounter(int h, int *v) { DEV(h); (void)d; if (!v) return PARAM2_ERROR; *v = g_komm[h]; return FUNCTION_OK; }
EXPORT int GetTuneDateAsUnixTime(int h, unsigned *v) { DEV(h); if (!v) return PARAM2_ERROR; *v = d->kalibrierdatum; return FUNCTION_OK; }
EXPORT int GetTuneDateAsString(int h, int format, char *s) { DEV(h); return datum_text(d->kalibrierdatum, format, s); }
GET_I(GetErrorStatus, fehler)
EXPORT int ResetErrorStatus(int h) { DEV(h); d->fehler = 0; return FUNCTION_OK; }
/* Sensortest: Status, Fehlerbits und Speisespannung in V */
EXPORT int GetSensorTest(int h, int *status, int *fehler, float *spannung)
{
    DEV(h);
    if (!status || !fehler || !spannung) return PARAM2_ERROR;
    *status = 1; *fehler = d->fehler; *spannung = 5.0f;
    return FUNCTION_OK;
}

/* Einstellungen */
GET_I(GetAverage, mittelung)
SET_I(SetAverage, mittelung)
GET_I(GetMeasurementRange, bereich)
SET_I(SetMeasurementRange, bereich)
GET_I(GetIncrementCounterMode, inkrement_modus)
SET_I(SetIncrementCounterMode, inkrement_modus)
GET_S(GetUnitTorque, einheit[MOMENT]) SET_S(SetUnitTorque, einheit[MOMENT])
GET_S(GetUnitSpeed, einheit[DREHZAHL]) SET_S(SetUnitSpeed, einheit[DREHZAHL])
GET_S(GetUnitAngle, einheit[WINKEL]) SET_S(SetUnitAngle, einheit[WINKEL])
GET_S(GetUnitPower, einheit[LEISTUNG]) SET_S(SetUnitPower, einheit[LEISTUNG])
GET_I(GetDecimalPlaceTorque, dezimalen[MOMENT]) SET_I(SetDecimalPlaceTorque, dezimalen[MOMENT])
GET_I(GetDecimalPlaceSpeed, dezimalen[DREHZAHL]) SET_I(SetDecimalPlaceSpeed, dezimalen[DREHZAHL])
GET_I(GetDecimalPlaceAngle, dezimalen[WINKEL]) SET_I(SetDecimalPlaceAngle, dezimalen[WINKEL])
GET_I(GetDecimalplacePower, dezimalen[LEISTUNG]) SET_I(SetDecimalplacePower, dezimalen[LEISTUNG])
GET_F(GetConversionFactorTorque, faktor[MOMENT]) SET_F(SetConversionFactorTorque, faktor[MOMENT])
GET_F(GetConversionFactorSpeed, faktor[DREHZAHL]) SET_F(SetConversionFactorSpeed, faktor[DREHZAHL])
GET_F(GetConversionFactorAngle, faktor[WINKEL]) SET_F(SetConversionFactorAngle, faktor[WINKEL])
GET_F(GetConversionFactorPower, faktor[LEISTUNG]) SET_F(SetConversionFactorPower, faktor[LEISTUNG])
EXPORT int GetOverloadTorque(int h, float *max, float *min)
{
    DEV(h);
    if (!max || !min) return PARAM2_ERROR;
    *max = d->ueberlast_max; *min = d->ueberlast_min;
    return FUNCTION_OK;
}
EXPORT int ResetOverloadTorque(int h) { DEV(h); d->ueberlast_max = d->ueberlast_min = 0; return FUNCTION_OK; }

/* Grenzwerte */
GET_F(GetLimit1, grenzwert[0]) SET_F(SetLimit1, grenzwert[0])
GET_F(GetLimit2, grenzwert[1]) SET_F(SetLimit2, grenzwert[1])
GET_F(GetLimit3, grenzwert[2]) SET_F(SetLimit3, grenzwert[2])
GET_F(GetLimit4, grenzwert[3]) SET_F(SetLimit4, grenzwert[3])
GET_I(GetTypeOfLimit1, grenzwert_typ[0]) SET_I(SetTypeOfLimit1, grenzwert_typ[0])
GET_I(GetTypeOfLimit2, grenzwert_typ[1]) SET_I(SetTypeOfLimit2, grenzwert_typ[1])
GET_I(GetTypeOfLimit3, grenzwert_typ[2]) SET_I(SetTypeOfLimit3, grenzwert_typ[2])
GET_I(GetTypeOfLimit4, grenzwert_typ[3]) SET_I(SetTypeOfLimit4, grenzwert_typ[3])
GET_I(GetRelationLimit1, grenzwert_rel[0]) SET_I(SetRelationLimit1, grenzwert_rel[0])
GET_I(GetRelationLimit2, grenzwert_rel[1]) SET_I(SetRelationLimit2, grenzwert_rel[1])
GET_I(GetRelationLimit3, grenzwert_rel[2]) SET_I(SetRelationLimit3, grenzwert_rel[2])
GET_I(GetRelationLimit4, grenzwert_rel[3]) SET_I(SetRelationLimit4, grenzwert_rel[3])

/* Faktoren, Einheiten und Dezimalstellen aller vier Kanaele in einem Telegramm */
EXPORT int SetENZA(int h, float f_m, float f_n, float f_w, float f_p, const char *e_m, const char *e_n, const char *e_w, const char *e_p,
                   int dez_m, int dez_n, int dez_w, int dez_p)
{
    DEV(h);
    const char *e[] = { e_m, e_n, e_w, e_p };
    float f[] = { f_m, f_n, f_w, f_p }; int dez[] = { dez_m, dez_n, dez_w, dez_p };
    for (int k = 0; k < 4; k++) { if (!e[k]) return PARAM2_ERROR; }
    for (int k = 0; k < 4; k++) { d->faktor[k] = f[k]; kopiere(d->einheit[k], e[k], sizeof d->einheit[k]); d->dezimalen[k] = dez[k]; }
    return FUNCTION_OK;
}
/* Grenzwerte, Relationen und Modi aller vier Grenzwerte in einem Telegramm */
EXPORT int SetENZB(int h, float g1, float g2, float g3, float g4, int r1, int r2, int r3, int r4, int m1, int m2, int m3, int m4)
{
    DEV(h);
    float g[] = { g1, g2, g3, g4 }; int r[] = { r1, r2, r3, r4 }, m[] = { m1, m2, m3, m4 };
    memcpy(d->grenzwert, g, sizeof g); memcpy(d->grenzwert_rel, r, sizeof r); memcpy(d->grenzwert_typ, m, sizeof m);
    return FUNCTION_OK;
}

/* Messen */
EXPORT int GetTorqueValue(int h, float *v) { return kanalwert(h, MOMENT, v); }
EXPORT int GetSpeedValue(int h, float *v) { return kanalwert(h, DREHZAHL, v); }
EXPORT int GetAngleValue(int h, float *v) { return kanalwert(h, WINKEL, v); }
EXPORT int GetPowerValue(int h, float *v) { return kanalwert(h, LEISTUNG, v); }
EXPORT int GetTorqueValueString(int h, char *s) { return kanaltext(h, MOMENT, s); }
EXPORT int GetSpeedValueString(int h, char *s) { return kanaltext(h, DREHZAHL, s); }
EXPORT int GetAngleValueString(int h, char *s) { return kanaltext(h, WINKEL, s); }
EXPORT int GetPowerValueString(int h, char *s) { return kanaltext(h, LEISTUNG, s); }
EXPORT int GetValues(int h, float *m, float *n, float *w, float *p, float *inc)
{
    float v[5];
    DEV(h);
    if (!m || !n || !w || !p || !inc) return PARAM2_ERROR;
    messwerte(d, zeit(), v);
    *m = v[0]; *n = v[1]; *w = v[2]; *p = v[3]; *inc = v[4];
    return FUNCTION_OK;
}
EXPORT int GetValuesAsString(int h, char *m, char *n, char *w, char *p, char *inc)
{
    float v[5];
    char *s[] = { m, n, w, p, inc };
    DEV(h);
    for (int k = 0; k < 5; k++) { if (!s[k]) return PARAM2_ERROR; }
    messwerte(d, zeit(), v);
    for (int k = 0; k < 5; k++) wert_text(s[k], v[k], k < 4 ? d->dezimalen[k] : 0, k < 4 ? d->einheit[k] : "");
    return FUNCTION_OK;
}

/* SPOM: die Messwelle misst 400 Werte je Sekunde; ein Abruf gibt die letzten, die sie bis jetzt gemessen hat */
EXPORT int GotoSpom(int h) { DEV(h); d->spom = 1; return FUNCTION_OK; }
EXPORT int StopSpom(int h) { DEV(h); d->spom = 0; return FUNCTION_OK; }
EXPORT int GetSpomCountOfSpomValues(int h) { DEV(h); (void)d; return SPOM_ANZAHL; }
static int spom_werte(int h, float *m, float *n, float *w, float *p, float *inc, int anzahl)
{
    float v[5];
    DEV(h);
    if (!m || !n || !w || !p || !inc) return PARAM2_ERROR;
    if (!d->spom) return FUNCTION_ERROR;
    double jetzt = floor(zeit() * 400);
    for (int i = 0; i < anzahl; i++)
    {
        messwerte(d, (jetzt - anzahl + 1 + i) / 400, v);
        m[i] = v[0]; n[i] = v[1]; w[i] = v[2]; p[i] = v[3]; inc[i] = v[4];
    }
    return FUNCTION_OK;
}
EXPORT int GetSpomValue(int h, float *m, float *n, float *w, float *p, float *inc) { return spom_werte(h, m, n, w, p, inc, SPOM_ANZAHL); }
EXPORT int GetSpomValueTEST(int h, float *m, float *n, float *w, float *p, float *inc) { return spom_werte(h, m, n, w, p, inc, SPOM_ANZAHL); }
EXPORT int GetSpomSingleShotValue(int h, float *m, float *n, float *w, float *p, float *inc) { return spom_werte(h, m, n, w, p, inc, 1); }
/* Text des naechsten Drehmomentwerts; nur der erste Puffer wird beschrieben (die Aufrufer deklarieren ihn verschieden). */
EXPORT int GetSpomValueString(int h, char *s)
{
    float m, n, w, p, inc;
    int ret = spom_werte(h, &m, &n, &w, &p, &inc, 1);
    if (ret == FUNCTION_OK && s) wert_text(s, m, g_geraet[h].dezimalen[MOMENT], "");
    return ret;
}

EXPORT int SetPortQueueLen(int port, int ein, int aus) { return port < 1 || port >= MAXPORT ? PORT_NO_ERROR : ein < 0 ? PARAM2_ERROR : aus < 0 ? PARAM3_ERROR : FUNCTION_OK; }
