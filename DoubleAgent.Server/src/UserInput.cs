/*
 * Wraps a COM IUserInput holding a list of recognized items, each with a command ID, a confidence
 * and a text, addressed by index. Callers read items one at a time through the Get methods, the
 * indexer and the get_ methods, or all together through GetAllItemData. Every member forwards to
 * the single stored interface, with no caching or index checks here.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using DoubleAgent.Server;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	[DebuggerNonUserCode()]
	public class UserInput
	{
		private IUserInput mInterface;

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual void GetCount(out int Count)
		{
			mInterface.GetCount(out Count);
		}

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual void GetItemID([In] int ItemIndex, out int CommandID)
		{
			mInterface.GetItemID(ItemIndex, out CommandID);
		}

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual void GetItemConfidence([In] int ItemIndex, out int Confidence)
		{
			mInterface.GetItemConfidence(ItemIndex, out Confidence);
		}

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual void GetItemText([In] int ItemIndex, out string Text)
		{
			mInterface.GetItemText(ItemIndex, out Text);
		}

		/// <summary>
		/// Returns three objects from a single COM call, one per item field; the wrapper passes
		/// them through without converting them, so their shape is whatever the interface supplies.
		/// </summary>
		public virtual void GetAllItemData(out object ItemCommandIDs, out object ItemConfidences, out object ItemTexts)
		{
			mInterface.GetAllItemData(out ItemCommandIDs, out ItemConfidences, out ItemTexts);
		}

		[Bindable(true)]
		public int Count
		{
			[TypeLibFunc(52)]
			get
			{
				return mInterface.Count;
			}
		}

		/// <summary>
		/// Published as ItemCommandID; Count reports how many items the interface holds.
		/// </summary>
		[IndexerName("ItemCommandID")]
		public int this[[In] int ItemIndex]
		{
			get
			{
				return mInterface[ItemIndex];
			}
		}

		/// <summary>
		/// C# cannot declare further int-indexed properties beside the one indexer, so the
		/// confidence and text lookups are plain methods named like property getters and marked
		/// SpecialName.
		/// </summary>
		[SpecialName()]
		public int get_ItemConfidence([In] int ItemIndex)
		{
			return mInterface.get_ItemConfidence(ItemIndex);
		}

		[SpecialName()]
		public string get_ItemText([In] int ItemIndex)
		{
			return mInterface.get_ItemText(ItemIndex);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public UserInput([In] IUserInput Interface)
			
		{
			mInterface = Interface;
		}

		/// <summary>
		/// Reference to the COM interface
		/// </summary>
		
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public IUserInput Interface
		{
			[EditorBrowsable(EditorBrowsableState.Never), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			get
			{
				return mInterface;
			}
		}
	}
}
