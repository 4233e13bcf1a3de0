namespace DoubleAgent.Server.Native
{
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// The _DaSvrEvents2 interface defines the events supported by the server objects.
[ComImport]
[Guid("1147E52E-A208-11DE-ABF2-002421116FB2")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface _DaSvrEvents2
{
	/// The Command event occurs when the user right-clicks the character to display the Command menu or when a command from the speech input (SR) engine is recognized.
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DispId(1610743808)]
	void Command([In] int CommandID, [In][MarshalAs(UnmanagedType.Interface)] IUserInput UserInput);

	/// The ActivateInputState event is issued when a character is activated or deactivated (begins listening for input). A character is considered active when it is ready to accept user input. A character deactivates when it is not ready to accept speech input.
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DispId(1610743809)]
	void ActivateInputState([In] int CharacterID, [In] int Activated);

	/// The Restart event occurs when the server was externally terminated and restarted. Calls to the server's methods will succeed again after this event.
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
	[DispId(1610743810)]
	[DebuggerHidden]
	void Restart();

	/// The Shutdown event occurs when the server is terminating internally.
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DebuggerHidden]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
	[DispId(1610743811)]
	void Shutdown();

	/// The VisibleState event is issued whenever an Agent character becomes visible or hides itself.
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DispId(1610743812)]
	void VisibleState([In] int CharacterID, [In] int Visible, [In] int Cause);

	/// The Click event occurs when the user clicks the character.
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DispId(1610743813)]
	void Click([In] int CharacterID, [In] short Keys, [In] int X, [In] int Y);

	/// The DblClick event occurs when the user double-clicks the character.
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DispId(1610743814)]
	void DblClick([In] int CharacterID, [In] short Keys, [In] int X, [In] int Y);

	/// The DragStart event occurs when a user drags a character.
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DispId(1610743815)]
	void DragStart([In] int CharacterID, [In] short Keys, [In] int X, [In] int Y);

	/// The DragComplete event occurs when the user has dragged and released a character.
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DispId(1610743816)]
	void DragComplete([In] int CharacterID, [In] short Keys, [In] int X, [In] int Y);

	/// The RequestStart event occurs upon the start of a command or application request.
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DispId(1610743817)]
	void RequestStart([In] int RequestID);

	/// The RequestComplete event occurs when a request is completed for a requested action.
	[DispId(1610743818)]
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	void RequestComplete([In] int RequestID, [In] int Result);

	/// The Bookmark event occurs when a component in a task or list of animations reaches a Bookmark with the specified ID.
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DispId(1610743819)]
	void BookMark([In] int BookMarkID);

	/// The Idle event occurs when the agent control begins or resumes idling.
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DispId(1610743820)]
	void Idle([In] int CharacterID, [In] int Start);

	/// The Move event occurs when the character has been moved.
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DispId(1610743821)]
	void Move([In] int CharacterID, [In] int X, [In] int Y, [In] int Cause);

	/// The Size event occurs when a character has been sized.
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DispId(1610743822)]
	void Size([In] int CharacterID, [In] int Width, [In] int Height);

	/// The BalloonVisibleState event occurs when the visibility of the speech balloon changes.
	[DispId(1610743823)]
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	void BalloonVisibleState([In] int CharacterID, [In] int Visible);

	/// <summary>
	/// PreserveSig keeps the raw HRESULT-free signature, so an exception thrown in a managed
	/// handler is not turned into a failure code for the server. Handlers should catch their own
	/// errors.
	/// </summary>
	[DispId(1610809344)]
	[DebuggerHidden]
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
	void HelpComplete([In] int CharacterID, [In] int CommandID, [In] int Cause);

	/// <summary>
	/// Listening and Cause arrive as ints rather than bools, so any nonzero Listening should be
	/// read as true.
	/// </summary>
	[DispId(1610809345)]
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	void ListeningState([In] int CharacterID, [In] int Listening, [In] int Cause);

	/// <summary>
	/// The new default character arrives as a GUID string in a BSTR, not as a Guid struct, so it
	/// has to be parsed before it can be compared.
	/// </summary>
	[DispId(1610809346)]
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	void DefaultCharacterChange([In][MarshalAs(UnmanagedType.BStr)] string CharGUID);

	/// <summary>
	/// This event has no arguments, so a handler must read the settings again to learn what
	/// changed.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DispId(1610809347)]
	void AgentPropertyChange();

	/// <summary>
	/// Status is passed through as a raw int, and its meaning comes from the server.
	/// </summary>
	[DispId(1610809348)]
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	void ActiveClientChange([In] int CharacterID, [In] int Status);

	/// <summary>
	/// FormattedText is a COM interface reference that stays valid only as long as the server keeps
	/// the object alive. Keeping it past the event depends on its reference count.
	/// </summary>
	[DispId(1610809349)]
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	void SpeechStart([In] int CharacterID, [In][MarshalAs(UnmanagedType.Interface)] IFormattedText FormattedText);

	/// <summary>
	/// Unlike the int flags elsewhere, Stopped is a bool, so the marshaller converts it from a
	/// VARIANT_BOOL. It is true when speech ended before completion.
	/// </summary>
	[DispId(1610809350)]
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	void SpeechEnd([In] int CharacterID, [In][MarshalAs(UnmanagedType.Interface)] IFormattedText FormattedText, [In] bool Stopped);

	/// <summary>
	/// The same FormattedText object may be passed to SpeechStart, SpeechWord and SpeechEnd for one
	/// utterance. WordIndex selects a word within that text.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	[DispId(1610809351)]
	void SpeechWord([In] int CharacterID, [In][MarshalAs(UnmanagedType.Interface)] IFormattedText FormattedText, [In] int WordIndex);
}


}
