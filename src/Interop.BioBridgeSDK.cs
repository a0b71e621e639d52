/*
 * Connects a COM control's event interface to .NET delegates. The sink helper implements that
 * interface and passes each callback to the delegate in its matching field, doing nothing when
 * that field is null. The event provider treats the control as an IConnectionPointContainer.
 * Adding a handler to any event creates a fresh sink holding only that delegate and advises it on
 * a connection point, which is looked up on the first add. Removing a handler finds the first sink
 * whose matching field equals it and unadvises it by that sink's cookie. Every add and remove runs
 * under a lock on the provider.
 */
using System.Runtime.InteropServices;
namespace BioBridgeSDK {
    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM sees this sink only
    /// through the event interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IBioBridgeSDKXEvents_SinkHelper :
        IBioBridgeSDKXEvents {
        /// <summary>
        /// Cookie returned by Advise, which Remove later passes to Unadvise. It stays zero until
        /// Add advises the sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Add sets at most one of these delegate fields per sink and leaves the rest null. A null
        /// field turns the matching callback into a no-op.
        /// </summary>
        public IBioBridgeSDKXEvents_OnActivateEventHandler m_OnActivateDelegate;
        public IBioBridgeSDKXEvents_OnClickEventHandler m_OnClickDelegate;
        public IBioBridgeSDKXEvents_OnCreateEventHandler m_OnCreateDelegate;
        public IBioBridgeSDKXEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        public IBioBridgeSDKXEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        public IBioBridgeSDKXEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        public IBioBridgeSDKXEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        public IBioBridgeSDKXEvents_OnPaintEventHandler m_OnPaintDelegate;
        public IBioBridgeSDKXEvents_OnConnectedEventHandler m_OnConnectedDelegate;
        public IBioBridgeSDKXEvents_OnAttTransactionEventHandler 
            m_OnAttTransactionDelegate;
        public IBioBridgeSDKXEvents_OnDisConnectedEventHandler 
            m_OnDisConnectedDelegate;
        public IBioBridgeSDKXEvents_OnDoorEventHandler m_OnDoorDelegate;
        public IBioBridgeSDKXEvents_OnFingerEventHandler m_OnFingerDelegate;
        public IBioBridgeSDKXEvents_OnAlarmEventHandler m_OnAlarmDelegate;
        /// <summary>
        /// Internal, so sinks are created only within this assembly. Starting every field at zero
        /// or null lets Add fill in exactly one handler.
        /// </summary>
        internal IBioBridgeSDKXEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnActivateDelegate = null;
            m_OnClickDelegate = null;
            m_OnCreateDelegate = null;
            m_OnDblClickDelegate = null;
            m_OnDestroyDelegate = null;
            m_OnDeactivateDelegate = null;
            m_OnKeyPressDelegate = null;
            m_OnPaintDelegate = null;
            m_OnConnectedDelegate = null;
            m_OnAttTransactionDelegate = null;
            m_OnDisConnectedDelegate = null;
            m_OnDoorDelegate = null;
            m_OnFingerDelegate = null;
            m_OnAlarmDelegate = null;
        }
        /// <summary>
        /// The connection point calls every advised sink for each event, so a sink created for a
        /// different event also receives this call and drops it because its field is null.
        /// </summary>
        public void OnActivate() {
            if (m_OnActivateDelegate != null)
                m_OnActivateDelegate();
        }
        public void OnClick() {
            if (m_OnClickDelegate != null)
                m_OnClickDelegate();
        }
        public void OnCreate() {
            if (m_OnCreateDelegate != null)
                m_OnCreateDelegate();
        }
        public void OnDblClick() {
            if (m_OnDblClickDelegate != null)
                m_OnDblClickDelegate();
        }
        public void OnDestroy() {
            if (m_OnDestroyDelegate != null)
                m_OnDestroyDelegate();
        }
        public void OnDeactivate() {
            if (m_OnDeactivateDelegate != null)
                m_OnDeactivateDelegate();
        }
        /// <summary>
        /// Key is passed by reference, so a handler that changes the key code sends the new value
        /// back through this call.
        /// </summary>
        public void OnKeyPress(ref short Key) {
            if (m_OnKeyPressDelegate != null)
                m_OnKeyPressDelegate(ref Key);
        }
        public void OnPaint() {
            if (m_OnPaintDelegate != null)
                m_OnPaintDelegate();
        }
        public void OnConnected() {
            if (m_OnConnectedDelegate != null)
                m_OnConnectedDelegate();
        }
        /// <summary>
        /// Forwards the transaction unchanged, with its timestamp split into separate year, month,
        /// day, hour, minute and second integers.
        /// </summary>
        public void OnAttTransaction(string EnrollNumber, int Valid, int AttSatus, 
            int VerifyMode, int Year, int Month, int Day, int Hour, int Minute, 
            int Second, int WorkCode) {
            if (m_OnAttTransactionDelegate != null)
                m_OnAttTransactionDelegate(EnrollNumber, Valid, AttSatus, VerifyMode, Year, 
                    Month, Day, Hour, Minute, Second, WorkCode);
        }
        public void OnDisConnected() {
            if (m_OnDisConnectedDelegate != null)
                m_OnDisConnectedDelegate();
        }
        public void OnDoor(int EventType) {
            if (m_OnDoorDelegate != null)
                m_OnDoorDelegate(EventType);
        }
        public void OnFinger() {
            if (m_OnFingerDelegate != null)
                m_OnFingerDelegate();
        }
        public void OnAlarm(int AlarmType, int EnrollNo, int Verified) {
            if (m_OnAlarmDelegate != null)
                m_OnAlarmDelegate(AlarmType, EnrollNo, Verified);
        }
    }
    /// <summary>
    /// Event provider that the runtime creates for IBioBridgeSDKXEvents_Event: each handler gets
    /// its own sink, advised on the control's connection point, and its cookie is kept in the sink
    /// so that removing the handler can unadvise it.
    /// </summary>
    internal sealed class IBioBridgeSDKXEvents_EventProvider : IBioBridgeSDKXEvents_Event {
        /// <summary>
        /// Set once in the constructor and used only to find the connection point on the first add.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer 
            m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first Add; its null state is what triggers the one-time lookup.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Created together with the connection point. While it is still null no handler has been
        /// added, and Remove returns at once.
        /// </summary>
        private System.Collections.Generic.List<IBioBridgeSDKXEvents_SinkHelper> 
            m_aEventSinkHelpers;
        /// <summary>
        /// Only casts the control, so no COM calls happen until a handler is added. A control that
        /// lacks IConnectionPointContainer makes this cast throw InvalidCastException.
        /// </summary>
        public IBioBridgeSDKXEvents_EventProvider(object control) {
            m_ConnectionPointContainer = 
                (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)control;
        }
        /// <summary>
        /// Asks the control for its connection point on the first subscription, creates a sink
        /// with only the handler's field set, advises it and keeps the cookie in the sink.
        /// </summary>
        private void Add(System.Action<IBioBridgeSDKXEvents_SinkHelper> setHandler) {
            // Locking on the provider serializes adds and removes, so the lookup runs once and the
            // sink list is never changed by two threads at the same time.
            lock (this) {
                if (m_ConnectionPoint == null) {
                    // The event interface's GUID selects the connection point that carries these
                    // callbacks.
                    System.Guid iid = typeof(IBioBridgeSDKXEvents).GUID;
                    m_ConnectionPointContainer.FindConnectionPoint(ref iid, 
                        out m_ConnectionPoint);
                    m_aEventSinkHelpers = 
                        new System.Collections.Generic.List<IBioBridgeSDKXEvents_SinkHelper>();
                }
                IBioBridgeSDKXEvents_SinkHelper sink = new IBioBridgeSDKXEvents_SinkHelper();
                // The handler field is set before Advise, so the sink is ready if the control
                // calls it as soon as it is advised.
                setHandler(sink);
                // The cookie is written straight into the sink, which keeps each sink paired with
                // its own registration.
                m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                // The sink is recorded only after Advise returns. If Advise throws, the list is
                // left unchanged.
                m_aEventSinkHelpers.Add(sink);
            }
        }
        /// <summary>
        /// Unadvises and drops the sink whose field holds the handler; a handler that was never
        /// added is ignored.
        /// </summary>
        private void Remove(System.Func<IBioBridgeSDKXEvents_SinkHelper, System.Delegate> getHandler, 
            System.Delegate handler) {
            // Uses the same lock as Add, so a removal cannot interleave with the lazy setup or
            // with another change to the list.
            lock (this) {
                if (m_aEventSinkHelpers == null)
                    return;
                foreach (IBioBridgeSDKXEvents_SinkHelper sink in m_aEventSinkHelpers) {
                    // Delegate.Equals compares target and method, so a separately created delegate
                    // for the same method on the same object also matches. Only the first match is
                    // removed: a handler added twice has two sinks and needs two removes.
                    if (getHandler(sink) != null && getHandler(sink).Equals(handler)) {
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        // The list is changed while the loop is still running, but the return
                        // right after it means the enumerator is never advanced again, so the
                        // changed collection is never enumerated further.
                        m_aEventSinkHelpers.Remove(sink);
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Each event's accessors pass a lambda that names that event's sink field, which is all
        /// that differs between them. Add stores the value in a new sink, and Remove uses the
        /// lambda to read the field back for comparison.
        /// </summary>
        public event IBioBridgeSDKXEvents_OnActivateEventHandler OnActivate {
            add { Add(sink => sink.m_OnActivateDelegate = value); }
            remove { Remove(sink => sink.m_OnActivateDelegate, value); }
        }
        public event IBioBridgeSDKXEvents_OnClickEventHandler OnClick {
            add { Add(sink => sink.m_OnClickDelegate = value); }
            remove { Remove(sink => sink.m_OnClickDelegate, value); }
        }
        public event IBioBridgeSDKXEvents_OnCreateEventHandler OnCreate {
            add { Add(sink => sink.m_OnCreateDelegate = value); }
            remove { Remove(sink => sink.m_OnCreateDelegate, value); }
        }
        public event IBioBridgeSDKXEvents_OnDblClickEventHandler OnDblClick {
            add { Add(sink => sink.m_OnDblClickDelegate = value); }
            remove { Remove(sink => sink.m_OnDblClickDelegate, value); }
        }
        public event IBioBridgeSDKXEvents_OnDestroyEventHandler OnDestroy {
            add { Add(sink => sink.m_OnDestroyDelegate = value); }
            remove { Remove(sink => sink.m_OnDestroyDelegate, value); }
        }
        public event IBioBridgeSDKXEvents_OnDeactivateEventHandler OnDeactivate {
            add { Add(sink => sink.m_OnDeactivateDelegate = value); }
            remove { Remove(sink => sink.m_OnDeactivateDelegate, value); }
        }
        public event IBioBridgeSDKXEvents_OnKeyPressEventHandler OnKeyPress {
            add { Add(sink => sink.m_OnKeyPressDelegate = value); }
            remove { Remove(sink => sink.m_OnKeyPressDelegate, value); }
        }
        public event IBioBridgeSDKXEvents_OnPaintEventHandler OnPaint {
            add { Add(sink => sink.m_OnPaintDelegate = value); }
            remove { Remove(sink => sink.m_OnPaintDelegate, value); }
        }
        public event IBioBridgeSDKXEvents_OnConnectedEventHandler OnConnected {
            add { Add(sink => sink.m_OnConnectedDelegate = value); }
            remove { Remove(sink => sink.m_OnConnectedDelegate, value); }
        }
        public event IBioBridgeSDKXEvents_OnAttTransactionEventHandler OnAttTransaction {
            add { Add(sink => sink.m_OnAttTransactionDelegate = value); }
            remove { Remove(sink => sink.m_OnAttTransactionDelegate, value); }
        }
        public event IBioBridgeSDKXEvents_OnDisConnectedEventHandler OnDisConnected {
            add { Add(sink => sink.m_OnDisConnectedDelegate = value); }
            remove { Remove(sink => sink.m_OnDisConnectedDelegate, value); }
        }
        public event IBioBridgeSDKXEvents_OnDoorEventHandler OnDoor {
            add { Add(sink => sink.m_OnDoorDelegate = value); }
            remove { Remove(sink => sink.m_OnDoorDelegate, value); }
        }
        public event IBioBridgeSDKXEvents_OnFingerEventHandler OnFinger {
            add { Add(sink => sink.m_OnFingerDelegate = value); }
            remove { Remove(sink => sink.m_OnFingerDelegate, value); }
        }
        public event IBioBridgeSDKXEvents_OnAlarmEventHandler OnAlarm {
            add { Add(sink => sink.m_OnAlarmDelegate = value); }
            remove { Remove(sink => sink.m_OnAlarmDelegate, value); }
        }
    }
}
