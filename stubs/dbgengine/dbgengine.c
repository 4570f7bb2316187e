/* Stand-in for the native point-cloud engine dbgengine.dll, which is not here and is not rebuilt.
   gcc builds it into libdbgengine.so. Each function writes its own name on standard error, so that
   a run shows the call; InitializeMain and FinalizeMain return 1. PCFormatManagement.dll.config
   maps the decorated names that the DllImport lines use to these plain names. */
#include <stdio.h>

int InitializeMain(void)
{
    fprintf(stderr, "InitializeMain\n");
    return 1;
}

int FinalizeMain(void)
{
    fprintf(stderr, "FinalizeMain\n");
    return 1;
}

void EndMouseBtnHook(void)
{
    fprintf(stderr, "EndMouseBtnHook\n");
}

void spinUp(void)
{
    fprintf(stderr, "spinUp\n");
}
