/* Gemeinsamer Teil der Geraete-Stand-ins 9205.c, 9250.c und 9251.c (stubs/native); kein Teil des Herstellers.
 * Die Geraete sind hier nicht angeschlossen: je Port (Schnittstellennummer = Handle) haelt eine Tabelle die Werte,
 * die das Programm sendet (Name -> Text), und gibt sie beim Lesen zurueck. Was nie gesendet wurde, kommt aus der
 * Umgebungsvariable STANDIN_<DLL> ("Name=Wert;Name=Wert", z. B. STANDIN_9251="SpecialSoftwareOptions2=1"), sonst aus
 * den Grundwerten der DLL, sonst "0". STANDIN_<DLL>_PORTS (z. B. "3,5") beschraenkt das Geraet auf diese Ports.
 * Messwerte: ein langsamer Sinus ueber die Zeit (20 s) je Port und Kanal.
 * Vor dem Einbinden setzt die DLL DLLNAME und grundwerte[] (Paare, mit 0 beendet), fuer die ASCII-Befehle
 * von WriteCommand/WriteReadCommand MIT_BEFEHLEN und befehlsnamen[] (Befehl -> Name in der Tabelle). */
#define _GNU_SOURCE
#include <locale.h>
#include <math.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

/* Rueckgabewerte (ENErrors / Dll9205Error der verwaltenden Klassen) */
#define FUNCTION_OK 1
#define FUNCTION_ERROR (-1)
#define PARAM1_ERROR (-10)
#define PARAM2_ERROR (-11)
#define PORT_NO_ERROR (-130)
#define INVALID_PORT_ERROR (-131)

#define MAXPORT 256
#define MAXWERT 160
#ifndef IMMER_OFFEN
#define IMMER_OFFEN (-1)
#endif

typedef struct { char name[40]; char wert[216]; } Eintrag;
typedef struct { int nr, offen, anzahl, zaehler; Eintrag e[MAXWERT]; } Port;

static Port *ports[MAXPORT];
static pthread_mutex_t sperre = PTHREAD_MUTEX_INITIALIZER;
static __thread char lesepuffer[256], umgebung[256];

static double jetzt(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec * 1e-9;
}

/* 0.1 .. 0.9: Anteil des Messbereichs zur Zeit t, langsam wechselnd je Port und Kanal */
static double sinus_zu(Port *p, int kanal, double t)
{
    return 0.5 + 0.4 * sin(2 * M_PI * t / 20.0 + 0.3 * p->nr + 0.7 * kanal);
}

static inline double sinus(Port *p, int kanal) { return sinus_zu(p, kanal, jetzt()); }

static void kopiere(char *ziel, const char *quelle, int max)
{
    if (ziel && max > 0)
        snprintf(ziel, max, "%s", quelle);
}

/* Zahlen immer mit Punkt, unabhaengig vom Gebietsschema des Prozesses */
static locale_t c_schema(void)
{
    static locale_t c;
    if (!c)
        c = newlocale(LC_ALL_MASK, "C", (locale_t)0);
    return c;
}

static Port *port_anlegen(int nr)
{
    pthread_mutex_lock(&sperre);
    if (!ports[nr])
    {
        ports[nr] = calloc(1, sizeof(Port));
        ports[nr]->nr = nr;
    }
    pthread_mutex_unlock(&sperre);
    return ports[nr];
}

/* Port zum Handle, NULL wenn es nicht geoeffnet ist */
static Port *port_zu(int h)
{
    if (h < 0 || h >= MAXPORT)
        return NULL;
    if (h == IMMER_OFFEN)
        return port_anlegen(h);
    return (ports[h] && ports[h]->offen > 0) ? ports[h] : NULL;
}

/* Ports, an denen das Geraet haengt: STANDIN_<DLL>_PORTS mit einer Liste von Portnummern (z. B. "3,5");
 * ohne die Variable haengt es an jedem Port */
