/* Stand-in for the modem-control lines (DTR, RTS, CTS, DSR, CD) of a serial port, for the pseudo-terminal that
 * stubs/stimulator.py offers as the board's port. A pty has no such lines: TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC
 * fail with ENOTTY, and Mono's SerialPort.Open throws on them. Preloaded into mono (LD_PRELOAD=libptyserial.so),
 * it keeps the lines itself when the device refuses those requests; every other ioctl goes on to libc. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, request, arg);
    if (r == -1 && errno == ENOTTY && arg) {
        int *v = arg;
        switch (request) {
        case TIOCMGET: *v = lines; return 0;
        case TIOCMSET: lines = *v; return 0;
        case TIOCMBIS: lines |= *v; return 0;
        case TIOCMBIC: lines &= ~*v; return 0;
        }
    }
    return r;
}
