/*
 * 計測ユニットの代替 (device.py) 用の LD_PRELOAD シム。
 * Mono の SerialPort.Open は RTS/DTR を TIOCMBIS/TIOCMBIC で設定するが、疑似端末 (pty) は
 * モデム制御線の ioctl を ENOTTY で拒否する。pty に対するそれらの ioctl (と TIOCMGET, TIOCMSET) だけを
 * 成功したことにし、それ以外は何も変えない。
 * ビルド: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

/* Unix98 pty のスレーブ (/dev/pts/N) の major 番号は 136-143 */
static int is_pty(int fd)
{
	struct stat st;
	return fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143;
}

int ioctl(int fd, unsigned long request, ...)
{
	static int (*real_ioctl)(int, unsigned long, void *);
	va_list ap;
	void *arg;
	int result;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);

	if (!real_ioctl)
		real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");

	result = real_ioctl(fd, request, arg);
	if (result < 0 && (errno == ENOTTY || errno == EINVAL) && is_pty(fd)) {
		switch (request) {
		case TIOCMGET:
			*(int *)arg = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;
			return 0;
		case TIOCMSET:
		case TIOCMBIS:
		case TIOCMBIC:
			return 0;
		}
	}
	return result;
}
