/* Part of the Windows stand-in: the calls ZenroDor's dialogs reach (AfterEncodingFrm's shutdown through PowerControl). */
#include <stdint.h>
#include <stdio.h>

/* Token and privilege set-up before the shutdown request (kernel32/advapi32): accepted, nothing changes. */
void *GetCurrentProcess(void) { return (void *)(intptr_t)-1; }
int OpenProcessToken(void *process, int32_t access, void **token) { *token = (void *)1; return 1; }
int LookupPrivilegeValueW(const uint16_t *system, const uint16_t *name, int64_t *luid) { *luid = 19; return 1; }
int AdjustTokenPrivileges(void *token, int disableAll, void *newState, int32_t length, void *previous, void *returnLength) { return 1; }

/* Log off / shut down (user32): the request is recorded on stderr and accepted; nothing is shut down. */
int ExitWindowsEx(int32_t flags, int32_t reason)
{
    fprintf(stderr, "ExitWindowsEx(flags=0x%x, reason=0x%x): shutdown request recorded, not executed\n", (unsigned)flags, (unsigned)reason);
    fflush(stderr);
    return 1;
}
