/*
 * Part of the meter stand-in, not of the program: a preload library for the program's Mono when
 * its serial port is the stand-in's pseudo-terminal (MeterStandIn --serial). Mono 6.8's
 * SerialPort.Open reads and sets the modem lines (TIOCMGET, TIOCMSET, TIOCMBIS, TIOCMBIC),
 * which a pty refuses with ENOTTY, so Open throws "Inappropriate ioctl for device". Here those
 * ioctls succeed on a pty with no modem lines set. A pty also drops the parity bit, which
 * glibc's tcsetattr reports as "Invalid argument"; here a setting with parity is made without
 * it. Every other call goes through unchanged.
 * The stand-in's build makes ptyshim.so beside MeterStandIn.exe; start the program with
 * LD_PRELOAD naming it.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    r = real_ioctl(fd, req, arg);
    if (r < 0 && (errno == ENOTTY || errno == EINVAL) &&
        (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC))
    {
        if (req == TIOCMGET && arg)
            *(int *)arg = 0;
        errno = 0;
        return 0;
    }
    return r;
}

int tcsetattr(int fd, int action, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    struct termios no_parity;
    int r;

    if (!real_tcsetattr)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    r = real_tcsetattr(fd, action, t);
    if (r < 0 && errno == EINVAL && t && (t->c_cflag & PARENB))
    {
        /* The pty dropped the parity bit, which glibc reports as EINVAL: set it without. */
        no_parity = *t;
        no_parity.c_cflag &= ~PARENB;
        r = real_tcsetattr(fd, action, &no_parity);
    }
    return r;
}
