/*
 * Declares the dual COM interface for the control's collection of command entries, in which
 * entries are looked up by string name. The indexer and the hidden Command method return an
 * entry's ICommand. Add and Insert take a name plus optional VARIANT settings and also return an
 * ICommand. Remove takes a name and RemoveAll takes nothing. Collection-wide settings such as
 * caption, font and default command sit beside these. Enumeration goes through the DISPID_NEWENUM
 * member, so foreach works over the collection.
 */
namespace DoubleAgent.Control.Native
{
	using System;
	using System.Collections;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// 0x10D0 is the same FDual, FNonExtensible and FDispatchable set as IDaCtlCommand2, plus
	/// FHidden, which hides the interface itself from type-library browsers.
	/// </summary>
	[ComImport, Guid("1147E540-A208-11DE-ABF2-002421116FB2"), TypeLibType(0x10d0)]
	public interface IDaCtlCommands : IEnumerable
	{
		/// <summary>
		/// DispId 0 is DISPID_VALUE, which makes this the default member, so IDispatch clients can
		/// write collection("Name") without naming the property.
		/// </summary>
		[DispId(0)]
		ICommand this[[In, MarshalAs(UnmanagedType.BStr)] string Name]
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
			get;
		}

		/// <summary>
		/// Takes the same argument and returns the same type as the indexer, under DispId 15, and
		/// is flagged hidden so browsers list only the indexer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(15)]
		ICommand Command([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(2)]
		int Count
		{
			[TypeLibFunc(20), DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Flags 0x34 make Caption the default-bind property, as in IDaCtlCommand2.
		/// </summary>
		[DispId(3)]
		string Caption
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[TypeLibFunc(0x34), DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[DispId(3), TypeLibFunc(0x34), MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Flags 0x440 (FHidden and FNonBrowsable) and the debugger attributes hide this property
		/// without making it uncallable.
		/// </summary>
		[DispId(4), DebuggerHidden, DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string Voice
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DebuggerHidden, TypeLibFunc(0x440), DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[DispId(4), DebuggerHidden, TypeLibFunc(0x440), MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(5)]
		bool Visible
		{
			[TypeLibFunc(20), DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(5), TypeLibFunc(20), MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The new modifier hides IEnumerable.GetEnumerator so the call reaches the COM member with
		/// DispId -4 (DISPID_NEWENUM). The custom marshaler wraps the returned IEnumVARIANT as a
		/// managed IEnumerator, and each element arrives as an object that callers must cast.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// Only Name is a BSTR. The four optional arguments are marshaled as VARIANTs
		/// (UnmanagedType.Struct), so callers can pass any VARIANT-compatible value or leave them
		/// out, in which case the interop layer sends a missing-parameter VARIANT.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
		ICommand Add([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Caption, [MarshalAs(UnmanagedType.Struct), In, Optional] object VoiceGrammar, [MarshalAs(UnmanagedType.Struct), In, Optional] object Enabled, [MarshalAs(UnmanagedType.Struct), In, Optional] object Visible);

		/// <summary>
		/// Carries Add's four optional settings in the same order, preceded by RefName and the
		/// optional Before. Because arguments are positional, a C# caller without named arguments
		/// must supply or skip Before before it can give Caption.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
		ICommand Insert([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string RefName, [Optional, MarshalAs(UnmanagedType.Struct), In] object Before, [Optional, MarshalAs(UnmanagedType.Struct), In] object Caption, [Optional, MarshalAs(UnmanagedType.Struct), In] object VoiceGrammar, [Optional, MarshalAs(UnmanagedType.Struct), In] object Enabled, [Optional, MarshalAs(UnmanagedType.Struct), In] object Visible);

		[MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
		void Remove([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();

		/// <summary>
		/// A BSTR, so the default command is named by string rather than held as an ICommand
		/// reference.
		/// </summary>
		[DispId(0x10)]
		string DefaultCommand
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(0x10), TypeLibFunc(20), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[DispId(0x10), TypeLibFunc(20), MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Hidden and non-browsable, like Voice.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), DebuggerHidden, DispId(0x11)]
		int HelpContextID
		{
			[MethodImpl(MethodImplOptions.InternalCall), DebuggerHidden, TypeLibFunc(0x440), DispId(0x11)]
			get;
			[param: In]
			[TypeLibFunc(0x440), DebuggerHidden, DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// DispIds 0x15 to 0x18 are declared in the order 0x15, 0x17, 0x16, 0x18. Declaration order
		/// fixes the vtable slots, so this sequence must stay as written.
		/// </summary>
		[DispId(0x15)]
		string FontName
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x15)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20), DispId(0x15)]
			set;
		}

		[DispId(0x17)]
		int FontSize
		{
			[TypeLibFunc(20), DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[TypeLibFunc(20), DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(0x16)]
		string VoiceCaption
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(0x16), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20)]
			get;
			[param: In, MarshalAs(UnmanagedType.BStr)]
			[DispId(0x16), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(20)]
			set;
		}

		/// <summary>
		/// Flags 20 (FBindable and FDisplayBind) mark this as an ordinary bindable property.
		/// </summary>
		[DispId(0x18)]
		bool GlobalVoiceCommandsEnabled
		{
			[DispId(0x18), TypeLibFunc(20), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: In]
			[DispId(0x18), TypeLibFunc(20), MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
}
