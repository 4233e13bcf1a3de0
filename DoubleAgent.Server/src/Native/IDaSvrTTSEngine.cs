namespace DoubleAgent.Server.Native
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// Provides the methods and properties for accessing information about a speech synthesis (TTS) engine. This interface inherits from IDispatch.
[ComImport]
[Guid("1147E519-A208-11DE-ABF2-002421116FB2")]
[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IDaSvrTTSEngine
{

    /// Gets the TTS mode id of the speech synthesis engine.
    [DispId(0)]
    string TTSModeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind)][return: MarshalAs(UnmanagedType.BStr)] get; }

    /// Gets the friendly name of this mode, as specified by the engine author.
    [DispId(1610743809)]
    string DisplayName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743809), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)][return: MarshalAs(UnmanagedType.BStr)] get; }

    /// Gets the name of the company that made this speech engine.
    [DispId(1610743810)]
    string Manufacturer { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)][return: MarshalAs(UnmanagedType.BStr)] get; }

    /// Returns the installed text-to-speech engine version.
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743811)]
    void GetVersion(out short MajorVersion, out short MinorVersion);

    /// Gets the gender of the voice used by this mode.
    [DispId(1610743812)]
    SpeechGenderType Gender { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)] get; }

    /// Gets the Language ID (LCID) of the language used by the speech engine.
    [DispId(1610743813)]
    int LanguageID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743813), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)] get; }

    /// Gets information about the language used by the TTS engine specified by the parameter. If the value is true, then the returned language string contains the English name of the language. If the value is false, then the returned string contains the native name of the language.
    [IndexerName("LanguageName")]
    [DispId(1610743814)]
    string this[[In] bool EnglishName = true] { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)][return: MarshalAs(UnmanagedType.BStr)] get; }
}


}
