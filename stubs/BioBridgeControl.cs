// Stand-in for the fingerprint terminal SDK's ActiveX control (BioBridgeSDKXClass) and the one
// terminal behind it. There is no COM on these machines, so `new BioBridgeSDKX()` can't create the
// control; this class plays it instead: it checks a connection against the terminal's settings,
// answers the terminal's options, keeps the font, and is its own connection point, on which the
// library's events provider advises its sinks, as on the real control. Raise plays the terminal
// and the window by calling every advised sink.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using BioBridgeSDK;

namespace Stubs {
    public class BioBridgeControl : BioBridgeSDKX, IConnectionPointContainer, IConnectionPoint {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        public string IP { get; set; }
        public int Port { get; set; }
        public int CommKey { get; set; }
        public Dictionary<string, string> Options { get; set; } = new Dictionary<string, string>();

        int? connectedDevNo;
        stdole.IFontDisp font;
        IBioBridgeSDKXEvents_Event events;
        int lastCookie;
        readonly SortedDictionary<int, IBioBridgeSDKXEvents> sinks = new SortedDictionary<int, IBioBridgeSDKXEvents>();

        /// <summary>
        /// In this stub, Model is ignored and nothing goes over the network: the call returns 0
        /// when IP, Port and Password equal this object's properties, else -1. The real control
        /// opens a TCP/IP connection to the terminal at that address.
        /// </summary>
        public int Connect_TCPIP(string Model, int DevNo, string IP, int Port, int Password) {
            if (IP != this.IP || Port != this.Port || Password != CommKey)
                return -1;
            connectedDevNo = DevNo;
            Raise(sink => sink.OnConnected());
            return 0;
        }

        /// <summary>
        /// In this stub, the value comes from the Options dictionary, not from the terminal as in
        /// the real control.
        /// </summary>
        public bool GetSysOptions(int DevNo, string Options, ref string Value) {
            string value;
            if (connectedDevNo != DevNo || !this.Options.TryGetValue(Options, out value))
                return false;
            Value = value;
            return true;
        }

        public int DisConnect() {
            if (connectedDevNo == null)
                return -1;
            connectedDevNo = null;
            Raise(sink => sink.OnDisConnected());
            return 0;
        }

        public stdole.IFontDisp get_Font() { return font; }
        public void let_Font(stdole.IFontDisp Value) { font = Value; }
        public void set_Font(ref stdole.IFontDisp Value) { font = Value; }

        /// The events provider that the runtime would give a caller of the real control: the type
        /// that the ComEventInterfaceAttribute of IBioBridgeSDKXEvents_Event names, made once.
        IBioBridgeSDKXEvents_Event Events {
            get {
                if (events == null) {
                    var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                        typeof(IBioBridgeSDKXEvents_Event), typeof(ComEventInterfaceAttribute));
                    events = (IBioBridgeSDKXEvents_Event)Activator.CreateInstance(attribute.EventProvider, this);
                }
                return events;
            }
        }

        public event IBioBridgeSDKXEvents_OnActivateEventHandler OnActivate {
            add { Events.OnActivate += value; }
            remove { Events.OnActivate -= value; }
        }
        public event IBioBridgeSDKXEvents_OnClickEventHandler OnClick {
            add { Events.OnClick += value; }
            remove { Events.OnClick -= value; }
        }
        public event IBioBridgeSDKXEvents_OnCreateEventHandler OnCreate {
            add { Events.OnCreate += value; }
            remove { Events.OnCreate -= value; }
        }
        public event IBioBridgeSDKXEvents_OnDblClickEventHandler OnDblClick {
            add { Events.OnDblClick += value; }
            remove { Events.OnDblClick -= value; }
        }
        public event IBioBridgeSDKXEvents_OnDestroyEventHandler OnDestroy {
            add { Events.OnDestroy += value; }
            remove { Events.OnDestroy -= value; }
        }
        public event IBioBridgeSDKXEvents_OnDeactivateEventHandler OnDeactivate {
            add { Events.OnDeactivate += value; }
            remove { Events.OnDeactivate -= value; }
        }
        public event IBioBridgeSDKXEvents_OnKeyPressEventHandler OnKeyPress {
            add { Events.OnKeyPress += value; }
            remove { Events.OnKeyPress -= value; }
        }
        public event IBioBridgeSDKXEvents_OnPaintEventHandler OnPaint {
            add { Events.OnPaint += value; }
            remove { Events.OnPaint -= value; }
        }
        public event IBioBridgeSDKXEvents_OnConnectedEventHandler OnConnected {
            add { Events.OnConnected += value; }
            remove { Events.OnConnected -= value; }
        }
        public event IBioBridgeSDKXEvents_OnAttTransactionEventHandler OnAttTransaction {
            add { Events.OnAttTransaction += value; }
            remove { Events.OnAttTransaction -= value; }
        }
        public event IBioBridgeSDKXEvents_OnDisConnectedEventHandler OnDisConnected {
            add { Events.OnDisConnected += value; }
            remove { Events.OnDisConnected -= value; }
        }
        public event IBioBridgeSDKXEvents_OnDoorEventHandler OnDoor {
            add { Events.OnDoor += value; }
            remove { Events.OnDoor -= value; }
        }
        public event IBioBridgeSDKXEvents_OnFingerEventHandler OnFinger {
            add { Events.OnFinger += value; }
            remove { Events.OnFinger -= value; }
        }
        public event IBioBridgeSDKXEvents_OnAlarmEventHandler OnAlarm {
            add { Events.OnAlarm += value; }
            remove { Events.OnAlarm -= value; }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            if (riid != typeof(IBioBridgeSDKXEvents).GUID)
                throw new COMException("No connection point for this interface", CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie) {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (IBioBridgeSDKXEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie) {
            if (!sinks.Remove(dwCookie))
                throw new COMException("No connection for this cookie", CONNECT_E_NOCONNECTION);
        }

        /// Calls `call` on each advised sink, as the control calls its sinks.
        public void Raise(Action<IBioBridgeSDKXEvents> call) {
            foreach (IBioBridgeSDKXEvents sink in new List<IBioBridgeSDKXEvents>(sinks.Values))
                call(sink);
        }

        /// <summary>
        /// In COM these four return an enumerator of connection points, the event interface's IID,
        /// the owning container and an enumerator of connections; in this stub all four throw
        /// NotSupportedException.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }
}
