/* ptyshim: an LD_PRELOAD stand-in for the modem-control lines of a real serial port.
 * Mono's SerialPort sets DTR/RTS through TIOCMGET/TIOCMSET (and may use TIOCMBIS/TIOCMBIC);
 * a pseudo-terminal refuses these with ENOTTY/EINVAL, so Open() fails on a socat pty.
 * This wraps ioctl() and turns ONLY the failure of those modem-control requests into success
 * (TIOCMGET then reports DTR, RTS, CTS, DSR and CD as set). Every other call is passed through.
 * Build: gcc -shared -fPIC -O2 -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    int rc = real_ioctl(fd, request, arg);
    if (rc == -1 && (errno == ENOTTY || errno == EINVAL)) {
        switch (request) {
        case TIOCMGET:
            if (arg)
                *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
            errno = 0;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            errno = 0;
            return 0;
        }
    }
    return rc;
}
