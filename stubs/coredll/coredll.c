/*
 * Stand-in for coredll.dll, the Windows CE system library, for the calls Miteza makes through
 * [DllImport("coredll.dll")] / [DllImport("Coredll")]. Mono loads it as libcoredll.so through the
 * dllmap in Miteza.exe.config. Files it uses live in the program's working folder:
 *   clock_offset   milliseconds the device clock runs ahead of the real clock (set time)
 *   lcid           the user default locale id (language and region)
 *   DIO1 .. DIO3   one byte: the digital I/O lines
 * Loaded with LD_PRELOAD as well, it is the process's clock: gettimeofday, from which Mono takes
 * DateTime.Now, gives the device clock (real clock plus clock_offset), as on the device, where
 * SetLocalTime sets the clock that DateTime.Now reads.
 * Device notifications report a device as attached while its stand-in is present:
 *   COM7: ./COM7.bt (the virtual Bluetooth port of the printer, made by stubs/InTheHand.Net),
 *   COM8: ./COM8 (RFID reader), DSK2: ./SDCard (storage card),
 *   bthusb: ./bluetooth.txt (Bluetooth radio, see stubs/InTheHand.Net).
 */
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/syscall.h>
#include <sys/time.h>
#include <time.h>
#include <unistd.h>

typedef struct { uint16_t year, month, dayOfWeek, day, hour, minute, second, ms; } SYSTEMTIME;

/* ---- clock: real clock plus an offset kept in ./clock_offset ---- */

/* The real clock, read past gettimeofday below. */
static long long real_us(void)
{
    struct timespec ts;
    syscall(SYS_clock_gettime, CLOCK_REALTIME, &ts);
    return ts.tv_sec * 1000000LL + ts.tv_nsec / 1000;
}

static long long now_ms(void) { return real_us() / 1000; }

/* Read on every call (open/read: also safe where the runtime reads the clock in a signal handler). */
static long long read_offset(void)
{
    char buf[32] = {0};
    int e = errno, fd = open("clock_offset", O_RDONLY);
    ssize_t n = fd < 0 ? 0 : read(fd, buf, sizeof buf - 1);
    if (fd >= 0) close(fd);
    errno = e;  /* a clock read leaves errno as it was */
    return n > 0 ? strtoll(buf, NULL, 10) : 0;
}

int gettimeofday(struct timeval *restrict tv, void *restrict tz)
{
    long long us = real_us() + read_offset() * 1000;
    tv->tv_sec = us / 1000000;
    tv->tv_usec = us % 1000000;
    return 0;
}

static void get_time(SYSTEMTIME *st, int local)
{
    long long t = now_ms() + read_offset();
    time_t s = (time_t)(t / 1000);
    struct tm tm;
    if (local) localtime_r(&s, &tm); else gmtime_r(&s, &tm);
    st->year = tm.tm_year + 1900; st->month = tm.tm_mon + 1; st->dayOfWeek = tm.tm_wday;
    st->day = tm.tm_mday; st->hour = tm.tm_hour; st->minute = tm.tm_min; st->second = tm.tm_sec;
    st->ms = (uint16_t)(t % 1000);
}

static int set_time(const SYSTEMTIME *st, int local)
{
    struct tm tm = {0};
    tm.tm_year = st->year - 1900; tm.tm_mon = st->month - 1; tm.tm_mday = st->day;
    tm.tm_hour = st->hour; tm.tm_min = st->minute; tm.tm_sec = st->second; tm.tm_isdst = -1;
    time_t s = local ? mktime(&tm) : timegm(&tm);
    FILE *f = fopen("clock_offset", "w");
    if (s == (time_t)-1 || !f) { if (f) fclose(f); return 0; }
    fprintf(f, "%lld\n", s * 1000LL + st->ms - now_ms());
    fclose(f);
    return 1;
}

void GetLocalTime(SYSTEMTIME *st) { get_time(st, 1); }
void GetSystemTime(SYSTEMTIME *st) { get_time(st, 0); }
uint32_t SetLocalTime(const SYSTEMTIME *st) { return set_time(st, 1); }
uint32_t SetSystemTime(const SYSTEMTIME *st) { return set_time(st, 0); }

/* ---- device notifications: one queue, a DEVDETAIL message per change of a device ---- */

static const struct { const char *name, *path; } devices[] = {
    { "COM7:", "COM7.bt" }, { "COM8:", "COM8" }, { "DSK2:", "SDCard" }, { "bthusb", "bluetooth.txt" },
};
#define NDEV (sizeof devices / sizeof devices[0])

static struct { int open, requested; int reported[NDEV]; } queue;
static pthread_mutex_t queue_lock = PTHREAD_MUTEX_INITIALIZER;

/* Index of a device whose presence differs from what was last reported, or -1. */
static int changed_device(void)
{
    for (unsigned i = 0; i < NDEV; i++)
        if ((access(devices[i].path, F_OK) == 0) != queue.reported[i])
            return i;
    return -1;
}

