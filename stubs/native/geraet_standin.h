/* Gemeinsamer Teil der Stand-ins fuer die Hersteller-DLLs 8625.dll, 8661.dll und 9206.dll
 * (8625.c, 8661.c, 9206.c binden ihn ein; er wird nicht allein gebaut).
 * Das Geraet ist ein Host, der hier fehlt: jede Bibliothek haelt pro Port (Handle = Portnummer) im Speicher,
 * was ihr geschickt wird, und gibt es zurueck; Messwerte sind ein langsamer Sinus ueber die Zeit.
 * Vor dem Einbinden definiert die .c-Datei den Typ Geraet und deklariert geraet_init(Geraet *, int port). */
#include <locale.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define EXPORT __attribute__((visibility("default")))
#define FUNCTION_OK 1
#define FUNCTION_ERROR (-1)
#define PARAM1_ERROR (-10)
#define PARAM2_ERROR (-11)
#define PARAM3_ERROR (-13)
#define PORT_NO_ERROR (-130)
#define INVALID_PORT_ERROR (-131)
#define MAXPORT 256
#define PI 3.14159265358979

static void geraet_init(Geraet *d, int port);

static Geraet g_geraet[MAXPORT];
static int g_init[MAXPORT], g_offen[MAXPORT], g_komm[MAXPORT];
static int g_baud = 115200, g_timeout = 200;
static FILE *g_log;

/* Geoeffneter Port zum Handle, sonst NULL (Aufrufer meldet INVALID_PORT_ERROR). */
static Geraet *geraet(int h)
{
    if (h < 1 || h >= MAXPORT || !g_offen[h]) return NULL;
    g_komm[h]++;
    return &g_geraet[h];
}
#define DEV(h) Geraet *d = geraet(h); if (!d) return INVALID_PORT_ERROR;

/* Sekunden seit dem ersten Aufruf */
static double zeit(void)
{
    static double t0 = -1;
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    double t = ts.tv_sec + ts.tv_nsec / 1e9;
    if (t0 < 0) t0 = t;
    return t - t0;
}
static double sinus(double amplitude, double periode, double t) { return amplitude * sin(2 * PI * t / periode); }

/* Zeichenketten: hoechstens n-1 Zeichen, immer abgeschlossen */
static void kopiere(char *ziel, const char *quelle, size_t n) { snprintf(ziel, n, "%s", quelle ? quelle : ""); }
#define GET_I(name, feld) EXPORT int name(int h, int *v) { DEV(h); if (!v) return PARAM2_ERROR; *v = d->feld; return FUNCTION_OK; }
#define SET_I(name, feld) EXPORT int name(int h, int v) { DEV(h); d->feld = v; return FUNCTION_OK; }
#define GET_F(name, feld) EXPORT int name(int h, float *v) { DEV(h); if (!v) return PARAM2_ERROR; *v = d->feld; return FUNCTION_OK; }
#define SET_F(name, feld) EXPORT int name(int h, float v) { DEV(h); d->feld = v; return FUNCTION_OK; }
#define GET_S(name, feld) EXPORT int name(int h, char *s) { DEV(h); if (!s) return PARAM2_ERROR; strcpy(s, d->feld); return FUNCTION_OK; }
#define SET_S(name, feld) EXPORT int name(int h, const char *s) { DEV(h); if (!s) return PARAM2_ERROR; kopiere(d->feld, s, sizeof d->feld); return FUNCTION_OK; }

/* Wert mit Nachkommastellen (und Einheit) als Text, immer mit Punkt; die Aufrufer geben oft nur 16 Zeichen Platz. */
static void wert_text(char *s, float v, int dez, const char *einheit)
{
    static locale_t c;
    if (!c) c = newlocale(LC_ALL_MASK, "C", (locale_t)0);
    locale_t alt = uselocale(c);
    snprintf(s, 16, "%.*f%s%s", dez < 0 ? 0 : dez > 6 ? 6 : dez, v, einheit && *einheit ? " " : "", einheit ? einheit : "");
    uselocale(alt);
}

/* Datum nach ENDateFormat 0..6 */
static int datum_text(unsigned t, int format, char *s)
{
    static const char *fmt[] = { "%d.%m.%Y", "%d.%m.%y", "%d/%m/%Y", "%d/%m/%y", "%Y-%m-%d", "%y-%m-%d", "%m/%d/%Y" };
    time_t tt = t;
    struct tm tm;
    if (format < 0 || format > 6) return PARAM2_ERROR;
    if (!s) return PARAM3_ERROR;
    gmtime_r(&tt, &tm);
    strftime(s, 21, fmt[format], &tm);
    return FUNCTION_OK;
}

/* DLL-Angaben */
EXPORT void GetLibVersion(char *s) { if (s) strcpy(s, STANDIN_VERSION); }
EXPORT void GetLibCreationDate(char *s) { if (s) strcpy(s, "10.12.2026"); }
EXPORT void GetLibManufacturerInfo(char *s) { if (s) strcpy(s, "ZaldeRel " STANDIN_DLL " stand-in (LordaNo stubs)"); }

/* Schnittstelle */
EXPORT int SetInterfaceConfiguration(int baud, int datenbits, int paritaet, int stopbits)
{
    if (baud <= 0) return PARAM1_ERROR;
    if (datenbits < 5 || datenbits > 8) return PARAM2_ERROR;
    if (paritaet < 0 || paritaet > 4 || stopbits < 0 || stopbits > 2) return PARAM3_ERROR;
    g_baud = baud;
    return FUNCTION_OK;
}
EXPORT int SetResponseTimeoutMs(int ms)
{
    if (ms < 3 || ms > 2000) return PARAM1_ERROR;
    g_timeout = ms;
    return FUNCTION_OK;
}
/* Ports, an denen das Geraet haengt: die .c-Datei kann STANDIN_PORTS setzen, den Namen einer Umgebungsvariable
 * mit einer Liste von Portnummern (z. B. STANDIN_8625_PORTS="3,5"); ohne sie haengt es an jedem Port. */
static int angeschlossen(int port)
{
#ifdef STANDIN_PORTS
    const char *s = getenv(STANDIN_PORTS);
    char liste[256], such[16];
    if (!s) return 1;
    snprintf(liste, sizeof liste, ",%s,", s);
    snprintf(such, sizeof such, ",%d,", port);
    return strstr(liste, such) != NULL;
#else
    (void)port;
    return 1;
#endif
}
EXPORT int OpenInterface(int port)
{
    if (port < 1 || port >= MAXPORT || !angeschlossen(port)) return PORT_NO_ERROR;
    if (!g_init[port]) { memset(&g_geraet[port], 0, sizeof(Geraet)); geraet_init(&g_geraet[port], port); g_init[port] = 1; }
    g_offen[port] = 1;
    if (g_log) fprintf(g_log, "OpenInterface COM%d %d baud\n", port, g_baud);
    return port;
}
EXPORT int CloseInterface(int h)
{
    DEV(h);
    (void)d;
    g_offen[h] = 0;
    if (g_log) fprintf(g_log, "CloseInterface COM%d\n", h);
    return FUNCTION_OK;
}
EXPORT int LoggerStart(const char *datei)
{
    if (!datei || !*datei) return PARAM1_ERROR;
    if (g_log) fclose(g_log);
    g_log = fopen(datei, "a");
    return g_log ? FUNCTION_OK : FUNCTION_ERROR;
}
EXPORT int LoggerStop(void)
{
    if (g_log) fclose(g_log);
    g_log = NULL;
    return FUNCTION_OK;
}
