/* A stand-in for CUPS' printer list (libcups.so.2): what Mono's System.Drawing calls for InstalledPrinters. */
#include "printers.h"

typedef struct { char *name, *instance; int is_default, num_options; void *options; } cups_dest_t;

const char *cupsServer(void) { return "localhost"; }

const char *cupsGetDefault(void) { return count ? printers[0].name : NULL; }

int cupsGetDests(cups_dest_t **dests)
{
    cups_dest_t *d = calloc(count ? count : 1, sizeof *d);
    for (int i = 0; i < count; i++) {
        d[i].name = strdup(printers[i].name);
        d[i].is_default = i == 0;
    }
    *dests = d;
    return count;
}

void cupsFreeDests(int n, cups_dest_t *dests)
{
    if (!dests) return;
    for (int i = 0; i < n; i++) free(dests[i].name);
    free(dests);
}
