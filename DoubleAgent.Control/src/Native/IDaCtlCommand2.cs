/*
 * Declares the dual COM interface through which managed code reads and writes the settings of one
 * command entry of the native control. Every accessor is an InternalCall stub that the runtime
 * forwards to the COM object, converting strings to and from BSTRs. Vtable calls bind by the order
 * of the members declared here, while IDispatch callers bind by DispId. Neither may change, even
 * though the DispIds run out of sequence (Confidence, DispId 3, follows Visible, DispId 6).
 */
namespace DoubleAgent.Control.Native
{
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The flags 4288 (0x10C0) combine FDual, FNonExtensible and FDispatchable, so every member
	/// below is reachable both through the vtable and through IDispatch::Invoke with its DispId.
	/// </summary>
	[ComImport, TypeLibType(4288), Guid("1147E55E-A208-11DE-ABF2-002421116FB2")]
	public interface IDaCtlCommand2 : IDaCtlCommand
	{
		/// <summary>
		/// TypeLibFunc 1088 (0x440) is FHidden plus FNonBrowsable, and the debugger attributes also
		/// hide the property while stepping; it remains fully callable.
		/// </summary>
		[DispId(1), DebuggerHidden, DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string Voice
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1088), DispId(1), DebuggerHidden]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1088), DispId(1), DebuggerHidden]
			set;
		}

		/// <summary>
		/// Flags 0x34 add FDefaultBind to the FBindable and FDisplayBind pair used by the other
		/// visible properties, making Caption the only default-bind property of this interface.
		/// </summary>
		[DispId(2)]
		string Caption
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x34), DispId(2)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x34), DispId(2)]
			set;
		}

		/// <summary>
		/// Flags 20 (0x14) are FBindable and FDisplayBind, marking a property that supports data
		/// binding and change notification.
		/// </summary>
		[DispId(5)]
		bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(5)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(5)]
			set;
		}

		[DispId(6)]
		bool Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(6)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(6)]
			set;
		}

		/// <summary>
		/// Hidden and non-browsable like Voice.
		/// </summary>
		[DispId(3), DebuggerHidden, DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int Confidence
		{
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1088), DispId(3), DebuggerHidden]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1088), DispId(3), DebuggerHidden]
			set;
		}

		[DispId(4)]
		string ConfidenceText
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(4)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(4)]
			set;
		}

		[DispId(7), DebuggerHidden, DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int HelpContextID
		{
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1088), DispId(7), DebuggerHidden]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1088), DispId(7), DebuggerHidden]
			set;
		}

		[DispId(8)]
		string VoiceCaption
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(8)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(8)]
			set;
		}

		[DispId(9)]
		string VoiceGrammar
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(9)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(9)]
			set;
		}

		[DispId(10)]
		int ConfidenceThreshold
		{
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(10)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(10)]
			set;
		}

		/// <summary>
		/// Only a getter is declared, so the name cannot be changed through this interface.
		/// </summary>
		[DispId(11)]
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(11)]
			get;
		}
	}
}