static int angeschlossen(int nr)
{
    const char *s = getenv("STANDIN_" DLLNAME "_PORTS");
    char liste[256], such[16];
    if (!s)
        return 1;
    snprintf(liste, sizeof liste, ",%s,", s);
    snprintf(such, sizeof such, ",%d,", nr);
    return strstr(liste, such) != NULL;
}

static int oeffne(int nr)
{
    if (nr < 0 || nr >= MAXPORT || !angeschlossen(nr))
        return PORT_NO_ERROR;
    port_anlegen(nr)->offen++;
    return nr;
}

static int schliesse(int h)
{
    Port *p = port_zu(h);
    if (!p)
        return INVALID_PORT_ERROR;
    if (p->offen > 0)
        p->offen--;
    return FUNCTION_OK;
}

static Eintrag *finde(Port *p, const char *name)
{
    for (int i = 0; i < p->anzahl; i++)
        if (!strcmp(p->e[i].name, name))
            return &p->e[i];
    return NULL;
}

static const char *vorgabe(const char *name)
{
    const char *s = getenv("STANDIN_" DLLNAME);
    size_t n = strlen(name);
    for (; s && *s; s = strchr(s, ';') ? strchr(s, ';') + 1 : NULL)
        if (!strncmp(s, name, n) && s[n] == '=')
        {
            kopiere(umgebung, s + n + 1, sizeof umgebung);
            *strchrnul(umgebung, ';') = 0;
            return umgebung;
        }
    for (int i = 0; grundwerte[i]; i += 2)
        if (!strcmp(grundwerte[i], name))
            return grundwerte[i + 1];
    return NULL;
}

/* gespeicherter Wert, sonst Vorgabe, sonst ersatz (NULL: "0") */
static const char *lies2(Port *p, const char *name, const char *ersatz)
{
    pthread_mutex_lock(&sperre);
    Eintrag *e = finde(p, name);
    const char *v = e ? e->wert : vorgabe(name);
    kopiere(lesepuffer, v ? v : ersatz ? ersatz : "0", sizeof lesepuffer);
    pthread_mutex_unlock(&sperre);
    return lesepuffer;
}

static const char *lies(Port *p, const char *name) { return lies2(p, name, NULL); }
static int lies_i(Port *p, const char *name) { return atoi(lies(p, name)); }

static float lies_f(Port *p, const char *name)
{
    return (float)strtod_l(lies(p, name), NULL, c_schema());
}

static void setze(Port *p, const char *name, const char *wert)
{
    pthread_mutex_lock(&sperre);
    Eintrag *e = finde(p, name);
    if (!e && p->anzahl < MAXWERT)
    {
        e = &p->e[p->anzahl++];
        kopiere(e->name, name, sizeof e->name);
    }
    if (e)
        kopiere(e->wert, wert, sizeof e->wert);
    pthread_mutex_unlock(&sperre);
}

static void setze_i(Port *p, const char *name, int v)
{
    char b[24];
    snprintf(b, sizeof b, "%d", v);
    setze(p, name, b);
}

static __attribute__((noinline)) void zahl_text(char *b, int max, int stellen, double v)
{
    locale_t alt = uselocale(c_schema());
    if (stellen < 0)
        snprintf(b, max, "%.9g", v);
    else
        snprintf(b, max, "%.*f", stellen, v);
    uselocale(alt);
}

static void setze_f(Port *p, const char *name, float v)
{
    char b[40];
    zahl_text(b, sizeof b, -1, v);
    setze(p, name, b);
}

/* Datum (Sekunden seit 1970) als Text im Format 0..6 der ENDateFormat */
static void datum_text(char *b, int max, unsigned int sek, int format)
{
    static const char *const formate[] = { "%Y-%m-%d", "%Y.%m.%d", "%Y%m%d", "%d-%m-%Y", "%d.%m.%Y", "%d%m%Y" };
    time_t t = sek;
    struct tm tm;
    gmtime_r(&t, &tm);
    if (format >= 0 && format < 6)
        strftime(b, max, formate[format], &tm);
    else
        snprintf(b, max, "%u", sek);
}

