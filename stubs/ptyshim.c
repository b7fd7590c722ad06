/* Stand-in for the modem control lines a pty lacks. Mono's SerialPort sets DTR/RTS with
 * TIOCMGET/TIOCMSET, which Linux refuses on a pty (ENOTTY), so Open() fails there. Preloaded
 * (LD_PRELOAD) for Mono by the start and test commands: where the real ioctl fails with ENOTTY,
 * TIOCMGET answers "no signals set" and TIOCMSET succeeds; every other call passes through. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return result;
}
