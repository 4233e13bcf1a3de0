/*
 * Keeps the IDaSvrTTSEngines reference from the constructor and returns it unchanged through
 * Interface.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// A list of the server's text-to-speech engines.
	/// </summary>
	[DebuggerNonUserCode()]
	public class TTSEngines
	{
		private IDaSvrTTSEngines mInterface;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public TTSEngines([In] IDaSvrTTSEngines Interface)
		{
			// Assigned only here, so the same reference is returned for the object's whole life.
			mInterface = Interface;
		}

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public IDaSvrTTSEngines Interface
		{
			[EditorBrowsable(EditorBrowsableState.Never), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			get
			{
				return mInterface;
			}
		}
	}
}
