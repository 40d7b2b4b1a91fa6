/* Part of the Windows stand-in: the calls only GarbetiaFFplayFrm makes (user32). */
#include <stdint.h>

/* Size the embedded player window: accepted, nothing moves. */
__attribute__((weak)) int SetWindowPos(void *hwnd, void *insertAfter, int x, int y, int cx, int cy, uint32_t flags) { return 1; }

/* Synthesized key press (the Win+Alt+B HDR switch): ignored. */
__attribute__((weak)) void keybd_event(uint8_t vk, uint8_t scan, uint32_t flags, uintptr_t extraInfo) { }
