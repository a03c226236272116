/* Stand-in helper for the serial link: an LD_PRELOAD shim that lets Mono's SerialPort use the pty
 * that socat makes as COM1, as a real serial port is used on Windows.
 * - A pty has no modem lines, so the modem-line ioctls fail there ("Inappropriate ioctl for
 *   device") and Open throws; this makes those four succeed, reading no lines set.
 * - Mono's ReadExisting asks how many bytes wait (FIONREAD) and then reads that many; with none
 *   waiting it still waits the whole timeout and throws, where .NET returns "". A poll on a
 *   terminal right after it was found empty therefore returns at once, so that read gives 0. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <poll.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

static int empty_fd = -1;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int result;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result < 0 && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        result = 0;
    }
    if (request == FIONREAD && result == 0 && *(int *)arg == 0 && isatty(fd))
        empty_fd = fd;
    return result;
}

int poll(struct pollfd *fds, nfds_t nfds, int timeout)
{
    static int (*real_poll)(struct pollfd *, nfds_t, int);

    if (!real_poll)
        real_poll = (int (*)(struct pollfd *, nfds_t, int))dlsym(RTLD_NEXT, "poll");
    if (nfds == 1 && fds[0].fd == empty_fd)
    {
        empty_fd = -1;
        fds[0].revents = POLLIN;
        return 1;
    }
    return real_poll(fds, nfds, timeout);
}
