using System.Runtime.InteropServices;
namespace BioBridgeSDK {
    /// <summary>
    /// COM event sink: the terminal SDK calls these methods and each one forwards to its delegate
    /// field, skipping the call when that field is null, so an event with no handler is dropped.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IBioBridgeSDKXEvents_SinkHelper :
        IBioBridgeSDKXEvents {
        /// <summary>
        /// Starts at zero and is never changed in this class; whatever code subscribes the sink
        /// must store its connection cookie here and use it again to unsubscribe.
        /// </summary>
        public int m_dwCookie;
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
        /// Internal, so only this assembly can create a sink; every handler starts null and nothing
        /// fires until a delegate is assigned.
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
        /// The key code is passed by ref, so a change the handler makes to it is seen by the
        /// caller.
        /// </summary>
        public void OnKeyPress(ref short a) {
            if (m_OnKeyPressDelegate != null)
                m_OnKeyPressDelegate(ref a);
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
        /// The eleven values are handed on in the same order they arrive; changing the order would
        /// give handlers the wrong fields.
        /// </summary>
        public void OnAttTransaction(string a, int b, int c, int d, int e, 
            int f, int g, int h, int i, int j, int k) {
            // Each handler is read from its field twice, once for the null check and once for the
            // call, so clearing it from another thread in between would raise
            // NullReferenceException.
            if (m_OnAttTransactionDelegate != null)
                m_OnAttTransactionDelegate(a, b, c, d, e, f, g, h, i, j, k);
        }
        public void OnDisConnected() {
            if (m_OnDisConnectedDelegate != null)
                m_OnDisConnectedDelegate();
        }
        public void OnDoor(int a) {
            if (m_OnDoorDelegate != null)
                m_OnDoorDelegate(a);
        }
        public void OnFinger() {
            if (m_OnFingerDelegate != null)
                m_OnFingerDelegate();
        }
        public void OnAlarm(int a, int b, int c) {
            if (m_OnAlarmDelegate != null)
                m_OnAlarmDelegate(a, b, c);
        }
    }
}
