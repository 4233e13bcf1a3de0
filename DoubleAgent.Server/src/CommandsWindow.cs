/*
 * Keeps the IDaSvrCommandsWindow reference given to the constructor and hands it back unchanged
 * through Interface.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// The server's commands window.
	/// </summary>
	[DebuggerNonUserCode()]
	public class CommandsWindow
	{
		private IDaSvrCommandsWindow mInterface;

		/// <summary>
		/// EditorBrowsable(Never) only hides the constructor from IntelliSense; it stays public and
		/// callable.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public CommandsWindow([In] IDaSvrCommandsWindow Interface)
		{
			mInterface = Interface;
		}

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public IDaSvrCommandsWindow Interface
		{
			[EditorBrowsable(EditorBrowsableState.Never), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			get
			{
				return mInterface;
			}
		}
	}
}
