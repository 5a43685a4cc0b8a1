/*
 * LD_PRELOAD library for the device stand-in: a pseudo-terminal has no modem lines, so the
 * modem-line ioctls (TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC) fail on it and Mono's SerialPort.Open
 * with DTR/RTS fails with "Inappropriate ioctl for device". For a pty slave this answers them from
 * a kept line state; every other call goes to the real ioctl.
 * Build: gcc -shared -fPIC -o stubs/modemlines.so stubs/modemlines.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

static int lines = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

/* Unix98 pty slaves have majors 136..143. */
static int is_pty(int fd)
{
	struct stat st;
	return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real)(int, unsigned long, ...);
	va_list ap;
	void *arg;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);
	if (!real)
		real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	if ((request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC) && is_pty(fd))
	{
		int *bits = (int *)arg;
		if (request == TIOCMGET)
			*bits = lines;
		else if (request == TIOCMSET)
			lines = *bits;
		else if (request == TIOCMBIS)
			lines |= *bits;
		else
			lines &= ~*bits;
		return 0;
	}
	return real(fd, request, arg);
}
