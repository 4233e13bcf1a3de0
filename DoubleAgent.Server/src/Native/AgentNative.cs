/*
 * Declares managed views of COM interfaces so the server can exchange calls with COM code through
 * runtime-callable wrappers. One pair of interfaces receives event callbacks, one pair exposes a
 * property sheet's position, size, visibility and page, and two describe speech-recognition
 * engines and a collection of them. The types are called only through COM, so each member's
 * position and DispId has to match the native definitions. Derived interfaces repeat every
 * inherited member with `new`, in the same order, ahead of their own additions.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DoubleAgent.Server.Native
{
	#region MS Agent Interfaces

	/// <summary>Interface IDaSvrNotifySink</summary>
	[
	  ComImport,
	  InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	  TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation),
	  Guid("1147E516-A208-11DE-ABF2-002421116FB2")
	]
	public interface IDaSvrNotifySink
	{
	  /// <summary>
	  /// The sink is IUnknown-only, so calls are bound purely by vtable slot. Inserting, removing
	  /// or reordering any member here shifts every later slot and sends callbacks to the wrong
	  /// method.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void Command(
		[In] int CommandID,
		[In, MarshalAs(UnmanagedType.Interface)] IUserInput UserInput);

	  /// <summary>
	  /// Activated is a plain int rather than bool, so the native side's numeric value arrives
	  /// unchanged.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void ActivateInputState(
		[In] int CharacterID,
		[In] int Activated);

	  /// <summary>
	  /// Restart, Shutdown and HelpComplete are flagged restricted, hidden and non-browsable, which
	  /// keeps them out of type-library browsers. DebuggerHidden makes the debugger step over them.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [DebuggerHidden]
	  [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
	  void Restart();

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
	  [DebuggerHidden]
	  void Shutdown();

	  /// <summary>
	  /// Visible and Cause are raw ints; the code applies no enum or range check to them.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void VisibleState(
		[In] int CharacterID,
		[In] int Visible,
		[In] int Cause);

	  /// <summary>
	  /// Keys is a 16-bit short while the coordinates are 32-bit ints. Click, DblClick, DragStart
	  /// and DragComplete share this signature, and changing a parameter width would break the
	  /// native stack layout.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void Click(
		[In] int CharacterID,
		[In] short Keys,
		[In] int X,
		[In] int Y);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void DblClick(
		[In] int CharacterID,
		[In] short Keys,
		[In] int X,
		[In] int Y);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void DragStart(
		[In] int CharacterID,
		[In] short Keys,
		[In] int X,
		[In] int Y);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void DragComplete(
		[In] int CharacterID,
		[In] short Keys,
		[In] int X,
		[In] int Y);

	  /// <summary>
	  /// RequestStart and RequestComplete both take a RequestID, so a receiver can match a start
	  /// with its completion by that value.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void RequestStart(
		[In] int RequestID);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void RequestComplete(
		[In] int RequestID,
		[In] int Result);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void BookMark(
		[In] int BookMarkID);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void Idle(
		[In] int CharacterID,
		[In] int Start);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void Move(
		[In] int CharacterID,
		[In] int X,
		[In] int Y,
		[In] int Cause);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void Size(
		[In] int CharacterID,
		[In] int Width,
		[In] int Height);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void BalloonVisibleState(
		[In] int CharacterID,
		[In] int Visible);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
	  [DebuggerHidden]
	  void HelpComplete(
		[In] int CharacterID,
		[In] int CommandID,
		[In] int Cause);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void ListeningState(
		[In] int CharacterID,
		[In] int Listening,
		[In] int Cause);

	  /// <summary>
	  /// CharGUID is marshalled as a BSTR, so it arrives as a string and not as a Guid.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void DefaultCharacterChange(
		[In, MarshalAs(UnmanagedType.BStr)] string CharGUID);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void AgentPropertyChange();

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void ActiveClientChange(
		[In] int CharacterID,
		[In] int Status);
	}

	/// <summary>Interface IDaSvrNotifySink2</summary>
	[
	  ComImport,
	  Guid("1147E571-A208-11DE-ABF2-002421116FB2"),
	  TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation),
	  InterfaceType(ComInterfaceType.InterfaceIsIUnknown)
	]
	public interface IDaSvrNotifySink2 : IDaSvrNotifySink
	{
	  /// <summary>
	  /// COM interop does not lay out inherited interface members for a derived ComImport
	  /// interface. Every base member is therefore redeclared with `new`, in the base order, so
	  /// that slots 0 onward line up with IDaSvrNotifySink and a version-2 sink can still be used
	  /// as a version-1 one.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void Command(
		[In] int CommandID,
		[In, MarshalAs(UnmanagedType.Interface)] IUserInput UserInput);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void ActivateInputState(
		[In] int CharacterID,
		[In] int Activated);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [DebuggerHidden]
	  [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
	  new void Restart();

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [DebuggerHidden]
	  [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
	  new void Shutdown();

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void VisibleState(
		[In] int CharacterID,
		[In] int Visible,
		[In] int Cause);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void Click(
		[In] int CharacterID,
		[In] short Keys,
		[In] int X,
		[In] int Y);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void DblClick(
		[In] int CharacterID,
		[In] short Keys,
		[In] int X,
		[In] int Y);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void DragStart(
		[In] int CharacterID,
		[In] short Keys,
		[In] int X,
		[In] int Y);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void DragComplete(
		[In] int CharacterID,
		[In] short Keys,
		[In] int X,
		[In] int Y);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void RequestStart(
		[In] int RequestID);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void RequestComplete(
		[In] int RequestID,
		[In] int Result);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void BookMark(
		[In] int BookMarkID);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void Idle(
		[In] int CharacterID,
		[In] int Start);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void Move(
		[In] int CharacterID,
		[In] int X,
		[In] int Y,
		[In] int Cause);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void Size(
		[In] int CharacterID,
		[In] int Width,
		[In] int Height);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void BalloonVisibleState(
		[In] int CharacterID,
		[In] int Visible);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
	  [DebuggerHidden]
	  new void HelpComplete(
		[In] int CharacterID,
		[In] int CommandID,
		[In] int Cause);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void ListeningState(
		[In] int CharacterID,
		[In] int Listening,
		[In] int Cause);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void DefaultCharacterChange(
		[In, MarshalAs(UnmanagedType.BStr)] string CharGUID);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void AgentPropertyChange();

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  new void ActiveClientChange(
		[In] int CharacterID,
		[In] int Status);

	  /// <summary>
	  /// The speech callbacks come after all the redeclared base members, so they occupy the slots
	  /// appended past the end of the original interface.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void SpeechStart(
		[In] int CharacterID,
		[In, MarshalAs(UnmanagedType.Interface)] IFormattedText FormattedText);

	  /// <summary>
	  /// Stopped uses default bool marshalling, which is the 4-byte Win32 BOOL, so it matches an
	  /// int-sized native flag.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void SpeechEnd(
		[In] int CharacterID,
		[In, MarshalAs(UnmanagedType.Interface)] IFormattedText FormattedText,
		[In] bool Stopped);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  void SpeechWord(
		[In] int CharacterID,
		[In, MarshalAs(UnmanagedType.Interface)] IFormattedText FormattedText,
		[In] int WordIndex);
	}

	/// <summary>Interface IDaSvrPropertySheet</summary>
	[
	  ComImport,
	  TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable),
	  Guid("1147E50A-A208-11DE-ABF2-002421116FB2")
	]
	public interface IDaSvrPropertySheet
	{
	  /// <summary>
	  /// This interface has no InterfaceType attribute, so it defaults to dual. Members are
	  /// reachable both by vtable order and by these DispIds, and both must stay unchanged.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
	  [DispId(0x60020000)]
	  void GetVisible(
		out int Visible);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [DispId(0x60020001)]
	  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
	  void SetVisible(
		[In] int Visible);

	  /// <summary>
	  /// GetPosition and GetSize return their pairs through out ints, so one call yields both
	  /// values.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [DispId(0x60020002)]
	  void GetPosition(
		out int Left,
		out int Top);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [DispId(0x60020003)]
	  void GetSize(
		out int Width,
		out int Height);

	  /// <summary>
	  /// Page is passed as a BSTR in both directions: GetPage returns it through an out string and
	  /// SetPage sends it in.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
	  [DispId(0x60020004)]
	  void GetPage(
		[MarshalAs(UnmanagedType.BStr)] out string Page);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [DispId(0x60020005)]
	  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
	  void SetPage(
		[In, MarshalAs(UnmanagedType.BStr)] string Page);
	}

	/// <summary>Interface IDaSvrPropertySheet2</summary>
	[
	  ComImport,
	  Guid("1147E525-A208-11DE-ABF2-002421116FB2"),
	  TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)
	]
	public interface IDaSvrPropertySheet2 : IDaSvrPropertySheet
	{
	  /// <summary>
	  /// These six members are redeclared with the same DispIds as IDaSvrPropertySheet, so
	  /// late-bound callers reach the same members through either interface.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
	  [DispId(0x60020000)]
	  new void GetVisible(
		out int Visible);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
	  [DispId(0x60020001)]
	  new void SetVisible(
		[In] int Visible);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [DispId(0x60020002)]
	  new void GetPosition(
		out int Left,
		out int Top);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [DispId(0x60020003)]
	  new void GetSize(
		out int Width,
		out int Height);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [DispId(0x60020004)]
	  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
	  new void GetPage(
		[MarshalAs(UnmanagedType.BStr)] out string Page);

	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [DispId(0x60020005)]
	  [TypeLibFunc(TypeLibFuncFlags.FHidden)]
	  new void SetPage(
		[In, MarshalAs(UnmanagedType.BStr)] string Page);

	  /// <summary>
	  /// Left and Top are exposed here as 16-bit shorts, while GetPosition and SetPosition use
	  /// ints. Large coordinates can fit the methods but not these properties.
	  /// </summary>
	  [DispId(0x00000001)]
	  short Left
	  {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000001)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000001)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
		[param: In]
		set;
	  }

	  [DispId(0x00000002)]
	  short Top
	  {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
		[DispId(0x00000002)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
		[DispId(0x00000002)]
		[param: In]
		set;
	  }

	  /// <summary>
	  /// Height and Width have getters only; this interface changes the size through no other
	  /// member either.
	  /// </summary>
	  [DispId(0x00000003)]
	  short Height
	  {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000003)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
		get;
	  }

	  [DispId(0x00000004)]
	  short Width
	  {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000004)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
		get;
	  }

	  /// <summary>
	  /// Visible as a bool property sits alongside the int-based GetVisible and SetVisible.
	  /// FDefaultBind marks it as the object's default bindable property.
	  /// </summary>
	  [DispId(0x00000006)]
	  bool Visible
	  {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000006)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000006)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind)]
		[param: In]
		set;
	  }

	  [DispId(0x00000005)]
	  string Page
	  {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000005)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000005)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
		[param: In, MarshalAs(UnmanagedType.BStr)]
		set;
	  }

	  /// <summary>
	  /// SetPosition takes ints and has no MarshalAs or In attributes, so default marshalling
	  /// applies to both arguments.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [DispId(0x00000008)]
	  void SetPosition(
		int Left,
		int Top);
	}

	/// <summary>Interface IDaSvrSREngine</summary>
	[
	  ComImport,
	  Guid("1147E51B-A208-11DE-ABF2-002421116FB2"),
	  TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)
	]
	public interface IDaSvrSREngine
	{
	  /// <summary>
	  /// DispId 0 makes SRModeID the default member for late-bound access to an engine object.
	  /// </summary>
	  [DispId(0x00000000)]
	  string SRModeID
	  {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000000)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	  }

	  [DispId(0x60020001)]
	  string DisplayName
	  {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
		[DispId(0x60020001)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	  }

	  [DispId(0x60020002)]
	  string Manufacturer
	  {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
		[DispId(0x60020002)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	  }

	  /// <summary>
	  /// GetVersion returns major and minor as shorts through out parameters instead of as one
	  /// combined value.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [DispId(0x60020003)]
	  void GetVersion(
		out short MajorVersion,
		out short MinorVersion);

	  [DispId(0x60020004)]
	  int LanguageID
	  {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
		[DispId(0x60020004)]
		get;
	  }

	  /// <summary>
	  /// IndexerName exposes this indexer under the name LanguageName. The bool argument, which
	  /// defaults to true, is passed to the native getter on each access.
	  /// </summary>
	  [IndexerName("LanguageName")]
	  [DispId(0x60020005)]
	  string this[[In] bool EnglishName = true]
	  {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
		[DispId(0x60020005)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	  }

	  /// <summary>
	  /// The SafeArray with subtype VT_I4 is converted into a managed int array on each read.
	  /// </summary>
	  [DispId(0x60020006)]
	  int[] LanguageIDs
	  {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
		[DispId(0x60020006)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I4)]
		get;
	  }

	  /// <summary>
	  /// SpecialName with a get_ prefix declares a parameterized property getter as an ordinary
	  /// method. The returned SafeArray of VT_BSTR becomes a string array, and EnglishNames
	  /// defaults to true.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [SpecialName]
	  [DispId(0x60020007)]
	  [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind)]
	  [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
	  string[] get_LanguageNames(
		[In] bool EnglishNames = true);
	}

	/// <summary>Interface IDaSvrSREngines</summary>
	[
	  ComImport,
	  Guid("1147E51C-A208-11DE-ABF2-002421116FB2"),
	  TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)
	]
	public interface IDaSvrSREngines : System.Collections.IEnumerable
	{
	  /// <summary>
	  /// DispId 0 makes the indexer the collection's default member, so late-bound callers can
	  /// index the object directly.
	  /// </summary>
	  [DispId(0x00000000)]
	  ISREngine this[[In] int Index]
	  {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x00000000)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	  }

	  /// <summary>
	  /// Count uses DispId -8 and is flagged as the default bindable property.
	  /// </summary>
	  [DispId(-8)]
	  int Count
	  {
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-8)]
		[TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FDisplayBind | TypeLibFuncFlags.FDefaultBind)]
		get;
	  }

	  /// <summary>
	  /// DispId -4 is the standard enumerator id. The custom marshaler wraps the returned native
	  /// variant enumerator as an IEnumerator, which lets foreach run over the collection; the
	  /// `new` keyword hides IEnumerable.GetEnumerator with this COM-bound version.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall)]
	  [DispId(-4)]
	  [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	  new System.Collections.IEnumerator GetEnumerator();
	}

	#endregion MS Agent Interfaces
}
