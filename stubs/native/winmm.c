/*
 * Stand-in fuer winmm.dll (Windows Multimedia-Timer), gebaut zu libwinmm.so.
 * Mono unter Linux hat kein winmm.dll; 014 (QUAREBEXMultimediaTimer, QUAREBEXMeasThreadResetEventMultiTimer)
 * importiert daraus timeSetEvent/timeKillEvent/timeGetTime/timeGetDevCaps/timeBeginPeriod/timeEndPeriod.
 * Jeder Timer laeuft auf einem eigenen Thread und ruft den Callback periodisch (oder einmal) auf,
 * mit absoluten Fristen auf CLOCK_MONOTONIC, damit der Takt nicht wegdriftet.
 * Signaturen wie in den DllImports von 014: int-Parameter, Callback(uint id, uint msg, IntPtr user, IntPtr p1, IntPtr p2).
 */
#include <pthread.h>
#include <stdint.h>
#include <stdlib.h>
#include <time.h>
#include <errno.h>

#define TIME_ONESHOT  0
#define TIME_PERIODIC 1
#define MAX_TIMER     64
#define PERIOD_MIN    1
#define PERIOD_MAX    1000000

typedef void (*time_callback)(unsigned int id, unsigned int msg, intptr_t user, intptr_t p1, intptr_t p2);

typedef struct {
    int in_use;
    volatile int stop;
    int id;
    int msec;
    int periodic;
    intptr_t user;
    time_callback cb;
    pthread_t thread;
    pthread_cond_t wecker;   /* timeKillEvent weckt die Wartezeit, statt sie auszusitzen (wie Windows) */
} mm_timer;

typedef struct {
    int periodMin;
    int periodMax;
} timer_caps;

static mm_timer timers[MAX_TIMER];
static int next_id = 1;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static void add_ms(struct timespec *t, int ms)
{
    t->tv_sec += ms / 1000;
    t->tv_nsec += (long)(ms % 1000) * 1000000L;
    if (t->tv_nsec >= 1000000000L) {
        t->tv_sec++;
        t->tv_nsec -= 1000000000L;
    }
}

static void *timer_thread(void *arg)
{
    mm_timer *t = (mm_timer *)arg;
    struct timespec next;
    clock_gettime(CLOCK_MONOTONIC, &next);
    pthread_mutex_lock(&lock);
    while (!t->stop) {
        add_ms(&next, t->msec);
        while (!t->stop && pthread_cond_timedwait(&t->wecker, &lock, &next) != ETIMEDOUT) {
        }
        if (t->stop)
            break;
        pthread_mutex_unlock(&lock);
        t->cb((unsigned int)t->id, 0, t->user, 0, 0);
        pthread_mutex_lock(&lock);
        if (!t->periodic)
            break;
    }
    pthread_mutex_unlock(&lock);
    return NULL;
}

int timeGetDevCaps(timer_caps *caps, int size)
{
    if (caps == NULL || size < (int)sizeof(timer_caps))
        return 97; /* TIMERR_NOCANDO */
    caps->periodMin = PERIOD_MIN;
    caps->periodMax = PERIOD_MAX;
    return 0;
}

int timeSetEvent(int msec, int resolution, time_callback cb, int user, int mode)
{
    int i, id = 0;
    (void)resolution;
    if (cb == NULL || msec < PERIOD_MIN || msec > PERIOD_MAX)
        return 0;
    pthread_mutex_lock(&lock);
    for (i = 0; i < MAX_TIMER; i++) {
        if (!timers[i].in_use) {
            mm_timer *t = &timers[i];
            t->in_use = 1;
            t->stop = 0;
            t->id = next_id++;
            t->msec = msec;
            t->periodic = (mode & TIME_PERIODIC) != 0;
            t->user = user;
            t->cb = cb;
            pthread_condattr_t uhr;
            pthread_condattr_init(&uhr);
            pthread_condattr_setclock(&uhr, CLOCK_MONOTONIC);
            pthread_cond_init(&t->wecker, &uhr);
            pthread_condattr_destroy(&uhr);
            if (pthread_create(&t->thread, NULL, timer_thread, t) != 0) {
                t->in_use = 0;
                break;
            }
            id = t->id;
            break;
        }
    }
    pthread_mutex_unlock(&lock);
    return id;
}

int timeKillEvent(int id)
{
    int i;
    pthread_t th;
    int found = 0;
    pthread_mutex_lock(&lock);
    for (i = 0; i < MAX_TIMER; i++) {
        if (timers[i].in_use && timers[i].id == id) {
            timers[i].stop = 1;
            pthread_cond_signal(&timers[i].wecker);
            th = timers[i].thread;
            found = 1;
            break;
        }
    }
    pthread_mutex_unlock(&lock);
    if (!found)
        return 97; /* TIMERR_NOCANDO (MMSYSERR_INVALPARAM) */
    /* Nach der Rueckkehr kommt kein Callback mehr; aus dem Callback selbst heraus nur abkoppeln. */
    if (pthread_equal(th, pthread_self()))
        pthread_detach(th);
    else
        pthread_join(th, NULL);
    pthread_mutex_lock(&lock);
    timers[i].in_use = 0;
    pthread_mutex_unlock(&lock);
    return 0;
}

unsigned int timeGetTime(void)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return (unsigned int)((uint64_t)now.tv_sec * 1000u + (uint64_t)now.tv_nsec / 1000000u);
}

int timeBeginPeriod(int msec)
{
    return (msec >= PERIOD_MIN && msec <= PERIOD_MAX) ? 0 : 97;
}

int timeEndPeriod(int msec)
{
    return (msec >= PERIOD_MIN && msec <= PERIOD_MAX) ? 0 : 97;
}
