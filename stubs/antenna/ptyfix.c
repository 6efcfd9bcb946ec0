/* Part of the antenna stand-in (stubs/antenna): lets Mono open the stand-in's pseudo-terminal as a
   serial port. Mono's SerialPort.Open always sets DTR/RTS through the modem-line ioctls
   (TIOCMGET/TIOCMSET); a Linux pseudo-terminal has no modem lines and answers ENOTTY, so Open
   throws "Inappropriate ioctl for device". Preloaded (LD_PRELOAD), this answers those ioctls as
   a port whose lines are all low and accepts any setting. A real serial port needs none of this.
   antenna.sh builds it to /tmp/antenna-ptyfix.so. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, void *);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg);
    if (r == -1 && errno == ENOTTY &&
        (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}
