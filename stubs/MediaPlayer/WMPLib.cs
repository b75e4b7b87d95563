// Stand-in for the Windows Media Player type library (WMPLib, wmp.dll): only the play
// states CreateLinkPro reads, with Windows Media Player's own numbers.
namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPlaying = 3,
        wmppsMediaEnded = 8,
        wmppsReady = 10
    }
}
