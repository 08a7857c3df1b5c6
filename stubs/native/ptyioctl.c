/*
 * Stand-in fuer die Modemleitungen einer seriellen Schnittstelle auf einem Pseudo-Terminal (Linux).
 *
 * Kein Geraetetreiber: ein Pseudo-Terminal (z.B. ein Paar aus "socat pty,raw,echo=0,link=A pty,raw,echo=0,link=B")
 * kennt keine Modemleitungen DTR/RTS/CTS/DSR und lehnt TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC mit ENOTTY ab.
 * Monos System.IO.Ports.SerialPort setzt beim Öffnen DTR und RTS und bricht dann ab.
 * Mit LD_PRELOAD=.../libptyioctl.so beantwortet diese Bibliothek genau diese vier Aufrufe, wenn das echte
 * ioctl sie ablehnt, und merkt sich die Leitungen je Dateideskriptor; alles andere geht an das echte ioctl.
 * Paritaet und Datenbits kann ein Pseudo-Terminal auch nicht: der Kernel setzt PARENB zurueck und CS8, und tcsetattr
 * meldet EINVAL, wenn sich sonst nichts aendert (etwa beim zweiten Oeffnen mit E81). Weichen danach nur diese ab,
 * gilt der Aufruf hier als gelungen.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

#define MAX_FD 4096

typedef int (*ioctl_fn)(int, unsigned long, ...);
typedef int (*tcsetattr_fn)(int, int, const struct termios *);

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

int tcsetattr(int fd, int optional_actions, const struct termios *t)
{
    static tcsetattr_fn echtes_tcsetattr;
    struct termios jetzt;
    int r;

    if (!echtes_tcsetattr)
        echtes_tcsetattr = (tcsetattr_fn)dlsym(RTLD_NEXT, "tcsetattr");
    r = echtes_tcsetattr(fd, optional_actions, t);
    if (r != -1 || errno != EINVAL || tcgetattr(fd, &jetzt) != 0)
        return r;
    if (((jetzt.c_cflag ^ t->c_cflag) & ~(CSIZE | PARENB)) != 0 || jetzt.c_iflag != t->c_iflag
        || jetzt.c_oflag != t->c_oflag || jetzt.c_lflag != t->c_lflag)
        return r;
    errno = 0;
    return 0;
}
