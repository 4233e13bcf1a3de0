/*
 * Keeps the IDaSvrSREngines reference given to the constructor and hands it back unchanged through
 * Interface.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// A list of the server's speech-recognition engines.
	/// </summary>
	[DebuggerNonUserCode()]
	public class SREngines
	{
		private IDaSvrSREngines mInterface;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public SREngines([In] IDaSvrSREngines Interface)
		{
			// Assigned only here, so the same reference is returned for the object's whole life.
			mInterface = Interface;
		}

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public IDaSvrSREngines Interface
		{
			[EditorBrowsable(EditorBrowsableState.Never), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			get
			{
				return mInterface;
			}
		}
	}
}
