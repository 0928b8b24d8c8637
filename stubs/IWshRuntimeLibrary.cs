// Stand-in for the Windows Script Host Object Model (COM type library, IWshRuntimeLibrary).
// The .NET SDK cannot take a COMReference and no NuGet package serves this interop, so only
// what MainWindow calls is declared here, as COM imports bound to the real classes of Windows:
// on Windows the real Windows Script Host writes the shortcut. Both interfaces are IDispatch-only,
// so each call goes by its member name.
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
    [ComImport, Guid("41904400-BE18-11D3-A28B-00104BD35090"), CoClass(typeof(WshShellClass))]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface WshShell
    {
        object CreateShortcut(string PathLink);
    }

    [ComImport, Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8")]
    public class WshShellClass
    {
    }

    [ComImport, Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        void Save();
    }
}
