/* Stand-in fuer die Hersteller-DLL des Drehmomentsensors 8625/8630/8631 (8625.dll; QUAREBEXPort8625 in
 * 003_ZaldeRelD8625, API8625 im 8625-Beispielprogramm 018).
 * Der Sensor fehlt hier: pro Port haelt die Bibliothek Mittelung, Filter, Bereich, Grenzwerte, Einheit,
 * Dezimalstellen, Umrechnungsfaktor, Tara, Beschreibung und Name und gibt sie zurueck; sie meldet eine Kennung,
 * misst ein Drehmoment als langsamen Sinus (mit Tara, Faktor und Ueberlastspeicher) und liefert im SPOM
 * 200 Werte je Abruf. Rueckgabe 1 = FUNCTION_OK; ein nicht geoeffneter Port ergibt INVALID_PORT_ERROR (-131). */
#define STANDIN_DLL "8625.dll"
#define STANDIN_VERSION "1.00.0"
#define STANDIN_PORTS "STANDIN_8625_PORTS"

typedef struct {
    char sensortyp[21], seriennr[21], version[21], einheit[11], beschreibung[221], name[221], befehl[64];
    int kalibrierzaehler, komm_optionen, integrierte_optionen, sonder_optionen1, sonder_optionen2;
    int mittelung, filter, bereich, dezimalen, grenzwert_typ[4], grenzwert_rel[4], spom;
    unsigned kalibrierdatum;
    float endwert, spreizung, faktor, tara_spannung, tara, ueberlast_max, ueberlast_min, grenzwert[4];
    long spom_zaehler;
} Geraet;

#include "geraet_standin.h"

static void grundeinstellung(Geraet *d)
{
    kopiere(d->einheit, "Nm", sizeof d->einheit);
    d->mittelung = 1; d->filter = 0; d->bereich = 0; d->dezimalen = 2; d->faktor = 1;
    memset(d->grenzwert, 0, sizeof d->grenzwert);
    memset(d->grenzwert_typ, 0, sizeof d->grenzwert_typ);
    memset(d->grenzwert_rel, 0, sizeof d->grenzwert_rel);
}

static void geraet_init(Geraet *d, int port)
{
    kopiere(d->sensortyp, "8625-50Nm", sizeof d->sensortyp);
    snprintf(d->seriennr, sizeof d->seriennr, "%d", 862500 + port);
    kopiere(d->version, "V1.12", sizeof d->version);
    kopiere(d->name, "8625", sizeof d->name);
    d->kalibrierzaehler = 2;
    d->kalibrierdatum = 1685577600; /* 01.06.2023 */
    d->komm_optionen = 1;            /* USB_MEAS: SPOM moeglich */
    d->endwert = 50;
    d->spreizung = 1;
    grundeinstellung(d);
}

/* Drehmoment in Nm zur Zeit t: roh (ueberwacht fuer den Ueberlastspeicher) und angezeigt (Tara, Faktor) */
static float roh(Geraet *d, double t)
{
    float m = (float)sinus(0.8 * d->endwert, 20, t);
    if (m > d->ueberlast_max) d->ueberlast_max = m;
    if (m < d->ueberlast_min) d->ueberlast_min = m;
    return m;
}
static float drehmoment(Geraet *d, double t) { return (roh(d, t) - d->tara) * d->faktor; }

/* Kennung */
GET_S(GetSensorType, sensortyp)
GET_S(GetSerialNr, seriennr)
GET_S(GetSoftwareVersion, version)
GET_F(GetEndOfMeasurementRange, endwert)
GET_F(GetSplayValue, spreizung)
GET_I(GetTuneCounter, kalibrierzaehler)
GET_I(GetComOptions, komm_optionen)
GET_I(GetIntegratedOptions, integrierte_optionen)
GET_I(GetSpecialSoftwareOptions1, sonder_optionen1)
GET_I(GetSpecialSoftwareOptions2, sonder_optionen2)
GET_S(GetDescription, beschreibung)
SET_S(SetDescription, beschreibung)
GET_S(GetDeviceName, name)
SET_S(SetDeviceName, name)
EXPORT int GetCommCounter(int h, int *v) { DEV(h); (void)d; if (!v) return PARAM2_ERROR; *v = g_komm[h]; return FUNCTION_OK; }
EXPORT int GetTuneDateAsUnixTime(int h, unsigned *v) { DEV(h); if (!v) return PARAM2_ERROR; *v = d->kalibrierdatum; return FUNCTION_OK; }
EXPORT int GetTuneDateAsString(int h, int format, char *s) { DEV(h); return datum_text(d->kalibrierdatum, format, s); }
EXPORT int UsbMeasAvailable(int h) { Geraet *d = geraet(h); return d && d->komm_optionen == 1; }

