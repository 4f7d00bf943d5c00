/* Stands in for Windows' shell32.dll on other systems: keeps the one setting the library uses in memory. */
typedef unsigned int DWORD;
typedef int BOOL;
typedef struct { DWORD uDATA; } SHELLSTATE; /* the rest of the native layout is not touched */

#define SSF_NOCONFIRMRECYCLE 0x8000
#define FNOCONFIRMRECYCLE 0x4 /* fNoConfirmRecycle's bit in uDATA */

static DWORD noConfirmRecycle; /* clear: the shell asks before recycling */

void SHGetSetSettings(SHELLSTATE *lpss, DWORD dwMask, BOOL bSet)
{
    if (!(dwMask & SSF_NOCONFIRMRECYCLE))
        return;
    if (bSet)
        noConfirmRecycle = lpss->uDATA & FNOCONFIRMRECYCLE;
    else
        lpss->uDATA = (lpss->uDATA & ~FNOCONFIRMRECYCLE) | noConfirmRecycle;
}
