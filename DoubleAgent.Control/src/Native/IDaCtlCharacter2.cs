/*
 * Declares the dual COM interface through which managed code controls an agent character object:
 * its position and size, showing and hiding, animation, speech and thought, speech engines, icon,
 * and idle and sound settings. Each member is an InternalCall forwarded to the COM object, and
 * each also carries a DispId so late-bound IDispatch callers reach the same member. Many methods
 * return an IRequest, which Wait and Interrupt take as their argument and Stop accepts as its
 * optional one. Strings cross as BSTRs, string lists as SAFEARRAYs, and omitted optional arguments
 * travel as VARIANTs.
 */
namespace DoubleAgent.Control.Native

{
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID used when the runtime queries the COM object for this
    /// interface. FDual exposes members both through the vtable and through IDispatch. For a
    /// ComImport interface, the early-bound vtable slots follow this interface's own member list in
    /// declaration order, not DispId order. Reordering, inserting or removing a member shifts every
    /// later slot and breaks vtable calls even when the DispIds stay correct.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("1147E552-A208-11DE-ABF2-002421116FB2")]
    public interface IDaCtlCharacter2 : IDaCtlCharacter
    {
        /// <summary>
        /// DispIds here run 23, 25, 24, 28, so declaration order cannot be rebuilt by sorting on
        /// DispId; keep members exactly where they are.
        /// </summary>
        [DispId(23)]
        IBalloon Balloon { [MethodImpl(MethodImplOptions.InternalCall), DispId(23)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(25)]
        ICommands Commands { [MethodImpl(MethodImplOptions.InternalCall), DispId(25)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The getter's TypeLibFunc(20) is FBindable (4) plus FDisplayBind (16), the flag pair most
        /// properties below carry; the runtime converts the managed string to and from a BSTR on
        /// each call.
        /// </summary>
        [DispId(24)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(24), TypeLibFunc(20)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(24)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(28)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall), DispId(28), TypeLibFunc(20)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(28), TypeLibFunc(20)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Only a getter is declared, so this interface offers no property for setting visibility;
        /// Show and Hide, each returning an IRequest, are its visibility calls. A bool on a COM
        /// interface member marshals by default as a two-byte VARIANT_BOOL.
        /// </summary>
        [DispId(2)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(2)] get; }
        /// <summary>
        /// Left, Top, Height and Width are 16-bit. A larger int must be cast before it is passed,
        /// and an unchecked cast wraps: 40000 becomes 40000 - 65536 = -25536.
        /// </summary>
        [DispId(3)]
        short Left { [MethodImpl(MethodImplOptions.InternalCall), DispId(3), TypeLibFunc(20)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(3)] set; }
        [DispId(4)]
        short Top { [MethodImpl(MethodImplOptions.InternalCall), DispId(4), TypeLibFunc(20)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(4)] set; }
        [DispId(5)]
        short Height { [MethodImpl(MethodImplOptions.InternalCall), DispId(5), TypeLibFunc(20)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(5)] set; }
        [DispId(6)]
        short Width { [MethodImpl(MethodImplOptions.InternalCall), DispId(6), TypeLibFunc(20)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6), TypeLibFunc(20)] set; }
        /// <summary>
        /// DebuggerHidden and DebuggerBrowsable.Never keep Speed out of debugger stepping and
        /// variable windows. TypeLibFunc(0x440) is FNonBrowsable (0x400) plus FHidden (0x40), which
        /// hides it in type-library browsers too.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DispId(10), DebuggerHidden]
        int Speed { [MethodImpl(MethodImplOptions.InternalCall), DispId(10), DebuggerHidden, TypeLibFunc(0x440)] get; }
        [DebuggerHidden, DispId(11), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int Pitch { [MethodImpl(MethodImplOptions.InternalCall), DispId(11), DebuggerHidden, TypeLibFunc(0x440)] get; }
        /// <summary>
        /// IdleOn has the same hidden flags as Speed; the visible IdleEnabled property at DispId
        /// 0x4e is declared further down.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DispId(0x1d), DebuggerHidden]
        bool IdleOn { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d), TypeLibFunc(0x440), DebuggerHidden] get; [MethodImpl(MethodImplOptions.InternalCall), DebuggerHidden, DispId(0x1d), TypeLibFunc(0x440)] [param: In] set; }
        /// <summary>
        /// An [Optional] object parameter on a ComImport member can be left out by C# callers; the
        /// compiler then passes Type.Missing, which crosses as a VARIANT marking the argument as
        /// not supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        bool Activate([In, Optional, MarshalAs(UnmanagedType.Struct)] object State);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRequest Play([In, MarshalAs(UnmanagedType.BStr)] string Animation);
        /// <summary>
        /// Type and Name are required BSTRs, while Queue is an optional VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRequest Get([In, MarshalAs(UnmanagedType.BStr)] string Type, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Queue);
        /// <summary>
        /// Request is a VARIANT, so it can carry an IRequest object or be omitted altogether.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void Stop([In, Optional, MarshalAs(UnmanagedType.Struct)] object Request);
        /// <summary>
        /// Both the argument and the result are IRequest interface pointers, so a request returned
        /// from Play, Speak or MoveTo can be passed here directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRequest Wait([In, MarshalAs(UnmanagedType.Interface)] IRequest WaitForRequest);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRequest Interrupt([In, MarshalAs(UnmanagedType.Interface)] IRequest InterruptRequest);
        /// <summary>
        /// Text and Url are both optional VARIANTs, so a call may supply either one, both, or
        /// neither.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRequest Speak([In, Optional, MarshalAs(UnmanagedType.Struct)] object Text, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Url);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRequest GestureAt([In] short X, [In] short Y);
        /// <summary>
        /// Speed here is only a parameter name, an optional VARIANT unrelated to the hidden Speed
        /// property at DispId 10; X and Y share the 16-bit range of Left and Top.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRequest MoveTo([In] short X, [In] short Y, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Speed);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRequest Hide([In, Optional, MarshalAs(UnmanagedType.Struct)] object Fast);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRequest Show([In, Optional, MarshalAs(UnmanagedType.Struct)] object Fast);
        /// <summary>
        /// Types is an optional VARIANT; its accepted contents are decided by the COM object, not
        /// by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        void StopAll([In, Optional, MarshalAs(UnmanagedType.Struct)] object Types);
        [DispId(0x20)]
        MoveCauseType MoveCause { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x20)] get; }
        [DispId(0x21)]
        VisibilityCauseType VisibilityCause { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21), TypeLibFunc(20)] get; }
        /// <summary>
        /// This getter is marked FBindable (4) alone, without the FDisplayBind bit that the value
        /// 20 adds on most other members; ExtraData carries the same single flag.
        /// </summary>
        [DispId(0x22)]
        bool HasOtherClients { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(0x22)] get; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DispId(0x23), DebuggerHidden]
        bool SoundEffectsOn { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23), DebuggerHidden, TypeLibFunc(0x440)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x440), DispId(0x23), DebuggerHidden] [param: In] set; }
        [DispId(0x24)]
        string ExtraData { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(0x24)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        bool ShowPopupMenu([In] short X, [In] short Y);
        [DispId(0x26)]
        bool AutoPopupMenu { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x26)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26), TypeLibFunc(20)] [param: In] set; }
        /// <summary>
        /// TypeLibFunc(0x441) adds FRestricted (1) to FNonBrowsable and FHidden, so HelpModeOn,
        /// HelpContextID and HelpFile are marked more restrictively than the 0x440 members.
        /// </summary>
        [DebuggerHidden, DebuggerBrowsable(DebuggerBrowsableState.Never), DispId(0x27)]
        bool HelpModeOn { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27), TypeLibFunc(0x441), DebuggerHidden] get; [MethodImpl(MethodImplOptions.InternalCall), DebuggerHidden, DispId(0x27), TypeLibFunc(0x441)] [param: In] set; }
        [DispId(40), DebuggerHidden, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int HelpContextID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x441), DispId(40), DebuggerHidden] get; [MethodImpl(MethodImplOptions.InternalCall), DebuggerHidden, DispId(40), TypeLibFunc(0x441)] [param: In] set; }
        [DebuggerHidden, DispId(0x29), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        short Active { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x440), DispId(0x29), DebuggerHidden] get; }
        /// <summary>
        /// The parameter shares its name with the method; both are VARIANT_BOOLs on the wire.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        bool Listen([In] bool Listen);
        /// <summary>
        /// LanguageID is a plain 32-bit int here, while FindTTSEngines and FindSREngines take their
        /// LanguageID as an optional VARIANT.
        /// </summary>
        [DispId(0x2b)]
        int LanguageID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x2b)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x2b)] [param: In] set; }
        [DispId(0x2e)]
        string SRModeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e), TypeLibFunc(20)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x2e)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x2f)]
        string TTSModeID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x2f)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f), TypeLibFunc(20)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DebuggerHidden, DispId(0x30), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string HelpFile { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30), TypeLibFunc(0x441), DebuggerHidden] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30), TypeLibFunc(0x441), DebuggerHidden] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The getter returns the identifier as a BSTR string, not as a System.Guid, so callers
        /// must parse it themselves.
        /// </summary>
        [DispId(0x31), DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden]
        string GUID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31), TypeLibFunc(0x440), DebuggerHidden] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(50)]
        short OriginalHeight { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(50)] get; }
        [DispId(0x33)]
        short OriginalWidth { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x33)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRequest Think([In, MarshalAs(UnmanagedType.BStr)] string Text);
        [DispId(0x35)]
        string Version { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x35)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DebuggerHidden, DispId(0x36), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        IAnimationNames AnimationNames { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x440), DebuggerHidden, DispId(0x36)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), DispId(0x37), DebuggerHidden]
        int SRStatus { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x440), DebuggerHidden, DispId(0x37)] get; }
        /// <summary>
        /// TypeLibFunc FBindable only, with no display-bind flag.
        /// </summary>
        [DispId(60)]
        int Style { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(60)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FBindable), DispId(60)] [param: In] set; }
        [DispId(0x3d)]
        bool HasIcon { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x3d)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e)]
        void GenerateIcon([In] int ClipLeft = 0, [In] int ClipTop = 0, [In] int ClipWidth = -1, [In] int ClipHeight = -1);
        [DispId(0x3f)]
        bool IconShown { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f), TypeLibFunc(20)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x3f)] [param: In] set; }
        [DispId(0x40)]
        bool IconVisible { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x40)] get; }
        [DispId(0x41)]
        string IconIdentity { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41), TypeLibFunc(20)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x41)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x42)]
        string IconTip { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42), TypeLibFunc(20)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42), TypeLibFunc(20)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x56)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRequest SpeakFormatted([In, MarshalAs(UnmanagedType.Interface)] IFormattedText FormattedText);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x57)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRequest ThinkFormatted([In, MarshalAs(UnmanagedType.Interface)] IFormattedText FormattedText);
        /// <summary>
        /// The IFormattedText returned here is the type SpeakFormatted and ThinkFormatted take as
        /// their argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x58)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFormattedText NewFormattedText();
        /// <summary>
        /// IndexerName gives this indexer the metadata name TTSEngine, so its accessor is
        /// get_TTSEngine, and C# callers reach it with this[...] indexing. GetDefault is an
        /// optional VARIANT and may be omitted.
        /// </summary>
        [IndexerName("TTSEngine"), DispId(0x43)]
        ITTSEngine this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object GetDefault] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x43)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITTSEngines FindTTSEngines([In, Optional, MarshalAs(UnmanagedType.Struct)] object LanguageID);
        /// <summary>
        /// SREngine is declared as a SpecialName method rather than an indexer, so C# code calls
        /// get_SREngine(...) directly; a type can have only one indexer, and TTSEngine already uses
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x45)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISREngine get_SREngine([In, Optional, MarshalAs(UnmanagedType.Struct)] object GetDefault);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(70)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISREngines FindSREngines([In, Optional, MarshalAs(UnmanagedType.Struct)] object LanguageID);
        [DispId(0x47)]
        string UniqueID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x47)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// TypeLibFunc(0x34) is FDefaultBind (0x20) plus FDisplayBind (0x10) plus FBindable (0x04),
        /// the only getter here that also carries the default-bind flag.
        /// </summary>
        [DispId(0x48)]
        string CharacterID { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x34), DispId(0x48)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x49)]
        bool Connected { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49), TypeLibFunc(20)] get; }
        [DispId(0x4a)]
        string FileName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x4a)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x4b)]
        string FilePath { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x4b)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Enum-typed properties such as ActiveState and MoveCause cross as their underlying
        /// integer value; the enum types themselves are declared outside this interface.
        /// </summary>
        [DispId(0x4c)]
        ActiveStateType ActiveState { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x4c)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x4c)] [param: In] set; }
        [DispId(0x4d)]
        bool IdleState { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4d), TypeLibFunc(20)] get; }
        [DispId(0x4e)]
        bool IdleEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4e), TypeLibFunc(20)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x4e)] [param: In] set; }
        [DispId(0x4f)]
        bool SoundEffectsEnabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4f), TypeLibFunc(20)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4f), TypeLibFunc(20)] [param: In] set; }
        /// <summary>
        /// ResourceType is passed by value as an enum, while Name is a required BSTR and Queue an
        /// optional VARIANT, as in Get.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRequest Prepare([In] PrepareResourceType ResourceType, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Queue);
        [DispId(0x51)]
        ListeningStatusType ListeningStatus { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x51)] get; }
        [DispId(0x52)]
        bool Smoothed { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x52), TypeLibFunc(20)] get; }
        [DispId(0x53)]
        bool SmoothEdges { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53), TypeLibFunc(20)] get; }
        /// <summary>
        /// The runtime converts a returned SAFEARRAY of BSTRs into a fresh managed string array,
        /// and States is marshaled the same way.
        /// </summary>
        [DispId(0x54)]
        string[] Animations { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x54)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] get; }
        [DispId(0x55)]
        string[] States { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x55)] [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] get; }
        /// <summary>
        /// SuspendPause, SuspendStop and SuspendHide are independent read-write flags, each with
        /// its own DispId: 0x59, 90 and 0x5b.
        /// </summary>
        [DispId(0x59)]
        bool SuspendPause { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x59), TypeLibFunc(20)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x59)] [param: In] set; }
        [DispId(90)]
        bool SuspendStop { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(90)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(90), TypeLibFunc(20)] [param: In] set; }
        [DispId(0x5b)]
        bool SuspendHide { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x5b)] get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x5b)] [param: In] set; }
        /// <summary>
        /// SetSize sets Width and Height in one call, and both values take the same 16-bit short
        /// limits as the separate Width and Height properties.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c)]
        void SetSize([In] short Width, [In] short Height);
    }
}
