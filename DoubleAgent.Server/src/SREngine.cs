/*
 * Holds the ISREngine reference passed to the constructor and returns it through Interface, with
 * no behaviour of its own.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// One of the server's speech-recognition engines.
	/// </summary>
	[DebuggerNonUserCode()]
	public class SREngine
	{
		/// <summary>
		/// ISREngine derives from IDaSvrSREngine, so every member of that interface is reachable
		/// through this field.
		/// </summary>
		private ISREngine mInterface;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public SREngine([In] ISREngine Interface)
		{
			mInterface = Interface;
		}

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public ISREngine Interface
		{
			[EditorBrowsable(EditorBrowsableState.Never), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			get
			{
				return mInterface;
			}
		}
	}
}
