/* Stand-in for the modem lines of a real serial port, preloaded into Mono (LD_PRELOAD)
   so that SerialPort can open the PIN pad stand-in's pseudo-terminal: from Linux 5.13 a pty
   answers TIOCMGET and TIOCMSET with ENOTTY, where Mono expects EINVAL and so throws
   IOException "Inappropriate ioctl for device". Here those two answer as a line with no
   modem signals; every other call passes on unchanged.
   Build: gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl */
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
	int r;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	r = real_ioctl(fd, request, arg);
	if (r == -1 && errno == ENOTTY && (request == TIOCMGET || request == TIOCMSET)) {
		if (request == TIOCMGET)
			*(int *)arg = 0;
		return 0;
	}
	return r;
}
