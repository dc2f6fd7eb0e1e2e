/* Stand-in for the native WPLEditExport2 library, which can't be had: it keeps only the state
   the wrappers ask about and writes or reads no waveform. */
#include <stdbool.h>
#include <stdlib.h>

typedef struct { bool started; } Exporter2;
typedef struct { bool tca; } Importer2;

Exporter2 *WPLEISTCreateExporter2(void) { return calloc(1, sizeof(Exporter2)); }
Exporter2 *WPLEISTCreateStreamingExporter2(void) { return calloc(1, sizeof(Exporter2)); }
void WPLEISTCreateExporter2_Delete(Exporter2 *e) { free(e); }

static Importer2 *create_importer(bool tca)
{
    Importer2 *i = calloc(1, sizeof(Importer2));
    if (i) i->tca = tca;
    return i;
}
Importer2 *WPLEISTCreateImporter2(void) { return create_importer(true); }
Importer2 *WPLEISTCreateStreamingImporter2(void) { return create_importer(false); }
void WPLEISTCreateImporter2_Delete(Importer2 *i) { free(i); }
bool WPLEISTCreateImporter2_SupportsTcaLicensing(Importer2 *i) { return i->tca; }

bool WPLEISTCreateStreamingExporter2_StartUnbounded(Exporter2 *e, bool hasMarkers)
{
    return e->started ? false : (e->started = true);
}
bool WPLEISTCreateStreamingExporter2_Start(Exporter2 *e, long long len, bool hasMarkers)
{
    return WPLEISTCreateStreamingExporter2_StartUnbounded(e, hasMarkers);
}
void WPLEISTCreateStreamingExporter2_Stop(Exporter2 *e) { e->started = false; }
