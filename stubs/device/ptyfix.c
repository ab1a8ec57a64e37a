/*
 * ptyfix.c - LD_PRELOAD helper for the stand-in pager programmer (NOT the real device).
 *
 * Lets Mono open the pseudo-terminal that pager_programmer.py links as COM<n> as a serial port.
 * 1. Mono 6.8 (Debian) sets DTR/RTS when it opens a SerialPort, with the modem-line ioctls
 *    TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC. A pty refuses them (ENOTTY), and SerialPort.Open()
 *    throws IOException. Here, when one of those fails on a terminal, it "succeeds": the modem
 *    bits are kept here and TIOCMGET reports them, plus CTS/DSR/CD on.
 * 2. A real serial port drops what was received but not read when it is closed; a pty keeps it
 *    for the next opener (the stand-in holds the other end), so an answer the program left
 *    unread would be read as the answer to its next command. Here, opening a pty slave with
 *    O_NOCTTY (as Mono's serial code does) discards that stale input.
 * Everything else Mono does (tcgetattr/tcsetattr, poll, read, write, timeouts) works on a pty.
 *
 * Build:  gcc -shared -fPIC -o /tmp/ptyfix.so ptyfix.c -ldl
 * Use:    LD_PRELOAD=/tmp/ptyfix.so mono Program.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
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
    if (rc == 0 || (errno != ENOTTY && errno != EINVAL) || arg == NULL)
        return rc;
    if (request != TIOCMGET && request != TIOCMSET && request != TIOCMBIS && request != TIOCMBIC)
        return rc;
    saved = errno;
    if (!isatty(fd)) {
        errno = saved;
        return rc;
    }

    switch (request) {
    case TIOCMGET: *(int *)arg = modem_bits | TIOCM_CTS | TIOCM_DSR | TIOCM_CD; break;
    case TIOCMSET: modem_bits = *(int *)arg; break;
    case TIOCMBIS: modem_bits |= *(int *)arg; break;
    case TIOCMBIC: modem_bits &= ~*(int *)arg; break;
    }
    return 0;
}

/* A pty slave opened like a serial port starts with nothing to read, as a real port would. */
static int fresh_port(int fd, int flags)
{
    struct stat st;

    if (fd >= 0 && (flags & O_NOCTTY) && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) &&
        major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143)   /* Unix98 pty slaves */
        tcflush(fd, TCIFLUSH);
    return fd;
}

static int (*real_open)(const char *, int, ...);
static int (*real_open64)(const char *, int, ...);

static int open_next(int (**real)(const char *, int, ...), const char *name,
                     const char *path, int flags, mode_t mode)
{
    if (!*real)
        *real = (int (*)(const char *, int, ...))dlsym(RTLD_NEXT, name);
    return fresh_port((*real)(path, flags, mode), flags);
}

int open(const char *path, int flags, ...)
{
    mode_t mode = 0;
    va_list ap;

    if (flags & (O_CREAT | O_TMPFILE)) {
        va_start(ap, flags);
        mode = va_arg(ap, mode_t);
        va_end(ap);
    }
    return open_next(&real_open, "open", path, flags, mode);
}

int open64(const char *path, int flags, ...)
{
    mode_t mode = 0;
    va_list ap;

    if (flags & (O_CREAT | O_TMPFILE)) {
        va_start(ap, flags);
        mode = va_arg(ap, mode_t);
        va_end(ap);
    }
    return open_next(&real_open64, "open64", path, flags, mode);
}