/* Waits up to timeout ms (-1: for ever) for a change; 1 on change, 0 on timeout, -1 when closed. */
static int wait_change(int timeout)
{
    for (long long end = now_ms() + timeout;;) {
        if (!queue.open || !queue.requested) return -1;
        if (changed_device() >= 0) return 1;
        if (timeout >= 0 && now_ms() >= end) return 0;
        usleep(200000);
    }
}

void *CreateMsgQueue(const uint16_t *name, void *options)
{
    memset(&queue, 0, sizeof queue);
    queue.open = 1;
    return &queue;
}

int CloseMsgQueue(void *q) { queue.open = 0; return q == &queue; }

void *RequestDeviceNotifications(const uint8_t *devclass, void *q, int fAll)
{
    if (q != &queue) { errno = EINVAL; return NULL; }
    memset(queue.reported, 0, sizeof queue.reported);
    queue.requested = 1;
    return &queue.requested;
}

int StopDeviceNotifications(void *h) { queue.requested = 0; return h == &queue.requested; }

uint32_t WaitForSingleObject(void *h, int ms)
{
    int r = h == &queue ? wait_change(ms) : -1;
    return r > 0 ? 0 : r == 0 ? 0x102 /* WAIT_TIMEOUT */ : 0xFFFFFFFF /* WAIT_FAILED */;
}

/* Message layout (DEVDETAIL): GUID[16], reserved@16, fAttached@20, cbName@24, UTF-16 name@28. */
int ReadMsgQueue(void *q, uint8_t *buf, uint32_t size, uint32_t *numRead, int timeout, uint32_t *flags)
{
    if (q != &queue || wait_change(timeout) <= 0) { errno = ETIMEDOUT; return 0; }
    pthread_mutex_lock(&queue_lock);
    int i = changed_device();
    uint32_t len = i < 0 ? 0 : strlen(devices[i].name), n = 28 + 2 * (len + 1);
    if (i < 0 || n > size) { pthread_mutex_unlock(&queue_lock); errno = i < 0 ? ETIMEDOUT : ENOBUFS; return 0; }
    int attached = queue.reported[i] = !queue.reported[i];
    memset(buf, 0, n);
    memcpy(buf + 20, &attached, 4);
    uint32_t cb = 2 * len;
    memcpy(buf + 24, &cb, 4);
    for (uint32_t k = 0; k < len; k++) buf[28 + 2 * k] = devices[i].name[k];
    pthread_mutex_unlock(&queue_lock);
    *numRead = n;
    *flags = 0;
    return 1;
}

/* ---- digital I/O: "DIOn:" is the one-byte file ./DIOn ---- */

intptr_t CreateFileW(const uint16_t *name, int access_, int share, void *sa, int disposition, int attributes, void *tmpl)
{
    char path[64];
    int k = 0;
    while (name[k] && name[k] != ':' && k < 63) { path[k] = (char)name[k]; k++; }
    path[k] = 0;
    int fd = open(path, O_RDWR | O_CREAT, 0644);
    return fd < 0 ? -1 /* INVALID_HANDLE_VALUE */ : fd;
}

int ReadFile(intptr_t h, int8_t *buf, int n, int *done, void *ov)
{
    ssize_t r = pread((int)h, buf, n, 0);
    *done = r < 0 ? 0 : (int)r;
    return r >= 0;
}

int WriteFile(intptr_t h, const int8_t *buf, int n, int *done, void *ov)
{
    ssize_t r = pwrite((int)h, buf, n, 0);
    *done = r < 0 ? 0 : (int)r;
    return r >= 0;
}

int CloseHandle(intptr_t h) { return close((int)h) == 0; }

/* ---- locale, registry, messages, reset ---- */

int GetUserDefaultLCID(void)
{
    int lcid = 0x407; /* German (Germany) until one is set */
    FILE *f = fopen("lcid", "r");
    if (f) { if (fscanf(f, "%d", &lcid) != 1) lcid = 0x407; fclose(f); }
    return lcid;
}

int SetUserDefaultLCID(int lcid)
{
    FILE *f = fopen("lcid", "w");
    if (!f) return 0;
    fprintf(f, "%d\n", lcid);
    return fclose(f) == 0;
}

int PostMessage(void *hwnd, int msg, void *wparam, void *lparam) { return 1; }

int RegFlushKey(void *key) { return 0; /* ERROR_SUCCESS: nothing is held back */ }

void HardReset(void) { exit(0); }

/* ---- watchdog: the handle names the timer; nothing restarts the process ---- */

static int watchdog_running;

void *CreateWatchDogTimer(const uint16_t *name, int period, int wait, int action, int param, int flags)
{
    return &watchdog_running;
}

int StartWatchDogTimer(void *h, int flags) { return h == &watchdog_running && (watchdog_running = 1); }
int StopWatchDogTimer(void *h, int flags) { return h == &watchdog_running && !(watchdog_running = 0); }
int RefreshWatchDogTimer(void *h, int flags) { return h == &watchdog_running && watchdog_running; }
