/* Stands in for the parts of a real serial port that a pseudo-terminal lacks, so that
 * Mono's SerialPort (libMonoPosixHelper) can open the ./COMn links to the socat ptys.
 * - The modem-control lines: a pty refuses the TIOCM* ioctls ("Inappropriate ioctl for
 *   device"); here they are answered instead, keeping DTR/RTS per file descriptor and
 *   reporting the far end present (CTS, DSR, CD).
 * - Parity: a pty drops PARENB, and glibc's tcsetattr then reports EINVAL although the
 *   other settings took; on a pty that is answered with success.
 * Every other call, and every call on a real port, is handed on unchanged.
 * Load with LD_PRELOAD. Build: gcc -shared -fPIC -o libptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>

static int bits[1024];
static int (*echt_ioctl)(int, unsigned long, ...);
static int (*echt_tcsetattr)(int, int, const struct termios *);

__attribute__((constructor)) static void laden(void)
{
	echt_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
	echt_tcsetattr = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
}

/* a tty whose modem-line ioctl is refused is a pseudo-terminal */
static int ist_pty(int fd)
{
	int m;

	return fd >= 0 && fd < 1024 && echt_ioctl(fd, TIOCMGET, &m) == -1 && errno == ENOTTY;
}

int ioctl(int fd, unsigned long req, ...)
{
	va_list ap;
	int *p;

	va_start(ap, req);
	p = va_arg(ap, int *);
	va_end(ap);
	if (req != TIOCMGET && req != TIOCMSET && req != TIOCMBIS && req != TIOCMBIC)
		return echt_ioctl(fd, req, p);
	if (!ist_pty(fd))
		return echt_ioctl(fd, req, p);
	switch (req) {
	case TIOCMGET: *p = bits[fd] | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR; break;
	case TIOCMSET: bits[fd] = *p; break;
	case TIOCMBIS: bits[fd] |= *p; break;
	case TIOCMBIC: bits[fd] &= ~*p; break;
	}
	errno = 0;
	return 0;
}

int tcsetattr(int fd, int art, const struct termios *t)
{
	int r = echt_tcsetattr(fd, art, t);
	if (r == -1 && errno == EINVAL && ist_pty(fd))
		r = 0;
	return r;
}
