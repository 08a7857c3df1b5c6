/*
 * Stand-in fuer die Modemleitungen einer seriellen Schnittstelle auf einem Pseudo-Terminal (Linux).
 *
 * Kein Geraetetreiber: ein Pseudo-Terminal (z.B. ein Paar aus "socat pty,raw,echo=0,link=A pty,raw,echo=0,link=B")
 * kennt keine Modemleitungen DTR/RTS/CTS/DSR und lehnt TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC mit ENOTTY ab.
 * Monos System.IO.Ports.SerialPort setzt beim Öffnen DTR und RTS und bricht dann ab.
 * Mit LD_PRELOAD=.../libptyioctl.so beantwortet diese Bibliothek genau diese vier Aufrufe, wenn das echte
 * ioctl sie ablehnt, und merkt sich die Leitungen je Dateideskriptor; alles andere geht an das echte ioctl.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

#define MAX_FD 4096

typedef int (*ioctl_fn)(int, unsigned long, ...);

static ioctl_fn echtes_ioctl;
static int leitungen[MAX_FD];

int ioctl(int fd, unsigned long request, ...)
{
    va_list ap;
    void *arg;
    int r;
    int *bits;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!echtes_ioctl)
        echtes_ioctl = (ioctl_fn)dlsym(RTLD_NEXT, "ioctl");
    r = echtes_ioctl(fd, request, arg);
    if (r != -1 || (errno != ENOTTY && errno != EINVAL) || fd < 0 || fd >= MAX_FD || arg == 0)
        return r;

    bits = (int *)arg;
    switch (request)
    {
    case TIOCMGET:
        *bits = leitungen[fd];
        break;
    case TIOCMSET:
        leitungen[fd] = *bits;
        break;
    case TIOCMBIS:
        leitungen[fd] |= *bits;
        break;
    case TIOCMBIC:
        leitungen[fd] &= ~*bits;
        break;
    default:
        return r;
    }
    errno = 0;
    return 0;
}
