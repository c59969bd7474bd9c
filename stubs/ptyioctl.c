/*
 * Stand-in helper for running VFDWindowPRG against the device stand-in over a serial link.
 * An LD_PRELOAD library: Mono's SerialPort.Open sets the modem lines (DTR, RTS) with ioctl
 * calls that a pty refuses ("Inappropriate ioctl for device"). Where such a call fails with
 * ENOTTY, this lets TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC succeed (TIOCMGET reports no
 * lines set); every other call goes to the real ioctl unchanged.
 *   gcc -shared -fPIC -o ptyioctl.so ptyioctl.c -ldl
 *   LD_PRELOAD=$PWD/ptyioctl.so mono VFDWindowPRG-01.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl) {
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    }
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg) {
            *(int *)arg = 0;
        }
        errno = 0;
        return 0;
    }
    return result;
}
