/*
 * Holds the ITTSEngine reference passed to the constructor and gives it back through Interface,
 * with no other behaviour.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// One of the server's text-to-speech engines.
	/// </summary>
	[DebuggerNonUserCode()]
	public class TTSEngine
	{
		/// <summary>
		/// ITTSEngine derives from IDaSvrTTSEngine, so this field offers all of that interface's
		/// members.
		/// </summary>
		private ITTSEngine mInterface;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public TTSEngine([In] ITTSEngine Interface)
		{
			mInterface = Interface;
		}

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public ITTSEngine Interface
		{
			[EditorBrowsable(EditorBrowsableState.Never), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			get
			{
				return mInterface;
			}
		}
	}
}
