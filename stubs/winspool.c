/* A stand-in for Windows' print spooler (winspool.drv): writes to and reads from the printers of ../printers.conf over TCP. */
#include "printers.h"
#include <errno.h>
#include <netdb.h>
#include <netinet/in.h>
#include <netinet/tcp.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <strings.h>
#include <sys/socket.h>
#include <unistd.h>

typedef struct { char *pPrinterName, *pPortName; unsigned Attributes, DeviceNotSelectedTimeout, TransmissionRetryTimeout; } PRINTER_INFO_5;

static pthread_mutex_t mu = PTHREAD_MUTEX_INITIALIZER;

/* A handle is the printer's place in the list plus one. */
static printer_t *get(void *h) { intptr_t i = (intptr_t)h; return i >= 1 && i <= count ? &printers[i - 1] : NULL; }

/* The printer's one connection for the whole process, shared by all its handles; reopened when it broke. Hold mu. */
static int connection(printer_t *p)
{
    struct pollfd pf = { p->fd, POLLRDHUP, 0 };
    if (p->fd >= 0 && poll(&pf, 1, 0) > 0 && (pf.revents & (POLLRDHUP | POLLHUP | POLLERR))) { close(p->fd); p->fd = -1; }
    if (p->fd >= 0) return p->fd;
    struct addrinfo hints = { 0 }, *ai, *a;
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(p->host, p->tcp, &hints, &ai)) return -1;
    for (a = ai; a && p->fd < 0; a = a->ai_next) {
        int fd = socket(a->ai_family, a->ai_socktype, a->ai_protocol), one = 1;
        if (fd < 0) continue;
        if (connect(fd, a->ai_addr, a->ai_addrlen) == 0) {
            setsockopt(fd, IPPROTO_TCP, TCP_NODELAY, &one, sizeof one);
            p->fd = fd;
        } else close(fd);
    }
    freeaddrinfo(ai);
    return p->fd;
}

int OpenPrinterA(const char *name, void **phPrinter, void *pDefault)
{
    (void)pDefault;
    if (phPrinter) *phPrinter = NULL;
    for (int i = 0; name && i < count; i++)
        if (!strcasecmp(name, printers[i].name)) {
            if (phPrinter) *phPrinter = (void *)(intptr_t)(i + 1);
            return 1;
        }
    return 0;
}

int ClosePrinter(void *h) { return get(h) != NULL; }
/* Returns 1, not a running job id: the toolbox reads the result as a bool, which Mono takes from its low byte. */
int StartDocPrinterA(void *h, int level, void *docInfo) { (void)level; (void)docInfo; return get(h) != NULL; }
int EndDocPrinter(void *h) { return get(h) != NULL; }
int StartPagePrinter(void *h) { return get(h) != NULL; }
int EndPagePrinter(void *h) { return get(h) != NULL; }

int WritePrinter(void *h, const void *buf, int n, int *written)
{
    printer_t *p = get(h);
    int sent = 0;
    if (written) *written = 0;
    if (!p || n < 0) return 0;
    pthread_mutex_lock(&mu);
    for (int attempt = 0; attempt < 2 && sent == 0; attempt++) { /* once more on a fresh connection if nothing went */
        int fd = connection(p);
        if (fd < 0) break;
        while (sent < n) {
            ssize_t k = send(fd, (const char *)buf + sent, n - sent, MSG_NOSIGNAL);
            if (k < 0 && errno == EINTR) continue; /* Mono's collector interrupts calls with signals */
            if (k <= 0) break;
            sent += k;
        }
        if (sent < n) { close(fd); p->fd = -1; }
        if (n == 0) break;
    }
    pthread_mutex_unlock(&mu);
    if (written) *written = sent;
    return sent == n && (n > 0 || p->fd >= 0);
}

/* Waits up to a second for the first byte, then gathers while more comes within 50 ms, until buf is full. */
int ReadPrinter(void *h, void *buf, int n, int *nread)
{
    printer_t *p = get(h);
    int got = 0, wait = 1000, fd;
    if (nread) *nread = 0;
    if (!p) return 0;
    pthread_mutex_lock(&mu);
    fd = connection(p);
    if (fd >= 0) {
        struct pollfd pf = { fd, POLLIN, 0 };
        int r;
        while (got < n && ((r = poll(&pf, 1, wait)) > 0 || (r < 0 && errno == EINTR))) {
            if (r < 0) continue;
            ssize_t k = recv(fd, (char *)buf + got, n - got, 0);
            if (k < 0 && errno == EINTR) continue;
            if (k <= 0) { close(fd); p->fd = -1; break; }
            got += k;
            wait = 50;
        }
    }
    pthread_mutex_unlock(&mu);
    if (nread) *nread = got;
    return fd >= 0;
}

int GetPrinterA(void *h, int level, void *buf, int cbBuf, int *needed)
{
    printer_t *p = get(h);
    if (!p || level != 5) return 0;
    size_t ln = strlen(p->name) + 1, lp = strlen(p->port) + 1, need = sizeof(PRINTER_INFO_5) + ln + lp;
    if (needed) *needed = (int)need;
    if (!buf || cbBuf < (int)need) { errno = 122; return 0; } /* ERROR_INSUFFICIENT_BUFFER for GetLastWin32Error */
    PRINTER_INFO_5 *info = buf;
    char *s = (char *)(info + 1);
    memcpy(s, p->name, ln);
    memcpy(s + ln, p->port, lp);
    info->pPrinterName = s;
    info->pPortName = s + ln;
    info->Attributes = 0x40; /* PRINTER_ATTRIBUTE_LOCAL */
    info->DeviceNotSelectedTimeout = 15000;
    info->TransmissionRetryTimeout = 45000;
    return 1;
}
