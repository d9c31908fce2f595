/*
 * Stand-in support for the hub stand-in, not part of the monitor: an LD_PRELOAD library that lets
 * Mono's SerialPort open a pseudo-terminal. A pty refuses the modem line requests TIOCMGET,
 * TIOCMSET, TIOCMBIS and TIOCMBIC ("Inappropriate ioctl for device"), and SerialPort.Open fails on
 * that. Where the real ioctl refuses one of them, this library answers it from modem lines that it
 * keeps itself; every other request, and every one that the device answers, goes to the real ioctl.
 * Build: gcc -shared -fPIC -o pty_modem_lines.so pty_modem_lines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

static int Modem_Lines = TIOCM_DSR | TIOCM_CTS | TIOCM_CAR;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*Real_Ioctl)(int, unsigned long, void *);
    va_list Args;
    void *Arg;
    int Result;

    va_start(Args, request);
    Arg = va_arg(Args, void *);
    va_end(Args);

    if (Real_Ioctl == NULL)
    {
        Real_Ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    }

    Result = Real_Ioctl(fd, request, Arg);

    if (Result == -1 && Arg != NULL)
    {
        switch (request)
        {
            case TIOCMGET:
                *(int *)Arg = Modem_Lines;
                return 0;
            case TIOCMSET:
                Modem_Lines = *(int *)Arg;
                return 0;
            case TIOCMBIS:
                Modem_Lines |= *(int *)Arg;
                return 0;
            case TIOCMBIC:
                Modem_Lines &= ~*(int *)Arg;
                return 0;
        }
    }

    return Result;
}
