/*
 * STAND-IN HELPER: an LD_PRELOAD library that lets Mono's SerialPort open a pseudo-terminal, such as
 * the one socat gives the device stand-in. Mono sets the modem lines (TIOCMGET/TIOCMSET/TIOCMBIS/
 * TIOCMBIC) and, for a baud rate such as 512000, the serial divisor (TIOCGSERIAL/TIOCSSERIAL); a pty
 * has neither, and those calls fail with ENOTTY or EINVAL. Here just those calls then succeed, with
 * a zeroed state. Every other call, and every call that works, is left as it is.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <linux/serial.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL)) {
        switch (request) {
        case TIOCMGET:
            *(int *)arg = 0;
            return 0;
        case TIOCGSERIAL:
            memset(arg, 0, sizeof(struct serial_struct));
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
        case TIOCSSERIAL:
            return 0;
        }
    }
    return result;
}
