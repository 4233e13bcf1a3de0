/*
 * Wraps a COM IFormattedText object so managed callers can set raw text, read back its parsed,
 * speech and display forms, and walk its words one at a time. Every member forwards straight to
 * the one stored interface and the class keeps no state of its own, so each value is read live
 * from COM on every access.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using DoubleAgent.Server;
using DoubleAgent.Server.Native;

namespace DoubleAgent.Server {
	[DebuggerNonUserCode()]
	public class FormattedText
	{
		/// <summary>
		/// Set only by the constructor and never replaced; if it is null, every member throws
		/// NullReferenceException on first use.
		/// </summary>
		private IFormattedText mInterface;

		[Bindable(true)]
		public string RawText
		{
			[TypeLibFunc(52)]
			get
			{
				return mInterface.RawText;
			}

			[param: In()]
			[TypeLibFunc(52)]
			set
			{
				mInterface.RawText = value;
			}
		}

		[Bindable(true)]
		public string ParsedText
		{
			[TypeLibFunc(52)]
			get
			{
				return mInterface.ParsedText;
			}
		}

		[Bindable(true)]
		public string SpeechText
		{
			[TypeLibFunc(20)]
			get
			{
				return mInterface.SpeechText;
			}
		}

		[Bindable(true)]
		public int WordCount
		{
			[TypeLibFunc(20)]
			get
			{
				return mInterface.WordCount;
			}
		}

		/// <summary>
		/// IndexerName makes the compiled property DisplayWord instead of Item, so other languages
		/// see the indexer under that name.
		/// </summary>
		[Bindable(true), IndexerName("DisplayWord")]
		public string this[[In] int WordIndex]
		{
			[TypeLibFunc(20)]
			get
			{
				return mInterface[WordIndex];
			}
		}

		[Bindable(true)]
		public int WordIndex
		{
			[TypeLibFunc(20)]
			get
			{
				return mInterface.WordIndex;
			}
		}

		[Bindable(true)]
		public string DisplayText
		{
			[TypeLibFunc(20)]
			get
			{
				return mInterface.DisplayText;
			}
		}

		public virtual void Parse([In] string RawText)
		{
			mInterface.Parse(RawText);
		}

		/// <summary>
		/// Passes the argument's inner interface rather than the wrapper itself, so a null argument
		/// throws NullReferenceException here before any COM call is made.
		/// </summary>
		public virtual void Append([In] FormattedText FormattedText)
		{
			mInterface.Append(FormattedText.Interface);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public FormattedText([In] IFormattedText Interface)
			
		{
			mInterface = Interface;
		}

		/// <summary>
		/// Reference to the COM interface
		/// </summary>
		
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public IFormattedText Interface
		{
			[EditorBrowsable(EditorBrowsableState.Never), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
			get
			{
				return mInterface;
			}
		}
	}
}
