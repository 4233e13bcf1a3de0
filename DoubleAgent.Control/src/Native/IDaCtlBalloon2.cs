/*
 * Declares the managed view of a dual COM interface for a balloon object's text layout, font,
 * color and display options, so .NET callers can reach the native object through IDispatch or its
 * vtable. The interface is ComImport with no InterfaceType attribute, so the runtime treats it as
 * dual. Each property accessor takes one vtable slot, in declaration order, after the IDispatch
 * methods. Hidden getters with large dispatch ids sit among the public properties, so reordering,
 * adding or removing any member shifts every later slot and calls the wrong native function.
 */
namespace DoubleAgent.Control.Native
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 0x10c0 combines the FDual, FNonExtensible and FDispatchable flags. The Guid must
    /// match the native interface id, or casting a COM object to this type fails.
    /// </summary>
    [Guid("1147E55A-A208-11DE-ABF2-002421116FB2"), TypeLibType(0x10c0)]
    [ComImport]
    public interface IDaCtlBalloon2 : IDaCtlBalloon
    {
        /// <summary>
        /// Accessor flag 20 combines FBindable and FDisplayBind. Enabled is read-only here and has
        /// no setter slot.
        /// </summary>
        [DispId(1)]
        bool Enabled { [TypeLibFunc(20), DispId(1)] get; }

        /// <summary>
        /// Flag 0x441 marks these underscore getters as restricted, hidden and non-browsable. They
        /// share names with public properties declared further down but have their own dispatch ids
        /// and vtable slots, so they must stay where they are to keep later slots aligned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden, DispId(0x60020001)]
        int _NumberOfLines { [TypeLibFunc(0x441), DebuggerHidden, DispId(0x60020001)] get; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden, DispId(0x60020002)]
        int _CharsPerLine { [TypeLibFunc(0x441), DebuggerHidden, DispId(0x60020002)] get; }
        /// <summary>
        /// The font name is passed as a BSTR in both directions, and the setter's In attribute
        /// marks the value as sent to the native side only.
        /// </summary>
        [DispId(4)]
        string FontName { [TypeLibFunc(20), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc(20), DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(5)]
        int FontSize { [TypeLibFunc(20), DispId(5)] get; [TypeLibFunc(20), DispId(5)] [param: In] set; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden, DispId(0x60020005)]
        bool _FontBold { [TypeLibFunc(0x441), DebuggerHidden, DispId(0x60020005)] get; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden, DispId(0x60020006)]
        bool _FontItalic { [TypeLibFunc(0x441), DebuggerHidden, DispId(0x60020006)] get; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden, DispId(0x60020007)]
        bool _FontStrikethru { [TypeLibFunc(0x441), DebuggerHidden, DispId(0x60020007)] get; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden, DispId(0x60020008)]
        bool _FontUnderline { [TypeLibFunc(0x441), DebuggerHidden, DispId(0x60020008)] get; }
        /// <summary>
        /// ForeColor uses flag 0x440, which is hidden and non-browsable but not restricted, and it
        /// is get-only. Its dispatch id 7 falls between TextColor's 6 and BackColor's 8.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden, DispId(7)]
        int ForeColor { [TypeLibFunc(0x440), DebuggerHidden, DispId(7)] get; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden, DispId(0x6002000a)]
        int _BackColor { [TypeLibFunc(0x441), DebuggerHidden, DispId(0x6002000a)] get; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden, DispId(0x6002000b)]
        int _BorderColor { [TypeLibFunc(0x441), DebuggerHidden, DispId(0x6002000b)] get; }
        /// <summary>
        /// Flag 0x34 adds FDefaultBind to the bindable flags used elsewhere, which makes Visible
        /// the only member marked this way.
        /// </summary>
        [DispId(14)]
        bool Visible { [TypeLibFunc(0x34), DispId(14)] get; [TypeLibFunc(0x34), DispId(14)] [param: In] set; }
        [DispId(15)]
        short FontCharSet { [TypeLibFunc(20), DispId(15)] get; [TypeLibFunc(20), DispId(15)] [param: In] set; }
        [DispId(0x10)]
        int Style { [TypeLibFunc(20), DispId(0x10)] get; [TypeLibFunc(20), DispId(0x10)] [param: In] set; }
        [DispId(2)]
        int NumberOfLines { [TypeLibFunc(20), DispId(2)] get; [TypeLibFunc(20), DispId(2)] [param: In] set; }
        [DispId(3)]
        int CharsPerLine { [TypeLibFunc(20), DispId(3)] get; [TypeLibFunc(20), DispId(3)] [param: In] set; }
        /// <summary>
        /// OLE_COLOR values are passed as unsigned 32-bit integers. ComAliasName only records the
        /// type-library alias and does not change marshaling.
        /// </summary>
        [DispId(6)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint TextColor { [TypeLibFunc(20), DispId(6)] get; [TypeLibFunc(20), DispId(6)] [param: In] set; }
        [ComAliasName("stdole.OLE_COLOR"), DispId(8)]
        uint BackColor { [TypeLibFunc(20), DispId(8)] get; [TypeLibFunc(20), DispId(8)] [param: In] set; }
        [DispId(9)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BorderColor { [TypeLibFunc(20), DispId(9)] get; [TypeLibFunc(20), DispId(9)] [param: In] set; }
        [DispId(10)]
        bool FontBold { [TypeLibFunc(20), DispId(10)] get; [TypeLibFunc(20), DispId(10)] [param: In] set; }
        [DispId(11)]
        bool FontItalic { [TypeLibFunc(20), DispId(11)] get; [TypeLibFunc(20), DispId(11)] [param: In] set; }
        [DispId(12)]
        bool FontStrikethru { [TypeLibFunc(20), DispId(12)] get; [TypeLibFunc(20), DispId(12)] [param: In] set; }
        [DispId(13)]
        bool FontUnderline { [TypeLibFunc(20), DispId(13)] get; [TypeLibFunc(20), DispId(13)] [param: In] set; }
        [DispId(0x11)]
        bool SizeToText { [TypeLibFunc(20), DispId(0x11)] get; [TypeLibFunc(20), DispId(0x11)] [param: In] set; }
        [DispId(0x12)]
        bool AutoHide { [TypeLibFunc(20), DispId(0x12)] get; [TypeLibFunc(20), DispId(0x12)] [param: In] set; }
        [DispId(0x13)]
        bool AutoPace { [TypeLibFunc(20), DispId(0x13)] get; [TypeLibFunc(20), DispId(0x13)] [param: In] set; }
        [DispId(20)]
        bool NoAppend { [TypeLibFunc(20), DispId(20)] get; [TypeLibFunc(20), DispId(20)] [param: In] set; }
        [DispId(0x15)]
        bool ShowPartialLines { [TypeLibFunc(20), DispId(0x15)] get; [TypeLibFunc(20), DispId(0x15)] [param: In] set; }
    }
}
