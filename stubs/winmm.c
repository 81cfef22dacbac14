/* Stands in for Windows' sound library, winmm.dll, whose PlaySound MEButtonNew calls.
   There is no sound device here: it plays nothing, writes the sound's name to standard error
   and returns whether that file can be read. */
#include <stdio.h>
#include <unistd.h>

int PlaySound(const char *pszSound, int hmod, int fdwSound)
{
    fprintf(stderr, "PlaySound: %s\n", pszSound);
    return access(pszSound, R_OK) == 0;
}
