/* The printers list for the stand-ins of winspool.drv and libcups: reads ../printers.conf beside the library's folder. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { char name[256], port[64], host[128], tcp[16]; int fd; } printer_t;
static printer_t printers[16];
static int count;
#define COPY(d, s) snprintf(d, sizeof d, "%.*s", (int)sizeof d - 1, s)

/* Runs when the library is loaded, so a relative library path still resolves against the starting folder. */
__attribute__((constructor)) static void load_printers(void)
{
    Dl_info info;
    char lib[PATH_MAX], path[PATH_MAX + 32], line[512];
    if (!dladdr((void *)load_printers, &info) || !info.dli_fname || !realpath(info.dli_fname, lib)) return;
    *strrchr(lib, '/') = 0;
    snprintf(path, sizeof path, "%s/../printers.conf", lib);
    FILE *f = fopen(path, "r");
    if (!f) return;
    while (count < 16 && fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = 0;
        char *port = strchr(line, '|'), *addr = port ? strchr(port + 1, '|') : NULL, *colon;
        if (line[0] == '#' || !addr || !(colon = strrchr(addr, ':'))) continue;
        *port++ = *addr++ = *colon++ = 0;
        printer_t *p = &printers[count++];
        COPY(p->name, line);
        COPY(p->port, port);
        COPY(p->host, addr);
        COPY(p->tcp, colon);
        p->fd = -1;
    }
    fclose(f);
}
