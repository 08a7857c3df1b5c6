/* Stand-in fuer die Hersteller-DLL des 9206 (9206.dll; API9206 in 009_D9206, die 9206-Beispielprogramme).
 * Das Geraet fehlt hier: pro Port haelt die Bibliothek Einstellungen, Grenzwerte, Kalibrierung, Beschreibung
 * und Name und gibt sie zurueck; sie meldet eine Kennung, misst einen langsamen Sinus in mV/V, rechnet ihn mit
 * der Anwenderkalibrierung (Teach-In klein/gross -> Referenzwerte) um und liefert im SPOM 50 Werte je Abruf.
 * Rueckgabe 1 = NO_ERROR; ein nicht geoeffneter Port ergibt INVALID_PORT_ERROR (-131). */
#define STANDIN_DLL "9206.dll"
#define STANDIN_VERSION "1.00.0"
#define STANDIN_PORTS "STANDIN_9206_PORTS"

typedef struct {
    char sensortyp[21], seriennr[21], version[21], einheit[11], beschreibung[221], name[221];
    int kalibrierzaehler, komm_optionen, sonder_optionen1, sonder_optionen2, hardware, mittelung, dezimalen, messmodus, datenrate, speisung;
    unsigned kalibrierdatum;
    float pt100[4], grenzwert[4], referenz_klein, referenz_gross, teach_klein, teach_gross, steigung, offset;
    int grenzwert_typ[4], spom;
    long spom_zaehler;
} Geraet;

#include "geraet_standin.h"

static void geraet_init(Geraet *d, int port)
{
    kopiere(d->sensortyp, "9206-V0001", sizeof d->sensortyp);
    snprintf(d->seriennr, sizeof d->seriennr, "%d", 920600 + port);
    kopiere(d->version, "V2.05", sizeof d->version);
    kopiere(d->einheit, "mV/V", sizeof d->einheit);
    kopiere(d->name, "9206", sizeof d->name);
    d->kalibrierzaehler = 3;
    d->kalibrierdatum = 1685577600; /* 01.06.2023 */
    d->mittelung = 1;
    d->dezimalen = 3;
    d->datenrate = 10;
    d->speisung = 1;
    d->pt100[0] = 100; d->pt100[1] = 3.9083e-3f; d->pt100[2] = -5.775e-7f; d->pt100[3] = -4.183e-12f;
    d->teach_gross = d->referenz_gross = 2;
    d->steigung = 1;
}

/* Rohwert in mV/V zur Zeit t, angezeigter Wert nach der Anwenderkalibrierung */
static float roh(double t) { return (float)sinus(1.5, 20, t); }
static float wert(Geraet *d, double t) { return d->offset + d->steigung * roh(t); }

/* Kennung */
GET_S(GetSensorType, sensortyp)
GET_S(GetSerialNr, seriennr)
GET_S(GetSoftwareVersion, version)
GET_I(GetTuneCounter, kalibrierzaehler)
GET_I(GetComOptions, komm_optionen)
GET_I(GetSpecialSoftwareOptions1, sonder_optionen1)
GET_I(GetSpecialSoftwareOptions2, sonder_optionen2)
GET_I(GetHardwareConfiguration, hardware)
GET_S(GetDescription, beschreibung)
SET_S(SetDescription, beschreibung)
GET_S(GetDeviceName, name)
SET_S(SetDeviceName, name)
EXPORT int GetTuneDateAsUnixTime(int h, unsigned *v) { DEV(h); if (!v) return PARAM2_ERROR; *v = d->kalibrierdatum; return FUNCTION_OK; }
EXPORT int GetTuneDateAsString(int h, int format, char *s) { DEV(h); return datum_text(d->kalibrierdatum, format, s); }
EXPORT int IdentifyChannelInDesktopDevice(int h) { DEV(h); (void)d; return FUNCTION_OK; }

/* Einstellungen */
GET_I(GetAverage, mittelung)
SET_I(SetAverage, mittelung)
GET_I(GetDecimals, dezimalen)
SET_I(SetDecimals, dezimalen)
GET_S(GetUnit, einheit)
SET_S(SetUnit, einheit)
GET_I(GetMeasurementMode, messmodus)
SET_I(SetMeasurementMode, messmodus)
GET_I(GetMeasurementDatarate, datenrate)
GET_I(GetExcitation, speisung)
SET_I(SetExcitation, speisung)
EXPORT int SetMeasurementDatarate(int h, int v)
{
    DEV(h);
    if (v != 10 && v != 17 && v != 50 && v != 60 && v != 400 && v != 1200) return PARAM2_ERROR;
    d->datenrate = v;
    return FUNCTION_OK;
}
EXPORT int GetPT100Coefficients(int h, float *r0, float *a, float *b, float *c)
{
    DEV(h);
    if (!r0 || !a || !b || !c) return PARAM2_ERROR;
    *r0 = d->pt100[0]; *a = d->pt100[1]; *b = d->pt100[2]; *c = d->pt100[3];
    return FUNCTION_OK;
}
EXPORT int SetPT100Coefficients(int h, float r0, float a, float b, float c)
{
    DEV(h);
    d->pt100[0] = r0; d->pt100[1] = a; d->pt100[2] = b; d->pt100[3] = c;
    return FUNCTION_OK;
}

