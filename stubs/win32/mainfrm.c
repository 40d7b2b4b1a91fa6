/* Part of the Windows stand-in: the calls on ZenroDor's start-up path (DPI awareness, window themes, dark title bar). */
#include <stdint.h>

/* Process DPI awareness (Bootstrap.Main): accepted, nothing to set. */
int SetProcessDpiAwarenessContext(intptr_t value) { return 1; }
int SetProcessDpiAwareness(int awareness) { return 0; }
int SetProcessDPIAware(void) { return 1; }

/* Visual style of a window (uxtheme): S_OK, nothing changes. */
int SetWindowTheme(void *hwnd, const uint16_t *subAppName, const uint16_t *subIdList) { return 0; }

/* Window attributes such as the dark title bar (dwmapi): S_OK, nothing changes. */
int DwmSetWindowAttribute(void *hwnd, int attribute, const void *value, int size) { return 0; }
