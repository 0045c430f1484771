// Stand-in for IWshRuntimeLibrary, the Windows Script Host's COM shortcut object (WshShell and
// IWshShortcut). SystemUtility creates it by its CLSID, which works only on Windows with COM;
// Mono has no COM, so only the types that SystemUtility names are given here.
namespace IWshRuntimeLibrary
{
    public interface WshShell
    {
        object CreateShortcut(string pathLink);
    }

    /// <summary>
    /// Getters only; the real IWshShortcut can also set these and has Save.
    /// </summary>
    public interface IWshShortcut
    {
        string TargetPath { get; }

        string WorkingDirectory { get; }
    }
}
