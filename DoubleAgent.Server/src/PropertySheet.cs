/*
 * Carries the IDaSvrPropertySheet2 reference passed to the constructor and exposes it through
 * Interface, adding nothing over it.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	/// <summary>
	/// The server's property sheet.
	/// </summary>
	[DebuggerNonUserCode()]
	public class PropertySheet
	{
		private IDaSvrPropertySheet2 mInterface;

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PropertySheet([In] IDaSvrPropertySheet2 Interface)
		{
			mInterface = Interface;
		}

		/// <summary>
		/// Browsable(false) keeps Interface out of property grids, and EditorBrowsable out of
		/// IntelliSense.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public IDaSvrPropertySheet2 Interface
		{
			[EditorBrowsable(EditorBrowsableState.Never), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			get
			{
				return mInterface;
			}
		}
	}
}
