/*
 * stubs/serial-lines.c: a stand-in for the modem lines of a real serial port, loaded with
 * LD_PRELOAD. Under Mono, SerialPort.Open sets RTS through ioctl TIOCMGET/TIOCMSET and the baud
 * rates 14400 and 56000 go through TIOCGSERIAL/TIOCSSERIAL; a pseudo-terminal refuses all four.
 * When the real call fails, these requests are answered as a port with no modem lines would
 * answer them: the two reads fill zeros and the two writes succeed. A pseudo-terminal also drops
 * the parity that tcsetattr asks for, and glibc then fails the call with EINVAL although the
 * other settings were taken: that failure is answered as a success. Every other call passes on.
 *
 * gcc -shared -fPIC -o stubs/serial-lines.so stubs/serial-lines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <termios.h>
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

    if (real_ioctl == NULL)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, arg);
    if (result == -1 && (errno == ENOTTY || errno == EINVAL))
    {
        switch (request)
        {
        case TIOCMGET:
            *(int *)arg = 0;
            return 0;
        case TIOCGSERIAL:
            memset(arg, 0, sizeof(struct serial_struct));
            return 0;
        case TIOCMSET:
        case TIOCSSERIAL:
            return 0;
        }
    }
    return result;
}

int tcsetattr(int fd, int action, const struct termios *settings)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    int result;

    if (real_tcsetattr == NULL)
        real_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");

    result = real_tcsetattr(fd, action, settings);
    if (result == -1 && errno == EINVAL && (settings->c_cflag & PARENB))
        return 0;
    return result;
}
