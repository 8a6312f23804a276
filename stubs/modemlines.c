/*
 * STAND-IN for the modem lines of a real serial port, loaded with LD_PRELOAD into the program
 * (and the test host) so that Mono's SerialPort can open one end of a socat pseudo-terminal pair.
 * A pseudo-terminal has no modem lines, so the kernel answers TIOCMGET, TIOCMSET, TIOCMBIS and
 * TIOCMBIC with ENOTTY and Mono gives up with "Inappropriate ioctl for device". Here only those
 * four calls, and only when they fail that way, are answered as a serial port with no lines set
 * would answer them; every other ioctl goes through untouched.
 *
 *   gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);

    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, argument);
    if (result < 0 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        /* no modem lines set, and setting them succeeds */
        if (request == TIOCMGET)
            *(int *)argument = 0;
        return 0;
    }
    return result;
}
