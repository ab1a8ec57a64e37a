/*
 * ptyfix.c - LD_PRELOAD helper for the stand-in pager programmer (NOT the real device).
 *
 * Mono 6.8 (Debian) sets DTR/RTS when it opens a SerialPort, with the modem-line ioctls
 * TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC. A pseudo-terminal refuses them (ENOTTY/EINVAL), so
 * SerialPort.Open() on the pty that pager_programmer.py links as COM<n> throws IOException.
 * This library wraps ioctl(): when one of those requests fails on a terminal, it pretends it
 * worked and keeps the modem bits itself (TIOCMGET reports them, plus CTS/DSR/CD "on").
 * Everything else (tcgetattr/tcsetattr, reads, writes, timeouts) already works on a pty.
 *
 * Build:  gcc -shared -fPIC -o /tmp/ptyfix.so ptyfix.c -ldl
 * Use:    LD_PRELOAD=/tmp/ptyfix.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <unistd.h>

static int modem_bits = TIOCM_DTR | TIOCM_RTS;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int rc, saved;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    rc = real_ioctl(fd, request, arg);
    if (rc == 0 || (errno != ENOTTY && errno != EINVAL))
        return rc;
    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        return rc;

    saved = errno;
    if (!isatty(fd) || arg == NULL) {
        errno = saved;
        return rc;
    }

    switch (request) {
    case TIOCMGET: *(int *)arg = modem_bits | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; break;
    case TIOCMSET: modem_bits = *(int *)arg; break;
    case TIOCMBIS: modem_bits |= *(int *)arg; break;
    case TIOCMBIC: modem_bits &= ~*(int *)arg; break;
    }
    errno = 0;
    return 0;
}
