/* Part of the Windows stand-in: the calls of App.Controls.DisplayHelper.NativeMethods (user32 messages and window longs, uxtheme, process pause). */
#include <stdint.h>
#include <signal.h>
#include <sys/types.h>

/* Names other stand-in files may serve too are weak, so the library still links. */
#define SHARED __attribute__((weak))

typedef struct { int32_t left, top, right, bottom; } RECT;

/* Visual style of a window (uxtheme): S_OK, nothing changes. */
SHARED int SetWindowTheme(void *hwnd, const uint16_t *subAppName, const uint16_t *subIdList) { return 0; }

/* Messages go nowhere: there are no Windows windows to receive them. */
SHARED intptr_t SendMessageW(void *hwnd, uint32_t msg, intptr_t wParam, intptr_t lParam) { return 0; }
SHARED int PostMessageW(void *hwnd, uint32_t msg, intptr_t wParam, intptr_t lParam) { return 0; }
SHARED int SetForegroundWindow(void *hwnd) { return 0; }
SHARED int IsWindow(void *hwnd) { return 0; }

/* No device context; the bounds of any window are empty. */
SHARED void *GetDC(void *hwnd) { return 0; }
SHARED int ReleaseDC(void *hwnd, void *hdc) { return 0; }
SHARED int GetWindowRect(void *hwnd, RECT *rect)
{
    rect->left = rect->top = rect->right = rect->bottom = 0;
    return 0;
}

/* Window longs (styles) are kept per window and index, so a style read back is the one set. */
static struct { void *hwnd; int32_t index; int32_t value; } longs[256];
static int longCount;

static int FindLong(void *hwnd, int32_t index)
{
    for (int i = 0; i < longCount; i++)
        if (longs[i].hwnd == hwnd && longs[i].index == index) return i;
    return -1;
}

SHARED int32_t GetWindowLong(void *hwnd, int32_t index)
{
    int i = FindLong(hwnd, index);
    return i < 0 ? 0 : longs[i].value;
}

/* Returns the previous value, as Windows does. A full table keeps nothing new. */
SHARED int32_t SetWindowLong(void *hwnd, int32_t index, int32_t value)
{
    int i = FindLong(hwnd, index);
    int32_t previous = i < 0 ? 0 : longs[i].value;
    if (i < 0 && longCount < 256) i = longCount++;
    if (i >= 0)
    {
        longs[i].hwnd = hwnd;
        longs[i].index = index;
        longs[i].value = value;
    }
    return previous;
}

/* Process pause: the process handle is the pid itself, and suspend/resume stop and continue
 * the whole process with SIGSTOP/SIGCONT. */
void *OpenProcess(uint32_t access, int inherit, uint32_t pid) { return (void *)(intptr_t)pid; }
SHARED int CloseHandle(void *handle) { return 1; }

int32_t NtSuspendProcess(void *process)
{
    return kill((pid_t)(intptr_t)process, SIGSTOP) == 0 ? 0 : (int32_t)0xC0000008;
}

int32_t NtResumeProcess(void *process)
{
    return kill((pid_t)(intptr_t)process, SIGCONT) == 0 ? 0 : (int32_t)0xC0000008;
}
