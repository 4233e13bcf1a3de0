/*
 * Declares a single command as a hidden dual COM interface of read-write properties: caption,
 * voice text and voice caption, enabled and visible switches, a confidence value and text, and a
 * help context ID. The runtime forwards each accessor to the native object through the vtable slot
 * matching its declared order. Voice, Confidence and HelpContextID carry type library flags and
 * debugger attributes that keep them out of browsers and debugger views, yet they remain callable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace DoubleAgent.Control.Native
{
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [Guid("1147E541-A208-11DE-ABF2-002421116FB2")]
    [ComImport]
    public interface IDaCtlCommand
    {
        /// <summary>
        /// TypeLibFunc 1088 combines FHidden and FNonBrowsable. Together with DebuggerHidden and
        /// DebuggerBrowsable Never, it keeps Voice out of object browsers and the debugger's
        /// display.
        /// </summary>
        [DispId(1)]
        [DebuggerHidden]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string Voice
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1088)]
            [DispId(1)]
            [DebuggerHidden]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [DebuggerHidden]
            [TypeLibFunc(1088)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Caption uses flags 52, which add FDefaultBind to the FBindable and FDisplayBind flags
        /// that Enabled, Visible, ConfidenceText and VoiceCaption carry as 20.
        /// </summary>
        [DispId(2)]
        string Caption
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(52)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(52)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The order of attributes on an accessor has no effect; only the declared order of members
        /// fixes vtable slots.
        /// </summary>
        [DispId(5)]
        bool Enabled
        {
            [DispId(5)]
            [TypeLibFunc(20)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(20)]
            [DispId(5)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(6)]
        bool Visible
        {
            [TypeLibFunc(20)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            [TypeLibFunc(20)]
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Confidence is an int hidden the same way as Voice, while ConfidenceText below is a
        /// visible BSTR string.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerHidden]
        [DispId(3)]
        int Confidence
        {
            [TypeLibFunc(1088)]
            [DispId(3)]
            [DebuggerHidden]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [TypeLibFunc(1088)]
            [DebuggerHidden]
            [DispId(3)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(4)]
        string ConfidenceText
        {
            [TypeLibFunc(20)]
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(20)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In]
            [DispId(4)]
            set;
        }

        /// <summary>
        /// HelpContextID uses the same 1088 flags and debugger attributes as Voice and Confidence.
        /// </summary>
        [DispId(7)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [DebuggerHidden]
        int HelpContextID
        {
            [TypeLibFunc(1088)]
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DebuggerHidden]
            get;
            [DebuggerHidden]
            [TypeLibFunc(1088)]
            [DispId(7)]
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// VoiceCaption, with DispId 8, is declared last, so its accessors take the final vtable
        /// slots of the interface.
        /// </summary>
        [DispId(8)]
        string VoiceCaption
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [TypeLibFunc(20)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [TypeLibFunc(20)]
            [param: In]
            [DispId(8)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
    }
}
