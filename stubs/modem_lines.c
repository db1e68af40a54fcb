/* Part of the stand-in for the pan/tilt unit (see ptz_device.py): an LD_PRELOAD library.
 * Mono's SerialPort sets DTR and RTS when it opens a port, and a pseudo-terminal refuses those
 * modem-line ioctls ("Inappropriate ioctl for device"), so the port could not open.  Where
 * TIOCMGET, TIOCMSET, TIOCMBIS or TIOCMBIC fail, this answers success (TIOCMGET: no lines set);
 * every other request passes through untouched.
 * Build: gcc -shared -fPIC -o stubs/modem_lines.so stubs/modem_lines.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        result = 0;
    }
    return result;
}
