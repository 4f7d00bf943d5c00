/*
 * Reads and writes the shell's setting for confirming deletions to the Recycle Bin through the
 * native SHGetSetSettings call. Both public methods pass a SHELLSTATE structure with only the
 * no-confirm-recycle mask, so the call touches just that one setting. The getter reads the flag
 * from one bit of the packed uDATA field and inverts it, and the setter writes the inverted value
 * into that same bit.
 */
using System;
using System.Runtime.InteropServices;

namespace Prinotix.SplineFlow.WinApi
{
    public static class Shell32
    {
        [DllImport("shell32.dll", EntryPoint = "SHGetSetSettings")]
        private static extern void SHGetSetSettings(ref SHELLSTATE lpss, SSF dwMask, bool bSet);

        private struct SHELLSTATE
        {
            public uint uDATA;
            public uint dwWin95Unused;
            public uint uWin95Unused;
            public int lParamSort;
            public int iSortDirection;
            public uint version;
            public uint uNotUsed;
            public uint uDATA2;
        }

        [Flags]
        private enum SSF
        {
            SSF_SHOWALLOBJECTS = 0x0001,
            SSF_SHOWEXTENSIONS = 0x0002,
            SSF_HIDDENFILEEXTS = 0x0004,
            SSF_SERVERADMINUI = 0x0004,
            SSF_SHOWCOMPCOLOR = 0x0008,
            SSF_SORTCOLUMNS = 0x0010,
            SSF_SHOWSYSFILES = 0x0020,
            SSF_DOUBLECLICKINWEBVIEW = 0x0080,
            SSF_SHOWATTRIBCOL = 0x0100,
            SSF_DESKTOPHTML = 0x0200,
            SSF_WIN95CLASSIC = 0x0400,
            SSF_DONTPRETTYPATH = 0x0800,
            SSF_SHOWINFOTIP = 0x2000,
            SSF_MAPNETDRVBUTTON = 0x1000,
            SSF_NOCONFIRMRECYCLE = 0x8000,
            SSF_HIDEICONS = 0x4000,
            SSF_FILTER = 0x00010000,
            SSF_WEBVIEW = 0x00020000,
            SSF_SHOWSUPERHIDDEN = 0x00040000,
            SSF_SEPPROCESS = 0x00080000,
            SSF_NONETCRAWLING = 0x00100000,
            SSF_STARTPANELON = 0x00200000,
            SSF_SHOWSTARTPAGE = 0x00400000,
        }

        public static bool GetRecycleConfirm()
        {
            SHELLSTATE shState = new SHELLSTATE();
            //Read only. We want to know what the user
            //actually has the option set to.
            SHGetSetSettings(ref shState, SSF.SSF_NOCONFIRMRECYCLE, false);

            // Isolates the 0x4 bit of uDATA and scales it to 0 or 1; for example, uDATA 0x6 gives
            // 4/4 = 1, so the method returns false because confirmation is turned off.
            return ((shState.uDATA & 0x00000004) / 4) != 1;
        }

        public static void SetRecycleConfirm(bool display)
        {
            SHELLSTATE shState = new SHELLSTATE();
            //1 to say don't display the confirm dialog.
            //0 to set it back
            shState.uDATA = (display ? 0u : 1u) * 4;
            // Only the masked setting is written, so the other zeroed fields of the new structure
            // are not applied.
            SHGetSetSettings(ref shState, SSF.SSF_NOCONFIRMRECYCLE, true);
        }
    }
}