/* Linear von [x0,x1] auf [y0,y1] */
static double gerade(double x, double x0, double x1, double y0, double y1)
{
    return x1 == x0 ? y0 : y0 + (x - x0) * (y1 - y0) / (x1 - x0);
}

#ifdef MIT_BEFEHLEN
/* Hook der DLL fuer Befehle mit eigener Antwort; 1 = erledigt */
static int sonderbefehl(Port *p, const char *name, char art, const char *arg, char *antwort, int max);

/* ASCII-Befehl "NAME! Wert" (speichern) oder "NAME? [Adresse]" (lesen) fuer WriteCommand/WriteReadCommand */
static int befehl(Port *p, const char *text, char *antwort, int max)
{
    char name[16], schluessel[40];
    size_t n = strcspn(text, "!?");
    if (!text[n] || n == 0 || n >= sizeof name)
        return PARAM1_ERROR;
    memcpy(name, text, n);
    name[n] = 0;
    char art = text[n];
    const char *arg = text + n + 1;
    while (*arg == ' ')
        arg++;
    kopiere(antwort, "", max);
    if (sonderbefehl(p, name, art, arg, antwort, max))
        return FUNCTION_OK;
    snprintf(schluessel, sizeof schluessel, "#%s", name);
    for (int i = 0; befehlsnamen[i]; i += 2)
        if (!strcmp(befehlsnamen[i], name))
            kopiere(schluessel, befehlsnamen[i + 1], sizeof schluessel);
    if (art == '?')
    {
        if (*arg)
            snprintf(schluessel + strlen(schluessel), sizeof schluessel - strlen(schluessel), " %s", arg);
        kopiere(antwort, lies2(p, schluessel, strcmp(name, "TEDS") ? NULL : ""), max);
    }
    else if (!strcmp(name, "TEDS"))
    {
        /* TEDS! Adresse,Laenge,Inhalt */
        const char *komma = strchr(arg, ',');
        komma = komma ? strchr(komma + 1, ',') : NULL;
        if (!komma)
            return PARAM1_ERROR;
        snprintf(schluessel, sizeof schluessel, "#TEDS %.*s", (int)(komma - arg), arg);
        setze(p, schluessel, komma + 1);
    }
    else if (!strcmp(name, "FREI"))
    {
        /* neue Optionen vorn, spaetere Felder bleiben */
        char alt[216], neu[216];
        kopiere(alt, lies(p, schluessel), sizeof alt);
        int felder = 0;
        for (const char *s = arg; *s; s++)
            felder += *s == ',';
        const char *rest = alt;
        for (int i = 0; i <= felder && rest; i++)
            rest = strchr(rest, ',') ? strchr(rest, ',') + 1 : NULL;
        snprintf(neu, sizeof neu, "%s%s%s", arg, rest ? "," : "", rest ? rest : "");
        setze(p, schluessel, neu);
    }
    else
        setze(p, schluessel, *arg ? arg : "1");
    return FUNCTION_OK;
}

/* INFO?: Typ,Seriennummer,Kalibrierdatum,Kalibrierzaehler,Firmware */
static void info_text(Port *p, char *antwort, int max, const char *serie)
{
    char typ[64], datum[24], zaehler[24];
    kopiere(typ, lies(p, "SensorType"), sizeof typ);
    datum_text(datum, sizeof datum, (unsigned)strtoul(lies(p, "TuneDate"), NULL, 10), 4);
    kopiere(zaehler, lies(p, "TuneCounter"), sizeof zaehler);
    snprintf(antwort, max, "%s,%s,%s,%s,%s", typ, serie, datum, zaehler, lies(p, "SoftwareVersion"));
}
#endif
