/* Stand-in for the Windows system libraries (user32, Shcore, ...) that Mono on Linux lacks.
 * It exports only the functions the programs declare with DllImport and answers plainly,
 * as a single 96-DPI monitor would. Each program's .exe.config maps the Windows library
 * names onto this file with <dllmap>. */
#include <stdint.h>

typedef struct { int32_t left, top, right, bottom; } RECT;

/* One monitor, whose handle is 1. */
void *MonitorFromWindow(void *hwnd, int flags) { return (void *)1; }
void *MonitorFromRect(const RECT *rect, int flags) { return (void *)1; }

int GetDpiForMonitor(void *monitor, int type, uint32_t *dpiX, uint32_t *dpiY)
{
    *dpiX = 96;
    *dpiY = 96;
    return 0;
}