/* Grenzwerte */
GET_F(GetLimit1, grenzwert[0]) SET_F(SetLimit1, grenzwert[0])
GET_F(GetLimit2, grenzwert[1]) SET_F(SetLimit2, grenzwert[1])
GET_F(GetLimit3, grenzwert[2]) SET_F(SetLimit3, grenzwert[2])
GET_F(GetLimit4, grenzwert[3]) SET_F(SetLimit4, grenzwert[3])
GET_I(GetTypeOfLimit1, grenzwert_typ[0]) SET_I(SetTypeOfLimit1, grenzwert_typ[0])
GET_I(GetTypeOfLimit2, grenzwert_typ[1]) SET_I(SetTypeOfLimit2, grenzwert_typ[1])
GET_I(GetTypeOfLimit3, grenzwert_typ[2]) SET_I(SetTypeOfLimit3, grenzwert_typ[2])
GET_I(GetTypeOfLimit4, grenzwert_typ[3]) SET_I(SetTypeOfLimit4, grenzwert_typ[3])

/* Anwenderkalibrierung: Teach-In misst den Rohwert (oder nimmt den uebergebenen), die Berechnung bildet
 * die Teach-In-Werte auf die Referenzwerte ab. */
GET_F(GetReferenceValueForSmallLoad, referenz_klein)
SET_F(SetReferenceValueForSmallLoad, referenz_klein)
GET_F(GetReferenceValueForBigLoad, referenz_gross)
SET_F(SetReferenceValueForBigLoad, referenz_gross)
GET_F(GetTeachInValueForSmallLoad, teach_klein)
GET_F(GetTeachInValueForBigLoad, teach_gross)
SET_F(CallTeachInValueForSmallLoadWithParameter, teach_klein)
SET_F(CallTeachInValueForBigLoadWithParameter, teach_gross)
EXPORT int CallTeachInValueForSmallLoad(int h) { DEV(h); d->teach_klein = roh(zeit()); return FUNCTION_OK; }
EXPORT int CallTeachInValueForBigLoad(int h) { DEV(h); d->teach_gross = roh(zeit()); return FUNCTION_OK; }
EXPORT int CalculateUserCalibration(int h)
{
    DEV(h);
    if (d->teach_gross == d->teach_klein) return FUNCTION_ERROR;
    d->steigung = (d->referenz_gross - d->referenz_klein) / (d->teach_gross - d->teach_klein);
    d->offset = d->referenz_klein - d->steigung * d->teach_klein;
    d->kalibrierzaehler++;
    d->kalibrierdatum = (unsigned)time(NULL);
    return FUNCTION_OK;
}

/* Messen */
EXPORT int GetValue(int h, float *v) { DEV(h); if (!v) return PARAM2_ERROR; *v = wert(d, zeit()); return FUNCTION_OK; }
EXPORT int GetValueString(int h, char *s) { DEV(h); if (!s) return PARAM2_ERROR; wert_text(s, wert(d, zeit()), d->dezimalen, d->einheit); return FUNCTION_OK; }
EXPORT int GotoSpom(int h) { DEV(h); d->spom = 1; d->spom_zaehler = (long)(zeit() * d->datenrate); return FUNCTION_OK; }
EXPORT int StopSpom(int h) { DEV(h); d->spom = 0; return FUNCTION_OK; }
static int spom_werte(int h, float *v, int anzahl)
{
    DEV(h);
    if (!v) return PARAM2_ERROR;
    if (!d->spom) return FUNCTION_ERROR;
    for (int i = 0; i < anzahl; i++, d->spom_zaehler++)
        v[i] = wert(d, (double)d->spom_zaehler / d->datenrate);
    return FUNCTION_OK;
}
EXPORT int GetSpomValue(int h, float *v) { return spom_werte(h, v, 50); }
EXPORT int GetSpomSingleShotValue(int h, float *v) { return spom_werte(h, v, 1); }
