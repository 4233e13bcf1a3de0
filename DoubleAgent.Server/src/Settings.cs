/*
 * Stores the IDaSvrSettings reference from the constructor and returns it through Interface,
 * adding nothing else.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// The server-wide settings.
	/// </summary>
	[DebuggerNonUserCode()]
	public class Settings
	{
		private IDaSvrSettings mInterface;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public Settings([In] IDaSvrSettings Interface)
		{
			// Assigned only here, so Interface never returns a different object.
			mInterface = Interface;
		}

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public IDaSvrSettings Interface
		{
			[EditorBrowsable(EditorBrowsableState.Never), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			get
			{
				return mInterface;
			}
		}
	}
}
