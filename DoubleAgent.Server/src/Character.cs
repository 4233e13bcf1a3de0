/*
 * Wraps an IDaSvrCharacter reference handed in by the caller and gives it back through Interface;
 * the class adds no behaviour of its own over that reference.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// A character that the server has loaded.
	/// </summary>
	[DebuggerNonUserCode()]
	public class Character
	{
		private IDaSvrCharacter mInterface;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public Character([In] IDaSvrCharacter Interface)
		{
			// Assigned only here, so Interface always returns the reference passed in.
			mInterface = Interface;
		}

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public IDaSvrCharacter Interface
		{
			[EditorBrowsable(EditorBrowsableState.Never), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			get
			{
				return mInterface;
			}
		}
	}
}