/* Einstellungen */
GET_I(GetAverage, mittelung)
SET_I(SetAverage, mittelung)
GET_I(GetFilter, filter)
SET_I(SetFilter, filter)
GET_I(GetMeasurementRange, bereich)
SET_I(SetMeasurementRange, bereich)
GET_S(GetUnitTorque, einheit)
SET_S(SetUnitTorque, einheit)
GET_I(GetDecimalPlaceTorque, dezimalen)
SET_I(SetDecimalPlaceTorque, dezimalen)
GET_F(GetConversionFactorTorque, faktor)
SET_F(SetConversionFactorTorque, faktor)
EXPORT int SetDefaultSettings(int h) { DEV(h); grundeinstellung(d); return FUNCTION_OK; }
EXPORT int GetTare(int h, float *spannung, float *nm)
{
    DEV(h);
    if (!spannung || !nm) return PARAM2_ERROR;
    *spannung = d->tara_spannung; *nm = d->tara;
    return FUNCTION_OK;
}
EXPORT int MeasureTare(int h)
{
    DEV(h);
    d->tara = roh(d, zeit());
    d->tara_spannung = d->tara / d->endwert * 2; /* 2 mV/V bei Endwert */
    return FUNCTION_OK;
}
EXPORT int ResetTare(int h) { DEV(h); d->tara = d->tara_spannung = 0; return FUNCTION_OK; }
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

/* Einheit, Faktor und Dezimalstellen aller Kanaele in einem Telegramm (der 8625 hat nur Drehmoment) */
EXPORT int SetENZA(int h, float faktor_m, float faktor_n, float faktor_w, float faktor_p, int reserve,
                   const char *einheit_m, const char *einheit_n, const char *einheit_w, const char *einheit_p,
                   int dez_m, int dez_n, int dez_w, int dez_p)
{
    DEV(h);
    if (!einheit_m) return PARAM2_ERROR;
    d->faktor = faktor_m; kopiere(d->einheit, einheit_m, sizeof d->einheit); d->dezimalen = dez_m;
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
EXPORT int GetValue(int h, float *v) { DEV(h); if (!v) return PARAM2_ERROR; *v = drehmoment(d, zeit()); return FUNCTION_OK; }
EXPORT int GetTorqueValue(int h, float *v) { return GetValue(h, v); }
EXPORT int GetValueAsString(int h, char *s) { DEV(h); if (!s) return PARAM2_ERROR; wert_text(s, drehmoment(d, zeit()), d->dezimalen, d->einheit); return FUNCTION_OK; }
EXPORT int GetTorqueValueString(int h, char *s) { return GetValueAsString(h, s); }
EXPORT int GotoSpom(int h) { DEV(h); d->spom = 1; d->spom_zaehler = (long)(zeit() * 1000); return FUNCTION_OK; }
EXPORT int StopSpom(int h) { DEV(h); d->spom = 0; return FUNCTION_OK; }
/* SPOM: Werte im Abstand von 1 ms */
static int spom_werte(int h, float *v, int anzahl)
{
    DEV(h);
    if (!v) return PARAM2_ERROR;
    if (!d->spom) return FUNCTION_ERROR;
    for (int i = 0; i < anzahl; i++, d->spom_zaehler++)
        v[i] = drehmoment(d, d->spom_zaehler / 1000.0);
    return FUNCTION_OK;
}
EXPORT int GetSpomValues(int h, float *v) { return spom_werte(h, v, 200); }
EXPORT int GetSpomSingleShotValue(int h, float *v) { return spom_werte(h, v, 1); }
EXPORT int GetSpomValueString(int h, char *s)
{
    float v;
    int ret = spom_werte(h, &v, 1);
    if (ret == FUNCTION_OK && s) wert_text(s, v, g_geraet[h].dezimalen, "");
    return ret;
}
/* Die Texte werden in das erste Feldelement geschrieben (die Anzahl der Elemente kennt die DLL nicht). */
EXPORT int GetSpomValuesString(int h, char **s) { return s ? GetSpomValueString(h, s[0]) : PARAM2_ERROR; }

/* Rohe Befehle: das Geraet quittiert mit dem empfangenen Befehl */
EXPORT int SetPortQueueLen(int port, int ein, int aus) { return port < 1 || port >= MAXPORT ? PORT_NO_ERROR : ein < 0 ? PARAM2_ERROR : aus < 0 ? PARAM3_ERROR : FUNCTION_OK; }
EXPORT int WriteCommand(int h, const char *befehl) { DEV(h); if (!befehl) return PARAM2_ERROR; kopiere(d->befehl, befehl, sizeof d->befehl); return FUNCTION_OK; }
EXPORT int WriteReadCommand(int h, const char *befehl, char *antwort)
{
    int ret = WriteCommand(h, befehl);
    if (ret == FUNCTION_OK && antwort) kopiere(antwort, g_geraet[h].befehl, 16);
    return ret;
}
