/* Part of the alert unit's stand-in: an LD_PRELOAD shim so that Mono's SerialPort.Open works on
 * a pseudo-terminal. A pty has no modem lines, so the kernel answers TIOCMGET, TIOCMSET, TIOCMBIS
 * and TIOCMBIC with ENOTTY; for those four requests only, this turns that failure into success
 * (TIOCMGET reports DTR, RTS, CTS, DSR and CD as up). Every other call is passed on unchanged.
 * Build: gcc -shared -fPIC -O2 -o stubs/obj/modemshim.so stubs/modemshim.c -ldl */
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
    int saved = errno;
    int rc = real_ioctl(fd, request, arg);
    if (rc == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET ||
                                        request == TIOCMBIS || request == TIOCMBIC)) {
        if (request == TIOCMGET && arg)
            *(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
        errno = saved;
        return 0;
    }
    return rc;
}
