/*
 * Connects .NET handlers to a COM connection point through one add_ and remove_ method pair per
 * event. The object given to the constructor must be an IConnectionPointContainer. The first add
 * of any event calls Init, which asks the container for one connection point and creates the list
 * of SinkHelper objects; both stay until the remove that takes out the last helper releases and
 * clears them, and the next add then starts over. Each add advises a new SinkHelper of its own on
 * that connection point and keeps the returned cookie and the handler on it; each remove finds the
 * first helper whose field for that event equals the handler, unadvises it by its cookie and drops
 * it from the list. Every add and remove locks on the instance itself, so on one provider they run
 * one at a time.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Diagnostics;
using System.Threading;
namespace DoubleAgent.Control
{
    [DebuggerNonUserCode()]
    sealed partial class EventProvider : IEvents2, IDisposable
    {
        /// <summary>
        /// Only keeps the container and makes no COM call, so a container that cannot supply the
        /// requested connection point is found out only when the first handler of any event is
        /// added.
        /// </summary>
        public EventProvider(object container)
        {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer (for a COM object, when it does not answer a query for
            // that interface); a null argument passes the cast and makes the first add fail inside
            // Init instead.
            mConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Set only by the constructor and read only by Init. It is never released here, not even
        /// when the remove that empties the list releases mConnectionPoint.
        /// </summary>
        IConnectionPointContainer mConnectionPointContainer;
        /// <summary>
        /// Holds one SinkHelper per successful add, of any event, in the order of the adds. It is
        /// null before the first add and again after the last remove, and it is created and cleared
        /// together with mConnectionPoint, so the remove methods test this field alone before
        /// calling the connection point.
        /// </summary>
        ArrayList mEventSinkHelpers;
        /// <summary>
        /// Obtained lazily by Init and released when the last sink is removed, through
        /// Marshal.ReleaseComObject if it is a COM object. It is set to null in the same step, so
        /// it is never called through after that release.
        /// </summary>
        IConnectionPoint mConnectionPoint;

        /// <summary>
        /// Called only from the add methods, while they hold the instance lock and only when
        /// mConnectionPoint is null. Because the remove methods clear both fields in the same step
        /// and the list starts out null, replacing mEventSinkHelpers with a new empty list here
        /// drops no registered helper.
        /// </summary>
        void Init()
        {
            // Filled by FindConnectionPoint and copied to the field only after the lookup returns;
            // if the lookup throws, both fields keep their null values and the add that called
            // Init fails with that exception.
            IConnectionPoint connectionPoint = null;

            // The ID of the outgoing interface asked of the container, built from 16 raw bytes;
            // Guid(byte[]) accepts only an array of exactly 16 entries, which this literal has.
            Guid eventsGuid = new Guid(new byte[] { 
                                0x82, 0xe5, 0x47, 0x11, 
                                0x08, 0xa2, 
                                0xde, 0x11, 
                                0xab, 0xf2, 0x00, 0x24, 0x21, 0x11, 0x6f, 0xb2 });
            // The interop signature takes the ID by ref and returns the connection point through
            // an out parameter; a failure HRESULT from the container, such as an unsupported
            // interface ID, comes back as an exception from the interop layer, not as a null
            // result.
            mConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);

            // The field is set before the list, and both assignments happen under the caller's
            // lock, so no other add or remove on this provider can see one set without the other.
            mConnectionPoint = connectionPoint;
            // Starts empty; the calling add method appends its helper right after Advise succeeds,
            // so after the first successful add the list has exactly one entry.
            mEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Registers one ActivateInput handler by advising a new sink object for it alone. Adding
        /// the same handler twice advises two sinks with two cookies, and it then takes two
        /// remove_ActivateInput calls to take both away, because each remove stops at its first
        /// match.
        /// </summary>
        public void add_ActivateInput(ActivateInputEventHandler handler)
        {
            // Entering the monitor of this instance serializes this method with every other add
            // and remove on the same provider, so the Init check, the Advise call and the list
            // update are not interleaved with another thread's; the finally block lets go of the
            // lock even when Init or Advise throws.
            Monitor.Enter(this);
            try
            {
                // A null connection point means no helper is registered, either because nothing
                // has been added yet or because the last remove released it; in both cases Init
                // fetches a fresh one from the container.
                if (mConnectionPoint == null)
                {
                    Init();
                }
                // Each handler gets its own helper, so its cookie names exactly one advise on the
                // connection point and can be unadvised without touching the other registrations.
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                // Advise hands the helper to the connection point as a sink and returns the cookie
                // for that connection. If Advise throws, the helper is never stored in the list,
                // so no remove can later find it, and the exception leaves the method once the
                // finally block has released the lock.
                mConnectionPoint.Advise(sinkHelper, out cookie);

                // The cookie is what the matching remove passes to Unadvise, so it has to live on
                // the same helper that the list keeps.
                sinkHelper.Cookie = cookie;
                // Only this delegate field is assigned here; remove_ActivateInput matches helpers
                // by this field, and the remove methods for the other events each look at their
                // own field instead.
                sinkHelper.ActivateInputDelegate = handler;
                // The helper is appended only after Advise returned a cookie and the handler is in
                // place, so each helper in the list carries a cookie from a successful Advise that
                // no remove has yet undone.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Undoes one earlier add_ActivateInput with an equal handler. A handler that was never
        /// added, a null handler, or a call while no helper is registered changes nothing and
        /// raises no error. Delegate equality is by value, so a new delegate built from the same
        /// method and target matches the stored one.
        /// </summary>
        public void remove_ActivateInput(ActivateInputEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Null whenever the connection point was never fetched or has been released;
                // testing it first keeps the Unadvise call below from running against a null
                // mConnectionPoint.
                if (mEventSinkHelpers != null)
                {
                    // The size before any removal, with helpers of every event counted; a value of
                    // 1 here means the helper about to be removed is the last one of all.
                    int count = mEventSinkHelpers.Count;
                    // The bound is taken once and the list shrinks inside the loop, but the loop
                    // leaves right after that single removal, so no index past the new end is ever
                    // read.
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        // A null field is skipped before Equals is called on it, which also means
                        // a helper that was added with a null handler is never matched here.
                        if (sinkHelper.ActivateInputDelegate != null)
                        {
                            // Delegate.Equals compares the target and the method (and, for
                            // combined delegates, the whole invocation list), so a handler built
                            // again from the same method and object still finds its helper.
                            if (sinkHelper.ActivateInputDelegate.Equals(handler) == true)
                            {
                                // RemoveAt shifts the later helpers down one place and keeps their
                                // order, so the earliest matching registration is always the one
                                // removed first.
                                mEventSinkHelpers.RemoveAt(i);
                                // Ends exactly the connection made for this helper, using the
                                // cookie saved when it was added; other helpers, even ones holding
                                // an equal handler, stay advised.
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // Example: with one Click helper and one ActivateInput helper
                                // registered, removing the ActivateInput handler sees count 2 and
                                // keeps the connection point; the later Click removal sees count 1
                                // and releases it. A match means the list was not empty, so count
                                // is at least 1 here.
                                if (count <= 1)
                                {
                                    // ReleaseComObject throws ArgumentException for an object that
                                    // is not a COM object, so it is called only after IsComObject
                                    // confirms the connection point is one.
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    // Clearing both fields puts the provider back in its starting
                                    // state, so the next add of any event calls Init and asks the
                                    // container for a new connection point.
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                // Leaving after the first match makes one remove undo one add,
                                // even when the same handler was added several times.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                // Runs on every path out of the try block, including when Unadvise or
                // ReleaseComObject throws, so a failed remove never leaves the provider locked.
                Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Registers a DeactivateInput handler the same way add_ActivateInput does, on the same
        /// connection point and in the same list; whichever event is added first is the one that
        /// triggers Init.
        /// </summary>
        public void add_DeactivateInput(DeactivateInputEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // The add methods test the connection point, not the list, before calling Init, so
                // a provider whose last handler of any event was removed fetches a new connection
                // point here.
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                // Each call makes one Advise, so the connection point holds as many sinks from
                // this provider as the list holds helpers.
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.DeactivateInputDelegate = handler;
                // The list grows by one for each successful add of any event; that shared count is
                // what lets the remove methods treat a count of one as the last sink overall.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares only DeactivateInputDelegate, so removing a DeactivateInput handler never
        /// unadvises a helper whose handler is held in another event's field.
        /// </summary>
        public void remove_DeactivateInput(DeactivateInputEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.DeactivateInputDelegate != null)
                        {
                            if (sinkHelper.DeactivateInputDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                // The cookie comes from the helper just taken out of the list, so
                                // the connection ended here is the one that helper's add created.
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // count covers helpers of every event, not only DeactivateInput
                                // ones, so the connection point stays held while any handler of
                                // any event is still registered.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Adds one Click handler as its own advised sink; three Click handlers mean three Advise
        /// calls and three cookies on the same connection point.
        /// </summary>
        public void add_Click(ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    // Init runs here only on the first add after construction or after the list
                    // was emptied; in every other case the existing connection point is reused.
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                // Advise returns the cookie through an out parameter; a failure HRESULT comes back
                // as an exception rather than as a particular cookie value, and the cookie is
                // stored without being checked.
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.ClickDelegate = handler;
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one Click registration per call: the earliest helper in the list whose
        /// ClickDelegate equals the argument.
        /// </summary>
        public void remove_Click(ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    // Example: helpers [Click h, Show g, Click h] give count 3; removing h takes
                    // index 0 and leaves [Show g, Click h], so a second call is needed for the
                    // other Click registration.
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.ClickDelegate != null)
                        {
                            if (sinkHelper.ClickDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // The check uses count, taken before RemoveAt, so a value of 1
                                // means the list has just become empty.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a DblClick handler; like the other add methods it returns only after the sink
        /// is advised and recorded, or throws with the list unchanged.
        /// </summary>
        public void add_DblClick(DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                // The helper passed in is the sink object the connection point keeps and calls; a
                // separate helper per handler is what gives each handler a cookie of its own.
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.DblClickDelegate = handler;
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Takes away one DblClick registration; with no helpers registered at all, the null list
        /// makes it return at once.
        /// </summary>
        public void remove_DblClick(DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        // The cast holds because only the add methods append to this list and each
                        // appends a SinkHelper.
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.DblClickDelegate != null)
                        {
                            if (sinkHelper.DblClickDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                if (count <= 1)
                                {
                                    // Releasing drops the runtime wrapper's reference to the
                                    // connection point; the container kept in
                                    // mConnectionPointContainer is not affected.
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a DragStart handler as one more sink on the shared connection point, fetching
        /// that connection point first if no handler of any event is registered.
        /// </summary>
        public void add_DragStart(DragStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    // After Init returns, mConnectionPoint is set, so the Advise call below has a
                    // connection point to use; if Init throws, nothing below runs and the lock is
                    // still released.
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.DragStartDelegate = handler;
                // After this the DragStart handler can be removed only by a remove_DragStart call
                // with an equal delegate.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first DragStart helper with an equal handler; handlers registered for other
        /// events in the same list are passed over.
        /// </summary>
        public void remove_DragStart(DragStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.DragStartDelegate != null)
                        {
                            // Equality rather than identity: a DragStartEventHandler made again
                            // from the same method and target removes the helper added with the
                            // original one.
                            if (sinkHelper.DragStartDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // With one DragStart helper and nothing else registered, count is
                                // 1, so this removal also releases the connection point.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a DragComplete handler; it shares the instance lock, the connection point and
        /// the helper list with the other add and remove methods.
        /// </summary>
        public void add_DragComplete(DragCompleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                // On success the helper is in the connection point's sink set; the cookie returned
                // is the only value that can end that registration later.
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.DragCompleteDelegate = handler;
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one DragComplete registration; if several equal handlers are registered, the one
        /// added earliest goes first.
        /// </summary>
        public void remove_DragComplete(DragCompleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.DragCompleteDelegate != null)
                        {
                            if (sinkHelper.DragCompleteDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                // The helper's cookie identifies this registration alone, so the
                                // other helpers in the list keep their connections.
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                // Only one helper is removed per call, even if later helpers hold
                                // an equal DragComplete handler.
                                break;
                            }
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
        /// Registers a Show handler with its own sink and cookie; repeated adds stack up as
        /// separate sinks rather than replacing one another.
        /// </summary>
        public void add_Show(ShowEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    // Init also replaces the helper list, which at this point is null, so no
                    // earlier registration is lost.
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.ShowDelegate = handler;
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Show registration, leaving any other Show handlers and all other events'
        /// handlers in place.
        /// </summary>
        public void remove_Show(ShowEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.ShowDelegate != null)
                        {
                            if (sinkHelper.ShowDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // Example: after adding a Show handler and a Hide handler,
                                // removing the Show one sees count 2 and keeps the connection
                                // point; nothing is released until the Hide handler is removed
                                // too.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a Hide handler; the lock is entered before the null check, so two threads
        /// adding handlers at once cannot both call Init.
        /// </summary>
        public void add_Hide(HideEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.HideDelegate = handler;
                // The list is appended to only while the lock is held, so the remove methods never
                // see it change during their loop.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Hide registration; a handler never added, or already removed, leaves the
        /// list, the connection point and the lock state as they were.
        /// </summary>
        public void remove_Hide(HideEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.HideDelegate != null)
                        {
                            if (sinkHelper.HideDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                // The helper has already been taken out of the list here, and only
                                // after that is its cookie handed to Unadvise.
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a RequestStart handler; if this is the first handler of any event, the
        /// connection point is looked up first, so the container's lookup cost is paid on this
        /// call.
        /// </summary>
        public void add_RequestStart(RequestStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                // The handler is held by the helper that sits in the list, so it stays referenced
                // for as long as that helper is registered.
                sinkHelper.RequestStartDelegate = handler;
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one RequestStart registration and, when it was the only helper of any event,
        /// also releases the connection point.
        /// </summary>
        public void remove_RequestStart(RequestStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.RequestStartDelegate != null)
                        {
                            if (sinkHelper.RequestStartDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // Because the count covers all events, the release happens only on
                                // the very last removal, whatever event it belongs to.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a RequestComplete handler; each successful call adds exactly one helper to the
        /// list and one sink to the connection point.
        /// </summary>
        public void add_RequestComplete(RequestCompleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                // The out cookie is assigned by Advise before it returns; the zero written above
                // it is never what gets stored.
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.RequestCompleteDelegate = handler;
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one RequestComplete registration; if none matches, the loop runs to count and
        /// the method returns with nothing changed.
        /// </summary>
        public void remove_RequestComplete(RequestCompleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.RequestCompleteDelegate != null)
                        {
                            if (sinkHelper.RequestCompleteDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    // Nulling the list is what the null check at the top of every
                                    // remove method tests, so after this no remove touches the
                                    // released connection point.
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a Restart handler; the add is complete only when both Advise and the list
        /// append have succeeded.
        /// </summary>
        public void add_Restart(RestartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.RestartDelegate = handler;
                // An added helper stays in the list until a matching remove_Restart takes it out;
                // no other code shown touches the list.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Restart registration, matched by delegate value and searched from the front
        /// of the list.
        /// </summary>
        public void remove_Restart(RestartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.RestartDelegate != null)
                        {
                            if (sinkHelper.RestartDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                if (count <= 1)
                                {
                                    // ReleaseComObject lowers the reference count of the runtime
                                    // callable wrapper; after it, the field is cleared so the
                                    // released wrapper is not used again through this provider.
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a Shutdown handler as an additional sink; it does not check whether an equal
        /// handler is already registered.
        /// </summary>
        public void add_Shutdown(ShutdownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                // A second add of the same Shutdown handler gets a second cookie here, and each
                // cookie is later released by its own remove call.
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.ShutdownDelegate = handler;
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Shutdown registration; two adds of the same handler need two calls before
        /// neither sink remains.
        /// </summary>
        public void remove_Shutdown(ShutdownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.ShutdownDelegate != null)
                        {
                            if (sinkHelper.ShutdownDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                // Stopping here keeps a duplicate registration of the same handler
                                // in place for the next remove call.
                                break;
                            }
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
        /// Registers a Bookmark handler in the shared list, under the same instance lock as every
        /// other add and remove on this provider.
        /// </summary>
        public void add_Bookmark(BookmarkEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                // All events share this one connection point, so every helper in the list is
                // advised on the same object and every cookie belongs to it.
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.BookmarkDelegate = handler;
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Bookmark registration; a call made while the list is null returns without
        /// entering the loop.
        /// </summary>
        public void remove_Bookmark(BookmarkEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.BookmarkDelegate != null)
                        {
                            if (sinkHelper.BookmarkDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // Example: a single Bookmark helper gives count 1, so after its
                                // removal the connection point is released and both fields become
                                // null.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a Command handler; exceptions from Init or Advise pass to the caller after the
        /// lock is released, with no helper added.
        /// </summary>
        public void add_Command(CommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.CommandDelegate = handler;
                // The helper is stored only once every other step succeeded, so a failed add
                // leaves no half-set entry in the list.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Command registration; Unadvise is called only for a helper that was actually
        /// found in the list.
        /// </summary>
        public void remove_Command(CommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.CommandDelegate != null)
                        {
                            if (sinkHelper.CommandDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                // The connection point is still set here, since the release below
                                // happens only after Unadvise returns.
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers an IdleStart handler, creating the connection point and list first if no
        /// handler is registered.
        /// </summary>
        public void add_IdleStart(IdleStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.IdleStartDelegate = handler;
                // From here on the list counts this helper, which keeps the connection point from
                // being released until it is removed as well.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one IdleStart registration; an IdleStartEventHandler with no equal helper in the
        /// list leaves everything unchanged.
        /// </summary>
        public void remove_IdleStart(IdleStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.IdleStartDelegate != null)
                        {
                            if (sinkHelper.IdleStartDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // count here is the total across every event, so removing an
                                // IdleStart handler releases the connection point only if it was
                                // the last helper of any kind.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers an IdleComplete handler; like every add here, it neither returns nor stores
        /// anything that identifies the registration to the caller.
        /// </summary>
        public void add_IdleComplete(IdleCompleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                // The cookie returned here is kept on the helper and is the only key the matching
                // remove uses to end this connection.
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.IdleCompleteDelegate = handler;
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one IdleComplete registration, matched by value against the IdleCompleteDelegate
        /// field only.
        /// </summary>
        public void remove_IdleComplete(IdleCompleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.IdleCompleteDelegate != null)
                        {
                            if (sinkHelper.IdleCompleteDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                // A single call removes a single helper, so the count check above
                                // compares against the size the list had before this call.
                                break;
                            }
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
        /// Registers a Move handler on the shared connection point; the order of adds decides which
        /// equal handler a remove finds first.
        /// </summary>
        public void add_Move(MoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                // If the connection point refuses the sink, Advise throws and the list keeps its
                // earlier contents.
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.MoveDelegate = handler;
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Move registration; with no Move helpers registered it only scans the list.
        /// </summary>
        public void remove_Move(MoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.MoveDelegate != null)
                        {
                            if (sinkHelper.MoveDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                // Unadvise takes the saved cookie, so no search of the connection
                                // point's own sinks is needed.
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a Size handler with its own sink and cookie, sharing the connection point with
        /// all other events.
        /// </summary>
        public void add_Size(SizeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.SizeDelegate = handler;
                // Appending keeps the list in add order, which is the order the remove methods
                // search.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Size registration, searching helpers from the oldest to the newest.
        /// </summary>
        public void remove_Size(SizeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.SizeDelegate != null)
                        {
                            if (sinkHelper.SizeDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // Example: helpers [Size a, Move b]; removing a sees count 2 and
                                // keeps the connection point, leaving [Move b].
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a BalloonShow handler; the first add of any event after the list was emptied
        /// fetches a new connection point through Init.
        /// </summary>
        public void add_BalloonShow(BalloonShowEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.BalloonShowDelegate = handler;
                // The helper joins the one list that all events share, so BalloonShow
                // registrations count toward the release check of every remove method.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one BalloonShow registration, ending its connection by the cookie stored when it
        /// was added.
        /// </summary>
        public void remove_BalloonShow(BalloonShowEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.BalloonShowDelegate != null)
                        {
                            if (sinkHelper.BalloonShowDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                if (count <= 1)
                                {
                                    // Only after this release and the nulling below does the next
                                    // add call Init again.
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a BalloonHide handler; this method never removes or replaces existing helpers.
        /// </summary>
        public void add_BalloonHide(BalloonHideEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.BalloonHideDelegate = handler;
                // One more helper means one more removal is needed before the connection point is
                // released.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one BalloonHide registration; the loop bound uses the count read before any
        /// change to the list.
        /// </summary>
        public void remove_BalloonHide(BalloonHideEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.BalloonHideDelegate != null)
                        {
                            if (sinkHelper.BalloonHideDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // The check is against the count before removal, so after this
                                // block runs the list and connection point are both gone.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a HelpComplete handler, advising a new sink for it on the connection point.
        /// </summary>
        public void add_HelpComplete(HelpCompleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.HelpCompleteDelegate = handler;
                // The add finishes with the helper in the list, where remove_HelpComplete can
                // later find it by an equal delegate.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one HelpComplete registration; helpers of other events in front of it in the
        /// list are skipped because this method compares only HelpCompleteDelegate.
        /// </summary>
        public void remove_HelpComplete(HelpCompleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.HelpCompleteDelegate != null)
                        {
                            if (sinkHelper.HelpCompleteDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // Example: one HelpComplete helper and two Show helpers give count
                                // 3 here, so the connection point is kept.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a ListenStart handler; the lock covers Init, Advise and the append, which all
        /// change or read the shared fields.
        /// </summary>
        public void add_ListenStart(ListenStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.ListenStartDelegate = handler;
                // The list entry ties this handler to its cookie; without it the handler could not
                // be unadvised.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one ListenStart registration; duplicates of the same handler stay registered
        /// until removed one by one.
        /// </summary>
        public void remove_ListenStart(ListenStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.ListenStartDelegate != null)
                        {
                            if (sinkHelper.ListenStartDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                // Leaving at once after a change to the list means the stale bound
                                // is never used against the shorter list.
                                break;
                            }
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
        /// Registers a ListenComplete handler; each call advises a new sink, even for a handler
        /// already registered.
        /// </summary>
        public void add_ListenComplete(ListenCompleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.ListenCompleteDelegate = handler;
                // Appended last, after the cookie and handler are set on the helper.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one ListenComplete registration; a null list at entry means no handler of any
        /// event is registered.
        /// </summary>
        public void remove_ListenComplete(ListenCompleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.ListenCompleteDelegate != null)
                        {
                            if (sinkHelper.ListenCompleteDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                if (count <= 1)
                                {
                                    // The release is done under the instance lock, so no add can
                                    // call Advise on the connection point while it is being
                                    // released.
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a DefaultCharacterChange handler on the same connection point as all other
        /// events.
        /// </summary>
        public void add_DefaultCharacterChange(DefaultCharacterChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.DefaultCharacterChangeDelegate = handler;
                // The list now holds one more helper, which the release check in every remove
                // method counts.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one DefaultCharacterChange registration by delegate value, the earliest match
        /// first.
        /// </summary>
        public void remove_DefaultCharacterChange(DefaultCharacterChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.DefaultCharacterChangeDelegate != null)
                        {
                            if (sinkHelper.DefaultCharacterChangeDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                if (count <= 1)
                                {
                                    // ReleaseComObject is skipped when the connection point is not
                                    // a COM object; the field is cleared either way.
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers an AgentPropertyChange handler; if no handler of any event was registered, the
        /// connection point is fetched first.
        /// </summary>
        public void add_AgentPropertyChange(AgentPropertyChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.AgentPropertyChangeDelegate = handler;
                // The handler stays referenced by the helper in this list until a matching remove
                // takes the helper out.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one AgentPropertyChange registration; with no equal handler registered, the
        /// method returns without any COM call.
        /// </summary>
        public void remove_AgentPropertyChange(AgentPropertyChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.AgentPropertyChangeDelegate != null)
                        {
                            if (sinkHelper.AgentPropertyChangeDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // Example: a single AgentPropertyChange helper gives count 1, so
                                // removing it releases the connection point and the next add of
                                // any event calls Init.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers an ActiveClientChange handler with its own sink, adding one entry to the
        /// shared list.
        /// </summary>
        public void add_ActiveClientChange(ActiveClientChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.ActiveClientChangeDelegate = handler;
                // The helper enters the list only after Advise has succeeded and its fields are
                // set.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one ActiveClientChange registration, found by comparing the
        /// ActiveClientChangeDelegate field of each helper.
        /// </summary>
        public void remove_ActiveClientChange(ActiveClientChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.ActiveClientChangeDelegate != null)
                        {
                            if (sinkHelper.ActiveClientChangeDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // The release condition depends on the total helper count, not on
                                // how many ActiveClientChange handlers there were.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a SpeechStart handler; one sink and one cookie per call, all on the shared
        /// connection point.
        /// </summary>
        public void add_SpeechStart(SpeechStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.SpeechStartDelegate = handler;
                // After this, the list size equals the number of adds of all events minus the
                // removes that found a match.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one SpeechStart registration; the first helper with an equal SpeechStartDelegate
        /// is the one taken out.
        /// </summary>
        public void remove_SpeechStart(SpeechStartEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.SpeechStartDelegate != null)
                        {
                            if (sinkHelper.SpeechStartDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // Example: helpers [SpeechStart a, SpeechEnd b]; removing a gives
                                // count 2 and only b remains advised.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a SpeechEnd handler, creating the connection point and list on first use.
        /// </summary>
        public void add_SpeechEnd(SpeechEndEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.SpeechEndDelegate = handler;
                // Each stored helper holds one cookie; the list is the provider's only record of
                // which connections it has made.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one SpeechEnd registration; nothing happens while no helper is registered.
        /// </summary>
        public void remove_SpeechEnd(SpeechEndEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.SpeechEndDelegate != null)
                        {
                            if (sinkHelper.SpeechEndDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // A removal that empties the list also releases the connection
                                // point, so the provider holds none while no handler is
                                // registered.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Registers a SpeechWord handler; like the other add methods, it serializes on the
        /// instance lock.
        /// </summary>
        public void add_SpeechWord(SpeechWordEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mConnectionPoint == null)
                {
                    Init();
                }
                SinkHelper sinkHelper = new SinkHelper();

                int cookie = 0;
                mConnectionPoint.Advise(sinkHelper, out cookie);

                sinkHelper.Cookie = cookie;
                sinkHelper.SpeechWordDelegate = handler;
                // This appended helper is found later by remove_SpeechWord through its
                // SpeechWordDelegate field.
                mEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one SpeechWord registration by delegate value, unadvising it and releasing the
        /// connection point if it was the last helper.
        /// </summary>
        public void remove_SpeechWord(SpeechWordEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (mEventSinkHelpers != null)
                {
                    int count = mEventSinkHelpers.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        SinkHelper sinkHelper = (SinkHelper)mEventSinkHelpers[i];
                        if (sinkHelper.SpeechWordDelegate != null)
                        {
                            if (sinkHelper.SpeechWordDelegate.Equals(handler) == true)
                            {
                                mEventSinkHelpers.RemoveAt(i);
                                mConnectionPoint.Unadvise(sinkHelper.Cookie);

                                // Example: with only this SpeechWord helper left, count is 1, so
                                // the connection point is released and both fields are set to
                                // null.
                                if (count <= 1)
                                {
                                    if (Marshal.IsComObject(mConnectionPoint)) Marshal.ReleaseComObject(mConnectionPoint);
                                    mConnectionPoint = null;
                                    mEventSinkHelpers = null;
                                }
                                break;
                            }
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
        /// Calls Finalize by reflection, then tells the GC that finalization is no longer needed.
        /// SuppressFinalize comes second, so if the Finalize call throws, the object is still left
        /// for finalization.
        /// </summary>
        public void Dispose()
        {
            // GetMethod looks up a non-public instance method named Finalize on the runtime type,
            // and Invoke calls it with no arguments; an exception thrown inside that method
            // reaches the caller wrapped in a TargetInvocationException.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Nothing records that Dispose has run, so each further call repeats the reflective
            // Finalize call; the suppression only keeps the garbage collector from running the
            // finalizer later.
            GC.SuppressFinalize(this);
        }
    }
}
