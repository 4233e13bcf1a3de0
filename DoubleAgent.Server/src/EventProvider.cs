/*
 * Bridges COM connection-point events to .NET delegates for an object that exposes
 * IConnectionPointContainer. On the first subscription it looks up one connection point by
 * interface id. For every handler added it advises a new EventSinkHelper sink that holds the
 * delegate and the cookie Advise returned. Removing a handler finds the first sink holding an
 * equal delegate and unadvises it by cookie. Once the last sink is gone it releases the connection
 * point and clears the list, so a later add starts over with a fresh lookup. All add_ and remove_
 * methods hold the instance's monitor, so two of them never change the lazy setup, the list or the
 * teardown at once.
 */
namespace DoubleAgent.Server
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Diagnostics;
	using System.Threading;

	using agent = DoubleAgent.Server;

	[DebuggerNonUserCode]
	internal sealed partial class EventProvider : IEvents, IDisposable
	{
		#region Instance variables

		/// <summary>
		/// The source object as passed to the constructor, cast once. Init queries it again for the
		/// connection point whenever a handler arrives after the subscription list has been torn
		/// down.
		/// </summary>
		private IConnectionPointContainer	ConnectionPointContainer;
		/// <summary>
		/// One EventSinkHelper per successful add_ call, in the order they were added. It is null
		/// before the first add and again after the last matching remove, which is what the remove_
		/// methods test to skip all work.
		/// </summary>
		private ArrayList					EventSinkHelpers;
		/// <summary>
		/// Set together with EventSinkHelpers by Init and cleared together with it when the last
		/// sink is removed. The add_ methods use its null state as the signal to run Init.
		/// </summary>
		private IConnectionPoint			ConnectionPoint;

		#endregion
		
		// Constructor
		public EventProvider(System.Object connectionPointContainerObject)
		{
			// The cast throws InvalidCastException here if the object does not implement
			// IConnectionPointContainer, so a wrong source fails at construction rather than at
			// the first subscription.
			this.ConnectionPointContainer = (IConnectionPointContainer) connectionPointContainerObject;
		}


		// Initialization
		private void Init()
		{
			// Init is only reached from add_ methods with the monitor held and ConnectionPoint
			// null, so it runs once per life of the subscription list.
			IConnectionPoint tempIConnectionPoint = null;
			// The interface id is built from a fixed 16-byte array. FindConnectionPoint uses it to
			// pick the outgoing interface on the container, and every EventSinkHelper is later
			// advised on the point it selects.
			Guid IID_IEvents = new Guid(new byte[] { 46, 229, 71, 17, 8, 162, 222, 17, 171, 242, 0, 36, 33, 17, 111, 178 });
			// This interop signature returns no HRESULT, so a failure such as a missing connection
			// point surfaces as an exception. The exception propagates out of the calling add_
			// method after its finally has released the lock.
			ConnectionPointContainer.FindConnectionPoint(ref IID_IEvents, out tempIConnectionPoint);
			this.ConnectionPoint = tempIConnectionPoint;
			// A fresh list each time, so helpers advised on an earlier, released connection point
			// never mix with those advised on the new one.
			this.EventSinkHelpers = new ArrayList();
		}

		// Registering/Unregistering
		#region add_/remove_ events

		public void add_Command(agent::CommandEventHandler handler)
		{
			// Locks this instance so the null check, Init and list append happen as one step.
			// Without the lock, two threads adding the first handlers at once could each run Init,
			// and one list would overwrite the other.
			Monitor.Enter(this);
			try 
			{
				// Lazy setup: no connection point is looked up until the first handler of any kind
				// is added, or until the first add after the last sink was removed.
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				// Every add gets its own sink and its own Advise, even for the same delegate.
				// Adding one handler twice yields two helpers with two cookies, and each
				// remove_Command call takes away one of them.
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				// If Advise throws, the helper is never stored and the finally still releases the
				// lock. Init's results stay in place for the next attempt.
				this.ConnectionPoint.Advise(helper, out cookie);
				// The cookie is the only key Unadvise accepts, so it is kept on the helper that a
				// remove_ method will later find by delegate.
				helper.Cookie = cookie;
				helper.CommandDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				// Runs on normal return and on exception alike, so a failed Init or Advise never
				// leaves the monitor held.
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes at most one subscription: it scans the sinks from the start and takes the first
		/// whose CommandDelegate Equals the handler. Delegate equality compares target and method.
		/// A null handler never matches, because Equals(null) is false, and an unknown handler
		/// leaves everything unchanged.
		/// </summary>
		public void remove_Command(agent::CommandEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				// Null means no handler has been added since construction or since the last
				// teardown, so there is nothing to unadvise.
				if (this.EventSinkHelpers != null) 
				{
					// The count is read before removal. The loop breaks right after RemoveAt, so
					// this stale bound is never used on the shortened list.
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						// Helpers created for other events have a null CommandDelegate and fail
						// the first test, which is how one shared list holds sinks of every event
						// kind.
						if (helper.CommandDelegate != null && helper.CommandDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							// Unadvise with the cookie recorded by add_Command detaches only this
							// sink. Other sinks advised on the same connection point keep their
							// subscriptions.
							this.ConnectionPoint.Unadvise(helper.Cookie);
							// numEventSinkHelpers holds the count before removal, so 1 means the
							// list is now empty. Example: with sinks for Click and Command,
							// removing Command reads 2 and keeps the connection; removing Click
							// afterwards reads 1 and tears it down.
							if (numEventSinkHelpers == 1) 
							{
								// ReleaseComObject throws for an object that is not a COM object,
								// hence the IsComObject guard. A managed IConnectionPoint is
								// simply dropped.
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								// Clearing both fields returns the provider to its
								// just-constructed state, so the next add_ call runs Init and
								// finds the connection point anew.
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							// Only the first match is removed per call, in line with the
							// one-helper-per-add rule.
							break;
						}
					}
				}
			} 
			finally 
			{
				// Releases the lock even when Unadvise or ReleaseComObject throws.
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same subscribe sequence as add_Command, storing the handler in
		/// ActivateInputStateDelegate. The sink joins the shared list, so it also keeps the
		/// connection point alive for every other event kind.
		/// </summary>
		public void add_ActivateInputState(agent::ActivateInputStateEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.ActivateInputStateDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only on ActivateInputStateDelegate. Sinks holding handlers for other events
		/// carry null in this field and are skipped.
		/// </summary>
		public void remove_ActivateInputState(agent::ActivateInputStateEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.ActivateInputStateDelegate != null && helper.ActivateInputStateDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adding Restart to an already initialized provider skips Init and advises one more sink
		/// on the existing connection point.
		/// </summary>
		public void add_Restart(agent::RestartEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.RestartDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// If this removes the list's only sink, the connection point is released, even though it
		/// may have been looked up by a different add_ method.
		/// </summary>
		public void remove_Restart(agent::RestartEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.RestartDelegate != null && helper.RestartDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a ShutdownDelegate sink. Like every add_ method here, it throws if Init or
		/// Advise fails, and the list is then left without a new entry.
		/// </summary>
		public void add_Shutdown(agent::ShutdownEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.ShutdownDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Calling this for a handler that was never added, or after the provider has been torn
		/// down, returns without touching the connection point.
		/// </summary>
		public void remove_Shutdown(agent::ShutdownEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.ShutdownDelegate != null && helper.ShutdownDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// One helper per call: three adds of the same VisibleState handler create three sinks, and
		/// three remove_VisibleState calls are needed to detach them all.
		/// </summary>
		public void add_VisibleState(agent::VisibleStateEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.VisibleStateDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Uses the cookie recorded at add time for the matched helper. The cookies held by the
		/// remaining helpers stay valid.
		/// </summary>
		public void remove_VisibleState(agent::VisibleStateEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.VisibleStateDelegate != null && helper.VisibleStateDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Stores the handler in ClickDelegate after Advise has returned the cookie, then appends
		/// the helper at the end of the list.
		/// </summary>
		public void add_Click(agent::ClickEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.ClickDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The search runs from index 0, so with duplicate Click handlers the earliest-added sink
		/// is detached first.
		/// </summary>
		public void remove_Click(agent::ClickEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.ClickDelegate != null && helper.ClickDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// DblClick follows the same sequence: lock, lazy Init, Advise, record the cookie, append.
		/// </summary>
		public void add_DblClick(agent::DblClickEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.DblClickDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The teardown test uses the count of the whole list, not the number of DblClick sinks.
		/// With one DblClick and one Move sink, removing DblClick keeps the connection.
		/// </summary>
		public void remove_DblClick(agent::DblClickEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.DblClickDelegate != null && helper.DblClickDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes one DragStart sink. The lock is the instance itself, the same one every
		/// remove_ method takes, so adds and removes never interleave.
		/// </summary>
		public void add_DragStart(agent::DragStartEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.DragStartDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// After a teardown both fields are null, so a further remove_DragStart call stops at the
		/// null check.
		/// </summary>
		public void remove_DragStart(agent::DragStartEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.DragStartDelegate != null && helper.DragStartDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Advises on whichever connection point is current, regardless of which event's add_
		/// method triggered Init, because all sinks share the one point.
		/// </summary>
		public void add_DragComplete(agent::DragCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.DragCompleteDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches by delegate equality, so a new delegate built from the same method and target as
		/// the added one removes it.
		/// </summary>
		public void remove_DragComplete(agent::DragCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.DragCompleteDelegate != null && helper.DragCompleteDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only RequestStartDelegate is set on this helper and its other delegate fields stay null.
		/// That is how the remove_ methods tell sink kinds apart.
		/// </summary>
		public void add_RequestStart(agent::RequestStartEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.RequestStartDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unadvise and the release happen under the monitor, so no add_ call can advise a new sink
		/// on the point while it is being released.
		/// </summary>
		public void remove_RequestStart(agent::RequestStartEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.RequestStartDelegate != null && helper.RequestStartDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// If a remove_ call has released ConnectionPoint, this reruns Init and advises on the
		/// newly found connection point, recording the helper in a new list.
		/// </summary>
		public void add_RequestComplete(agent::RequestCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.RequestCompleteDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: with the list [RequestStart, RequestComplete], removing RequestComplete reads a
		/// count of 2, finds it at index 1, unadvises it and leaves the connection in place.
		/// </summary>
		public void remove_RequestComplete(agent::RequestCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.RequestCompleteDelegate != null && helper.RequestCompleteDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a BookMark handler with its own sink and cookie, under the same
		/// lazy-initialization rule as the other add_ methods.
		/// </summary>
		public void add_BookMark(agent::BookMarkEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.BookMarkDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans the helpers in list order until the first BookMarkDelegate match, so the cost
		/// grows with the total number of sinks of all kinds.
		/// </summary>
		public void remove_BookMark(agent::BookMarkEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.BookMarkDelegate != null && helper.BookMarkDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Idle handlers are advised on the same connection point. The order of helpers in the list
		/// is the order of successful add_ calls.
		/// </summary>
		public void add_Idle(agent::IdleEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.IdleDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only a match leads to Unadvise or a release. A miss leaves both fields and all cookies
		/// as they were.
		/// </summary>
		public void remove_Idle(agent::IdleEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.IdleDelegate != null && helper.IdleDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Init runs once per life of the list, so later add_Move calls see a non-null
		/// ConnectionPoint and go straight to Advise.
		/// </summary>
		public void add_Move(agent::MoveEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.MoveDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Once the matching helper is removed the loop exits at once, so at most one Unadvise is
		/// issued per call.
		/// </summary>
		public void remove_Move(agent::MoveEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.MoveDelegate != null && helper.MoveDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a Size sink. The helper is appended only after Advise succeeds, so every
		/// listed helper carries a cookie from a completed Advise.
		/// </summary>
		public void add_Size(agent::SizeEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.SizeDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// When the matched Size sink is the last one in the list, the COM reference on the
		/// connection point is released and both fields become null.
		/// </summary>
		public void remove_Size(agent::SizeEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.SizeDelegate != null && helper.SizeDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Keeps the handler on the helper so remove_BalloonVisibleState can find it later by
		/// equality.
		/// </summary>
		public void add_BalloonVisibleState(agent::BalloonVisibleStateEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.BalloonVisibleStateDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Compares BalloonVisibleStateDelegate with Equals. For a multicast delegate, equality
		/// requires the same invocation list, so a combined delegate is only matched by an equal
		/// combined delegate.
		/// </summary>
		public void remove_BalloonVisibleState(agent::BalloonVisibleStateEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.BalloonVisibleStateDelegate != null && helper.BalloonVisibleStateDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A HelpComplete subscription keeps the connection point alive until it and every other
		/// sink have been removed.
		/// </summary>
		public void add_HelpComplete(agent::HelpCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.HelpCompleteDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Releasing the connection point drops only this provider's reference to it. The container
		/// from the constructor is kept for the next Init.
		/// </summary>
		public void remove_HelpComplete(agent::HelpCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.HelpCompleteDelegate != null && helper.HelpCompleteDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Advises one ListeningState sink per call. The lock is held across the COM calls, so a
		/// slow Advise blocks other add_ and remove_ callers until it returns.
		/// </summary>
		public void add_ListeningState(agent::ListeningStateEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.ListeningStateDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Can be called when nothing was added, because the null list check makes that case a
		/// no-op.
		/// </summary>
		public void remove_ListeningState(agent::ListeningStateEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.ListeningStateDelegate != null && helper.ListeningStateDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Stores the handler in DefaultCharacterChangeDelegate. Init runs first only if no sink is
		/// currently advised.
		/// </summary>
		public void add_DefaultCharacterChange(agent::DefaultCharacterChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.DefaultCharacterChangeDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The count read before RemoveAt drives the teardown test: 1 before removal means zero
		/// after.
		/// </summary>
		public void remove_DefaultCharacterChange(agent::DefaultCharacterChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.DefaultCharacterChangeDelegate != null && helper.DefaultCharacterChangeDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// AgentPropertyChange sinks are advised like the others and differ in the list only by
		/// which delegate field is set.
		/// </summary>
		public void add_AgentPropertyChange(agent::AgentPropertyChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.AgentPropertyChangeDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Detaches one matching sink by its cookie. The last removal of any kind releases the
		/// shared connection point.
		/// </summary>
		public void remove_AgentPropertyChange(agent::AgentPropertyChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.AgentPropertyChangeDelegate != null && helper.AgentPropertyChangeDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes an ActiveClientChange handler. A failure in Init or Advise propagates to the
		/// caller with the lock already released.
		/// </summary>
		public void add_ActiveClientChange(agent::ActiveClientChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.ActiveClientChangeDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// If the matched helper sits in the middle of the list, RemoveAt shifts the later helpers
		/// down, and the loop exits before reading any of them.
		/// </summary>
		public void remove_ActiveClientChange(agent::ActiveClientChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.ActiveClientChangeDelegate != null && helper.ActiveClientChangeDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// SpeechStart follows the same add sequence, each call costing one Advise on the
		/// connection point.
		/// </summary>
		public void add_SpeechStart(agent::SpeechStartEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.SpeechStartDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the first helper whose SpeechStartDelegate equals the handler and unadvises it.
		/// The connection point is kept unless that helper was the only entry.
		/// </summary>
		public void remove_SpeechStart(agent::SpeechStartEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.SpeechStartDelegate != null && helper.SpeechStartDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A SpeechEnd sink is independent of any SpeechStart sink. Each has its own cookie and is
		/// removed by its own remove_ method.
		/// </summary>
		public void add_SpeechEnd(agent::SpeechEndEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.SpeechEndDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A no-op when the list is null or holds no equal SpeechEndDelegate. Otherwise one sink is
		/// detached and, if it was the last, the connection point is released.
		/// </summary>
		public void remove_SpeechEnd(agent::SpeechEndEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.SpeechEndDelegate != null && helper.SpeechEndDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes a SpeechWord handler by the same lock, lazy Init, Advise and append steps
		/// used by every add_ method here.
		/// </summary>
		public void add_SpeechWord(agent::SpeechWordEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.ConnectionPoint == null) 
				{
					this.Init();
				}
				EventSinkHelper helper = new EventSinkHelper();
				int cookie;
				this.ConnectionPoint.Advise(helper, out cookie);
				helper.Cookie = cookie;
				helper.SpeechWordDelegate = handler;
				this.EventSinkHelpers.Add(helper);
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Ends the set of remove_ methods with the same rule: at most one sink per call, with
		/// teardown when the list empties.
		/// </summary>
		public void remove_SpeechWord(agent::SpeechWordEventHandler handler)
		{
			Monitor.Enter(this);
			try 
			{
				if (this.EventSinkHelpers != null) 
				{
					int numEventSinkHelpers = this.EventSinkHelpers.Count;
					for (int eshIndex = 0; eshIndex < numEventSinkHelpers; eshIndex++) 
					{
						EventSinkHelper helper = (EventSinkHelper) this.EventSinkHelpers[eshIndex];
						if (helper.SpeechWordDelegate != null && helper.SpeechWordDelegate.Equals(handler)) 
						{
							this.EventSinkHelpers.RemoveAt(eshIndex);
							this.ConnectionPoint.Unadvise(helper.Cookie);
							if (numEventSinkHelpers == 1) 
							{
								if (Marshal.IsComObject(this.ConnectionPoint)) Marshal.ReleaseComObject(this.ConnectionPoint);
								this.ConnectionPoint = null;
								this.EventSinkHelpers = null;
							}
							break;
						}
					}
				}
			} 
			finally 
			{
				Monitor.Exit(this);
			}
		}
		#endregion add_/remove_ events

		#region IDisposable Members

		/// <summary>
		/// Dispose neither takes the monitor nor touches EventSinkHelpers or ConnectionPoint
		/// directly. That work is left to the Finalize method it calls by reflection.
		/// </summary>
		public void Dispose()
		{
			// Reflection finds a non-public instance method named Finalize on the runtime type or
			// a base type, and invokes it now on the calling thread with no arguments.
			GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			// Called after the explicit call so the garbage collector does not run finalization
			// again for this object. If Invoke throws, this line is skipped and the object stays
			// registered for finalization.
			GC.SuppressFinalize(this);
		}
		#endregion
	}

}
