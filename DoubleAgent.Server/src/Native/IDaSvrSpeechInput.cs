namespace DoubleAgent.Server.Native
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// Methods supporting the Speech Input Properties. This interface inherits from IDispatch.
[ComImport]
[Guid("1147E50C-A208-11DE-ABF2-002421116FB2")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IDaSvrSpeechInput
{

    /// The GetInstalled method obtains the installation status of the speech input engine.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743808)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void GetInstalled(out int Installed);

    /// The GetEnabled method retrieves the setting for whether or not the user has enabled the speech input engine.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743809)]
    void GetEnabled(out int Enabled);

    /// The GetHotKey method retrieves the hot key that is currently assigned to toggle speech input.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743810)]
    void GetHotKey([MarshalAs(UnmanagedType.BStr)] out string HotKey);

    /// The GetLCID method obtains the language ID for the language the speech input (SR) engine is configured for.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743811)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void GetLCID(out uint LCIDCurrent);

    /// The GetEngine method obtains the mode ID of the install speech input engine.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743812)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void GetEngine([MarshalAs(UnmanagedType.BStr)] out string Engine);

    /// The SetEngine method sets the speech input engine to the mode ID supplied in the Engine parameter.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743813)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void SetEngine([In][MarshalAs(UnmanagedType.BStr)] string Engine);

    /// The GetListeningTip method obtains a value that specifies whether the listening tip is shown.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743814)]
    void GetListeningTip(out int ListeningTip);
}


}
