/*
 * Declares, for the .NET COM interop layer, a dispatch-based ActiveX control, so managed code can
 * create it, call it and receive its callbacks without building IDispatch calls by hand. Calls
 * start at IBioBridgeSDKX, which BioBridgeSDKXClass implements as extern stubs that the runtime
 * forwards to the COM object. Callbacks run the other way: the control invokes the IDispatch
 * source interface IBioBridgeSDKXEvents by DispId, and IBioBridgeSDKXEvents_Event exposes the same
 * callbacks as .NET events typed by the delegates further down. BioBridgeSDKX shares
 * IBioBridgeSDKX's GUID and names the coclass, so C# allows `new BioBridgeSDKX()` and creates a
 * BioBridgeSDKXClass behind it.
 */
namespace BioBridgeSDK {
    /// Input interface IBioBridgeSDKXEvents
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("01E56390-D15A-419B-A599-DD89D56F6F7A")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBioBridgeSDKXEvents {
        #region Methods

        /// Method OnActivate
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnActivate();

        /// Method OnClick
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnClick();

        /// Method OnCreate
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnCreate();

        /// Method OnDblClick
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnDblClick();

        /// Method OnDestroy
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnDestroy();

        /// Method OnDeactivate
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnDeactivate();

        /// Method OnKeyPress
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnKeyPress([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);

        /// Method OnPaint
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnPaint();

        /// Method OnConnected
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnConnected();

        /// Method OnAttTransaction
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnAttTransaction([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string EnrollNumber, [System.Runtime.InteropServices.InAttribute()] int Valid, [System.Runtime.InteropServices.InAttribute()] int AttSatus, [System.Runtime.InteropServices.InAttribute()] int VerifyMode, [System.Runtime.InteropServices.InAttribute()] int Year, [System.Runtime.InteropServices.InAttribute()] int Month, [System.Runtime.InteropServices.InAttribute()] int Day, [System.Runtime.InteropServices.InAttribute()] int Hour, [System.Runtime.InteropServices.InAttribute()] int Minute, [System.Runtime.InteropServices.InAttribute()] int Second, [System.Runtime.InteropServices.InAttribute()] int WorkCode);

        /// Method OnDisConnected
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnDisConnected();

        /// Method OnDoor
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnDoor([System.Runtime.InteropServices.InAttribute()] int EventType);

        /// Method OnFinger
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnFinger();

        /// Method OnAlarm
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnAlarm([System.Runtime.InteropServices.InAttribute()] int AlarmType, [System.Runtime.InteropServices.InAttribute()] int EnrollNo, [System.Runtime.InteropServices.InAttribute()] int Verified);

        #endregion
    }
    
    /// Interface IBioBridgeSDKX
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("C1340A2B-A7BD-4DE3-B271-86EF3EC9C441")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IBioBridgeSDKX {
        #region Methods

        /// <summary>
        /// DispId -512 is the standard OLE font property identifier, so this getter and the two
        /// setters below are one dispatch property reached with different invoke kinds. The
        /// interface has no InterfaceType attribute, so the runtime treats it as dual and binds
        /// through the vtable. Members must therefore stay in their declared order. Moving or
        /// dropping even these font accessors would shift every later slot, and Connect_TCPIP and
        /// the rest would then call the wrong COM method. SpecialName marks them as property
        /// accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IFontDisp")]
        stdole.IFontDisp get_Font();

        /// <summary>
        /// let_Font is the by-value property put: the font interface pointer itself is passed as an
        /// ordinary argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.Runtime.CompilerServices.SpecialName]
        void let_Font([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

        /// <summary>
        /// set_Font is the by-reference property put (propputref), which is why Value is a ref
        /// parameter. Keeping both put forms lets clients that assign by reference and clients that
        /// assign by value reach the same DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-512)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_Font([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

        /// Method Connect_TCPIP
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        int Connect_TCPIP([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Model, [System.Runtime.InteropServices.InAttribute()] int DevNo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IP, [System.Runtime.InteropServices.InAttribute()] int Port, [System.Runtime.InteropServices.InAttribute()] int Password);

        /// Method GetSysOptions
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        bool GetSysOptions([System.Runtime.InteropServices.InAttribute()] int DevNo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Options, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Value);

        /// Method DisConnect
        [System.Runtime.InteropServices.DispIdAttribute(219)]
        int DisConnect();

        #endregion
    }
    
    /// CoClass interface BioBridgeSDKX
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("C1340A2B-A7BD-4DE3-B271-86EF3EC9C441")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(BioBridgeSDKXClass))]
    public interface BioBridgeSDKX : IBioBridgeSDKX, IBioBridgeSDKXEvents_Event {
    }
    
    /// Event interface IBioBridgeSDKXEvents_Event
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(IBioBridgeSDKXEvents), typeof(IBioBridgeSDKXEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IBioBridgeSDKXEvents_Event {
        #region Events

        /// Event OnActivate
        event IBioBridgeSDKXEvents_OnActivateEventHandler OnActivate;

        /// Event OnClick
        event IBioBridgeSDKXEvents_OnClickEventHandler OnClick;

        /// Event OnCreate
        event IBioBridgeSDKXEvents_OnCreateEventHandler OnCreate;

        /// Event OnDblClick
        event IBioBridgeSDKXEvents_OnDblClickEventHandler OnDblClick;

        /// Event OnDestroy
        event IBioBridgeSDKXEvents_OnDestroyEventHandler OnDestroy;

        /// Event OnDeactivate
        event IBioBridgeSDKXEvents_OnDeactivateEventHandler OnDeactivate;

        /// Event OnKeyPress
        event IBioBridgeSDKXEvents_OnKeyPressEventHandler OnKeyPress;

        /// Event OnPaint
        event IBioBridgeSDKXEvents_OnPaintEventHandler OnPaint;

        /// Event OnConnected
        event IBioBridgeSDKXEvents_OnConnectedEventHandler OnConnected;

        /// Event OnAttTransaction
        event IBioBridgeSDKXEvents_OnAttTransactionEventHandler OnAttTransaction;

        /// Event OnDisConnected
        event IBioBridgeSDKXEvents_OnDisConnectedEventHandler OnDisConnected;

        /// Event OnDoor
        event IBioBridgeSDKXEvents_OnDoorEventHandler OnDoor;

        /// Event OnFinger
        event IBioBridgeSDKXEvents_OnFingerEventHandler OnFinger;

        /// Event OnAlarm
        event IBioBridgeSDKXEvents_OnAlarmEventHandler OnAlarm;

        #endregion
    }
    
    /// CoClass BioBridgeSDKXClass
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("17972781-9772-44F7-9255-E1E70418DA5C")]
    [System.Runtime.InteropServices.ComSourceInterfaces("BioBridgeSDK.IBioBridgeSDKXEvents\0\0")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class BioBridgeSDKXClass : IBioBridgeSDKX, BioBridgeSDKX, IBioBridgeSDKXEvents_Event {

        /// <summary>
        /// Every member below is an extern InternalCall stub with no managed body. The runtime
        /// forwards each call to the COM object behind this instance, which is created through
        /// CoCreateInstance with the CLSID in the class's Guid attribute. These signatures and
        /// DispIds must stay identical to IBioBridgeSDKX, because the class implements that
        /// interface through them. ComSourceInterfaces names the event interface by its full
        /// managed name in a null-separated list ending in a double null. Renaming the namespace or
        /// IBioBridgeSDKXEvents therefore means editing that string as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [return: System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern stdole.IFontDisp get_Font();

        /// <summary>
        /// By-value font put, matching let_Font on IBioBridgeSDKX. FCanCreate and FControl on the
        /// class mark it as a creatable control, so the font here is the control's own display
        /// font.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void let_Font([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

        /// <summary>
        /// By-reference font put, matching set_Font on the interface. Only In is given on the ref
        /// parameter, so any change the control makes to the reference is not copied back into the
        /// caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-512)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_Font([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

        /// <summary>
        /// Both strings travel as BSTRs: a null string arrives as a null BSTR, and an empty string
        /// arrives as a zero-length one. PreserveSig is not set, so a failing HRESULT from the
        /// control is thrown as a COMException. The int is only the method's logical return value,
        /// and the caller has to interpret it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(217)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Connect_TCPIP([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Model, [System.Runtime.InteropServices.In()] int DevNo, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IP, [System.Runtime.InteropServices.In()] int Port, [System.Runtime.InteropServices.In()] int Password);

        /// <summary>
        /// Value is a ref BSTR marked In and Out. Its current string is sent to the control, and
        /// whatever string the control leaves there replaces the caller's variable after the call.
        /// The variable can therefore change whether the bool comes back true or false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(218)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetSysOptions([System.Runtime.InteropServices.In()] int DevNo, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Options, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Value);

        /// <summary>
        /// Unlike the two calls above, DisConnect takes no device number. As with them, a failing
        /// HRESULT surfaces as a COMException, and the int result is left for the caller to
        /// interpret.
        /// </summary>
        [System.Runtime.InteropServices.DispId(219)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int DisConnect();

        /// Event OnActivate
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IBioBridgeSDKXEvents_OnActivateEventHandler OnActivate;

        /// Event OnClick
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IBioBridgeSDKXEvents_OnClickEventHandler OnClick;

        /// Event OnCreate
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IBioBridgeSDKXEvents_OnCreateEventHandler OnCreate;

        /// Event OnDblClick
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IBioBridgeSDKXEvents_OnDblClickEventHandler OnDblClick;

        /// Event OnDestroy
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IBioBridgeSDKXEvents_OnDestroyEventHandler OnDestroy;

        /// Event OnDeactivate
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IBioBridgeSDKXEvents_OnDeactivateEventHandler OnDeactivate;

        /// Event OnKeyPress
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IBioBridgeSDKXEvents_OnKeyPressEventHandler OnKeyPress;

        /// Event OnPaint
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IBioBridgeSDKXEvents_OnPaintEventHandler OnPaint;

        /// Event OnConnected
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IBioBridgeSDKXEvents_OnConnectedEventHandler OnConnected;

        /// Event OnAttTransaction
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IBioBridgeSDKXEvents_OnAttTransactionEventHandler OnAttTransaction;

        /// Event OnDisConnected
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IBioBridgeSDKXEvents_OnDisConnectedEventHandler OnDisConnected;

        /// Event OnDoor
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IBioBridgeSDKXEvents_OnDoorEventHandler OnDoor;

        /// Event OnFinger
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IBioBridgeSDKXEvents_OnFingerEventHandler OnFinger;

        /// Event OnAlarm
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event IBioBridgeSDKXEvents_OnAlarmEventHandler OnAlarm;
    }

    /// <summary>
    /// These delegates are ComVisible(false) because only managed subscribers use them. Each
    /// parameter list, marshaling attributes included, mirrors the like-named method on
    /// IBioBridgeSDKXEvents, so the arguments the control sends map one-to-one onto handler
    /// parameters. OnActivate carries no data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBioBridgeSDKXEvents_OnActivateEventHandler();

    /// <summary>
    /// OnClick has no parameters, matching DispId 202 on the source interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBioBridgeSDKXEvents_OnClickEventHandler();

    /// <summary>
    /// Like every parameterless handler here, OnCreate has no sender argument. A subscriber that
    /// listens to several control instances can tell them apart only by capturing the instance when
    /// it subscribes.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBioBridgeSDKXEvents_OnCreateEventHandler();

    /// <summary>
    /// OnDblClick mirrors DispId 204 and carries no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBioBridgeSDKXEvents_OnDblClickEventHandler();

    /// <summary>
    /// OnDestroy mirrors DispId 205 and carries no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBioBridgeSDKXEvents_OnDestroyEventHandler();

    /// <summary>
    /// OnDeactivate mirrors DispId 206 and carries no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBioBridgeSDKXEvents_OnDeactivateEventHandler();

    /// <summary>
    /// Key is a ref short marked In and Out. A handler can read the key code and assign a new one,
    /// and the assigned value is marshaled back to the caller of the event when the handler
    /// returns. Being 16-bit, it holds values from -32768 to 32767.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBioBridgeSDKXEvents_OnKeyPressEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref short Key);

    /// <summary>
    /// OnPaint mirrors DispId 208 and carries no arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBioBridgeSDKXEvents_OnPaintEventHandler();

    /// <summary>
    /// OnConnected passes neither the DevNo nor the IP given to Connect_TCPIP. A caller tracking
    /// several connections must therefore correlate by the instance it subscribed on.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBioBridgeSDKXEvents_OnConnectedEventHandler();

    /// <summary>
    /// The timestamp arrives as six separate ints rather than one date value. For example, new
    /// DateTime(Year, Month, Day, Hour, Minute, Second) throws ArgumentOutOfRangeException when any
    /// field is out of range, such as Month 0 or Second 60, so a handler that must not throw should
    /// check the fields first. AttSatus, VerifyMode and WorkCode arrive as raw ints with no enum
    /// attached.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBioBridgeSDKXEvents_OnAttTransactionEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string EnrollNumber, [System.Runtime.InteropServices.InAttribute()] int Valid, [System.Runtime.InteropServices.InAttribute()] int AttSatus, [System.Runtime.InteropServices.InAttribute()] int VerifyMode, [System.Runtime.InteropServices.InAttribute()] int Year, [System.Runtime.InteropServices.InAttribute()] int Month, [System.Runtime.InteropServices.InAttribute()] int Day, [System.Runtime.InteropServices.InAttribute()] int Hour, [System.Runtime.InteropServices.InAttribute()] int Minute, [System.Runtime.InteropServices.InAttribute()] int Second, [System.Runtime.InteropServices.InAttribute()] int WorkCode);

    /// <summary>
    /// OnDisConnected carries no arguments, so it does not say which connection or device number
    /// ended.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBioBridgeSDKXEvents_OnDisConnectedEventHandler();

    /// <summary>
    /// EventType arrives as a plain int with no enum attached, so handlers compare raw numbers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBioBridgeSDKXEvents_OnDoorEventHandler([System.Runtime.InteropServices.InAttribute()] int EventType);

    /// <summary>
    /// OnFinger carries no data; the handler learns only that the callback fired.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBioBridgeSDKXEvents_OnFingerEventHandler();

    /// <summary>
    /// EnrollNo is an int here, while OnAttTransaction delivers EnrollNumber as a string. Code that
    /// joins the two must convert one form, and leading zeros cannot survive as an int, so "007"
    /// and "7" both become 7. Verified is an int, not a bool.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBioBridgeSDKXEvents_OnAlarmEventHandler([System.Runtime.InteropServices.InAttribute()] int AlarmType, [System.Runtime.InteropServices.InAttribute()] int EnrollNo, [System.Runtime.InteropServices.InAttribute()] int Verified);
    
    /// Enumeration TxPrintScale
    [System.Runtime.InteropServices.GuidAttribute("6E6C759C-7A42-4826-B2E2-4B76F46A11A6")]
    public enum TxPrintScale {
        /// <summary>
        /// poNone is 0, which is also the default of any TxPrintScale field or variable left unset.
        /// An unassigned value therefore reads as poNone.
        /// </summary>
        poNone = 0,
        /// <summary>
        /// Values are written out explicitly, so reordering or inserting members does not change
        /// numbers already in use.
        /// </summary>
        poProportional = 1,
        poPrintToFit = 2,
    }
    
    /// Enumeration TxActiveFormBorderStyle
    [System.Runtime.InteropServices.GuidAttribute("BD8609FC-CA72-4A59-9146-807B31F63C16")]
    public enum TxActiveFormBorderStyle {
        /// <summary>
        /// The four border styles run from 0 to 3 in sequence. A cast such as
        /// (TxActiveFormBorderStyle)4 still compiles and yields an unnamed value, so a switch over
        /// this enum needs a default branch.
        /// </summary>
        afbNone = 0,
        afbSingle = 1,
        afbSunken = 2,
        /// <summary>
        /// afbRaised is the highest defined value, 3.
        /// </summary>
        afbRaised = 3,
    }
    
    /// Enumeration TxMouseButton
    [System.Runtime.InteropServices.GuidAttribute("0BDECBBB-0C73-4F31-8CCD-C2706AC71D9A")]
    public enum TxMouseButton {
        /// <summary>
        /// mbLeft is 0, the default value of any TxMouseButton, so an uninitialized button reads as
        /// mbLeft rather than as "no button".
        /// </summary>
        mbLeft = 0,
        mbRight = 1,
        /// <summary>
        /// mbMiddle is 2. Values 0 to 2 are named, and any other integer cast to this enum stays
        /// unnamed.
        /// </summary>
        mbMiddle = 2,
    }
}
