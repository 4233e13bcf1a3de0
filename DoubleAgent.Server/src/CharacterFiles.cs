/*
 * Holds the IDaSvrCharacterFiles reference passed to its constructor and returns it from
 * Interface, doing nothing else with it.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// The character files in the server's search path.
	/// </summary>
	[DebuggerNonUserCode()]
	public class CharacterFiles
	{
		private IDaSvrCharacterFiles mInterface;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public CharacterFiles([In] IDaSvrCharacterFiles Interface)
		{
			mInterface = Interface;
		}

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public IDaSvrCharacterFiles Interface
		{
			// TypeLibFunc marks this getter restricted and hidden in an exported COM type library,
			// and EditorBrowsable keeps it out of IntelliSense.
			[EditorBrowsable(EditorBrowsableState.Never), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			get
			{
				return mInterface;
			}
		}
	}
}
