/* Part of the Windows stand-in (libwin32.so): calls used by MainFrm's encoding jobs. */
#include <stdint.h>

/* kernel32 SetThreadExecutionState: no power management here; answers "previous state: continuous". */
uint32_t SetThreadExecutionState(uint32_t flags) { (void)flags; return 0x80000000u; }
