/*
 * Declares the managed view of a COM balloon interface that extends IDaSvrBalloon, so server code
 * can read and change a balloon's enabling, visibility, line layout, colours and font through a
 * COM object. The interface is ComImport and every member is an InternalCall with no managed body,
 * so each call goes to the COM object through vtable slots that follow the base interface's slots
 * in declaration order. Most settings appear twice: as hidden Get/Set methods carrying int or
 * short values, and as dispatch properties with DispIds 1 to 15 typed as bool, int, uint or
 * string. Late-bound callers find members by DispId and early-bound callers by slot position, so
 * both the ids and the declaration order must stay as they are.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DoubleAgent.Server.Native {
	/// <summary>
	/// The Guid is the interface ID requested through QueryInterface when a COM object is cast to
	/// this type; if the object does not answer to it, the cast throws InvalidCastException.
	/// </summary>
	[ComImport, Guid ("1147E526-A208-11DE-ABF2-002421116FB2"), TypeLibType (0x10c0)]
	public interface IDaSvrBalloon2 : IDaSvrBalloon {
		/// <summary>
		/// FHidden marks these Get/Set methods as hidden, so they stay callable through
		/// the vtable but are kept out of browsers in favour of the properties below.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall), DispId (0x60020000), TypeLibFunc (TypeLibFuncFlags.FHidden)]
		void GetEnabled (out int Enabled);
		[DispId (0x60020001), TypeLibFunc (TypeLibFuncFlags.FHidden), MethodImpl (MethodImplOptions.InternalCall)]
		void GetNumLines (out int Lines);
		/// <summary>
		/// GetNumLines and GetNumCharsPerLine have the same signature, so swapping their
		/// declarations would still compile but would call each other's vtable slot.
		/// </summary>
		[TypeLibFunc (TypeLibFuncFlags.FHidden), DispId (0x60020002), MethodImpl (MethodImplOptions.InternalCall)]
		void GetNumCharsPerLine (out int CharsPerLine);
		/// <summary>
		/// The native BSTR is copied into a managed string by the marshaller, which then frees it.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall), DispId (0x60020003), TypeLibFunc (TypeLibFuncFlags.FHidden)]
		void GetFontName ([MarshalAs (UnmanagedType.BStr)] out string FontName);
		[TypeLibFunc (TypeLibFuncFlags.FHidden), DispId (0x60020004), MethodImpl (MethodImplOptions.InternalCall)]
		void GetFontSize (out int FontSize);
		/// <summary>
		/// The font flag getters report each flag as a 4-byte int, whereas the FontBold to
		/// FontUnderline properties below are bool, which COM interop marshals as a 2-byte
		/// VARIANT_BOOL by default.
		/// </summary>
		[DispId (0x60020005), TypeLibFunc (TypeLibFuncFlags.FHidden), MethodImpl (MethodImplOptions.InternalCall)]
		void GetFontBold (out int FontBold);
		[DispId (0x60020006), MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (TypeLibFuncFlags.FHidden)]
		void GetFontItalic (out int FontItalic);
		[DispId (0x60020007), TypeLibFunc (TypeLibFuncFlags.FHidden), MethodImpl (MethodImplOptions.InternalCall)]
		void GetFontStrikethru (out int FontStrikethru);
		[TypeLibFunc (TypeLibFuncFlags.FHidden), MethodImpl (MethodImplOptions.InternalCall), DispId (0x60020008)]
		void GetFontUnderline (out int FontUnderline);
		/// <summary>
		/// The colour getters return int while the colour properties below are uint, so a colour
		/// value with its high bit set reads as negative through these methods.
		/// </summary>
		[TypeLibFunc (TypeLibFuncFlags.FHidden), MethodImpl (MethodImplOptions.InternalCall), DispId (0x60020009)]
		void GetForeColor (out int ForeColor);
		[TypeLibFunc (TypeLibFuncFlags.FHidden), MethodImpl (MethodImplOptions.InternalCall), DispId (0x6002000a)]
		void GetBackColor (out int BackColor);
		[TypeLibFunc (TypeLibFuncFlags.FHidden), DispId (0x6002000b), MethodImpl (MethodImplOptions.InternalCall)]
		void GetBorderColor (out int BorderColor);
		/// <summary>
		/// Visibility is passed as an int here but as a bool through the Visible property, so the
		/// two paths marshal different widths.
		/// </summary>
		[MethodImpl (MethodImplOptions.InternalCall), DispId (0x6002000c), TypeLibFunc (TypeLibFuncFlags.FHidden)]
		void SetVisible ([In] int Visible);
		[TypeLibFunc (TypeLibFuncFlags.FHidden), DispId (0x6002000d), MethodImpl (MethodImplOptions.InternalCall)]
		void GetVisible (out int Visible);
		[MethodImpl (MethodImplOptions.InternalCall), DispId (0x6002000e), TypeLibFunc (TypeLibFuncFlags.FHidden)]
		void SetFontName ([In, MarshalAs (UnmanagedType.BStr)] string FontName);
		[MethodImpl (MethodImplOptions.InternalCall), DispId (0x6002000f), TypeLibFunc (TypeLibFuncFlags.FHidden)]
		void SetFontSize ([In] int FontSize);
		/// <summary>
		/// The character set travels as a 16-bit short through both this Set/Get pair and the
		/// FontCharSet property.
		/// </summary>
		[DispId (0x60020010), TypeLibFunc (TypeLibFuncFlags.FHidden), MethodImpl (MethodImplOptions.InternalCall)]
		void SetFontCharSet ([In] short FontCharSet);
		[MethodImpl (MethodImplOptions.InternalCall), DispId (0x60020011), TypeLibFunc (TypeLibFuncFlags.FHidden)]
		void GetFontCharSet (out short FontCharSet);
		/// <summary>
		/// These four methods come after the charset pair in the vtable, so new slots must be added
		/// after SetNumCharsPerLine and not between existing ones.
		/// </summary>
		[TypeLibFunc (TypeLibFuncFlags.FHidden), MethodImpl (MethodImplOptions.InternalCall), DispId (0x60030000)]
		void SetStyle ([In] int Style);
		[TypeLibFunc (TypeLibFuncFlags.FHidden), DispId (0x60030001), MethodImpl (MethodImplOptions.InternalCall)]
		void GetStyle (out int Style);
		[TypeLibFunc (TypeLibFuncFlags.FHidden), DispId (0x60030002), MethodImpl (MethodImplOptions.InternalCall)]
		void SetNumLines ([In] int Lines);
		[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (TypeLibFuncFlags.FHidden), DispId (0x60030003)]
		void SetNumCharsPerLine ([In] int CharsPerLine);

		/// <summary>
		/// Each accessor repeats its property's DispId, so IDispatch callers reach the getter and
		/// the setter through the same id.
		/// </summary>
		[DispId (1)]
		bool Enabled {
			// Enabled has no setter, so managed code can read it here but cannot change it through
			// this interface.
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (1)]
			get;
		}
		[DispId (2)]
		int Style {
			// Style is the only property whose accessors use the named FBindable flag; the others
			// pass raw numeric flag values.
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (TypeLibFuncFlags.FBindable), DispId (2)]
			get;
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (TypeLibFuncFlags.FBindable), DispId (2)]
			[param: In]
			set;
		}
		[DispId (3)]
		bool Visible {
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x34), DispId (3)]
			get;
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x34), DispId (3)]
			[param: In]
			set;
		}
		[DispId (4)]
		int NumberOfLines {
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (4)]
			get;
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (4)]
			[param: In]
			set;
		}
		[DispId (5)]
		int CharsPerLine {
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (5)]
			get;
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (5)]
			[param: In]
			set;
		}
		/// <summary>
		/// The ComAliasName only records the stdole type name in metadata and does not change
		/// marshalling; the value crosses as a plain 32-bit unsigned integer.
		/// </summary>
		[DispId (6), ComAliasName ("stdole.OLE_COLOR")]
		uint TextColor {
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (6)]
			get;
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (6)]
			[param: In]
			set;
		}
		[DispId (7), ComAliasName ("stdole.OLE_COLOR")]
		uint BackColor {
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (7)]
			get;
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (7)]
			[param: In]
			set;
		}
		[ComAliasName ("stdole.OLE_COLOR"), DispId (8)]
		uint BorderColor {
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (8)]
			get;
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (8)]
			[param: In]
			set;
		}
		[DispId (9)]
		string FontName {
			// The getter's BSTR is converted and freed by the marshaller, and for the setter the
			// marshaller allocates a BSTR that lasts only for the call.
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (9)]
			[return: MarshalAs (UnmanagedType.BStr)]
			get;
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (9)]
			[param: In, MarshalAs (UnmanagedType.BStr)]
			set;
		}
		[DispId (10)]
		int FontSize {
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (10)]
			get;
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (10)]
			[param: In]
			set;
		}
		[DispId (11)]
		bool FontBold {
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (11)]
			get;
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (11)]
			[param: In]
			set;
		}
		[DispId (12)]
		bool FontItalic {
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (12)]
			get;
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (12)]
			[param: In]
			set;
		}
		[DispId (13)]
		bool FontStrikethru {
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (13)]
			get;
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (13)]
			[param: In]
			set;
		}
		[DispId (14)]
		bool FontUnderline {
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (14)]
			get;
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (14)]
			[param: In]
			set;
		}
		/// <summary>
		/// The short here matches the width used by SetFontCharSet and GetFontCharSet, so both
		/// paths carry the same 16-bit value.
		/// </summary>
		[DispId (15)]
		short FontCharSet {
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (15)]
			get;
			[MethodImpl (MethodImplOptions.InternalCall), TypeLibFunc (0x14), DispId (15)]
			[param: In]
			set;
		}
	}
}
