namespace DoubleAgent.Server.Native
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

/// Provides global settings for speech synthesis (TTS), speech recognition (SR), and the balloon appearance control.
[ComImport]
[Guid("1147E527-A208-11DE-ABF2-002421116FB2")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
public interface IDaSvrSettings
{

    /// Indicates whether sound effects are enabled on the user’s system.
    [DispId(1)]
    bool SoundEffectsEnabled
    {
        // Each getter is InternalCall and carries the same DispId as its property, so a dispatch
        // caller and a vtable caller reach the same member. Changing one DispId without the other
        // splits the two paths.
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        get;
    }

    /// Indicates whether chat balloon displays are enabled on the user’s system.
    [DispId(2)]
    bool BalloonEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(2), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)] get; }

    /// Gets the balloon text font from the speech balloon control.
    [DispId(3)]
    StdFont BalloonFont { [MethodImpl(MethodImplOptions.InternalCall), DispId(3), TypeLibFunc(TypeLibFuncFlags.FBindable)][return: MarshalAs(UnmanagedType.Interface)] get; }

    /// Indicates whether text-to-speech (TTS) capability is enabled.
    [DispId(4)]
    bool TTSEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(4), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)] get; }

    /// Indicates the speed adjustment for the default TTS engine.
    [DispId(5)]
    short TTSSpeed
    {
        // The speed arrives as a 16-bit short, so a value read here has to be widened before being
        // compared with int settings elsewhere.
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        get;
    }

    /// Indicates whether speech recognition (SR) is enabled on the user's system.
    [DispId(6)]
    bool SREnabled
    {
        // FBindable and FDisplayBind only mark the property for data binding and for display to
        // binding hosts. The server still decides when the value changes.
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        get;
    }

    /// Gets the toggle hot key string that is assigned to toggle SR functionality.
    [DispId(7)]
    string SRHotKey
    {
        // The hot key is marshalled as a BSTR, and ownership of the native string passes to the
        // interop layer, which frees it after copying.
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)][return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    /// Gets the time setting of the SR hot key.
    [DispId(8)]
    short SRHotKeyTime
    {
        // Like TTSSpeed, this is a 16-bit value with no unit declared here, so callers should not
        // assume a scale.
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        get;
    }

    /// Indicates whether the listening tip balloon display is enabled.
    [DispId(9)]
    bool SRListeningTip { [MethodImpl(MethodImplOptions.InternalCall), DispId(9), TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)] get; }

    /// Indicates whether the listening prompt dialog box is enabled.
    [DispId(10)]
    bool SRListeningPrompt
    {
        // Declaration order and DispIds must stay as they are, because the interface is FDual and
        // the vtable slots follow member order.
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        get;
    }

    /// Gets the current status of the audio playback system.
    [DispId(11)]
    AudioStatusType AudioStatus
    {
        // AudioStatusType is read as an enum, and a value the server sends outside the declared
        // members still arrives as that raw number.
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
        get;
    }
}


}
