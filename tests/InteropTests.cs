/*
 * Drives the control through the BioBridgeSDKX interface and checks that connection, option reads
 * and terminal and window events reach handlers added with += and removed with -=, with Raise
 * standing in for the terminal. The first four tests each build a fresh control with Terminal(),
 * so no connection or advised sink carries over between them. Two checks read interop metadata by
 * reflection instead: whether GetSysOptions marshals Value back, and whether each class member
 * keeps its interface member's DispId.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using BioBridgeSDK;
using Stubs;
using Xunit;

public class InteropTests {
    /// <summary>
    /// The address, port and key match what ConnectReadOptionDisconnect passes, and Firmware is the
    /// only option the terminal answers.
    /// </summary>
    static BioBridgeSDKX Terminal() {
        return new BioBridgeControl { IP = "127.0.0.1", Port = 4370, CommKey = 0, Options = { ["Firmware"] = "1.2" } };
    }

    [Fact]
    public void ConnectReadOptionDisconnect() {
        BioBridgeSDKX sdk = Terminal();
        var seen = new List<string>();
        sdk.OnConnected += () => seen.Add("connected");
        sdk.OnDisConnected += () => seen.Add("disconnected");

        Assert.Equal(0, sdk.Connect_TCPIP("", 1, "127.0.0.1", 4370, 0));
        string value = "";
        Assert.True(sdk.GetSysOptions(1, "Firmware", ref value));
        Assert.Equal("1.2", value);
        // Parameter index 2 is Value. It must be marked out on both the interface and the class so
        // that the string the control writes comes back to the caller.
        foreach (System.Type control in new[] { typeof(IBioBridgeSDKX), typeof(BioBridgeSDKXClass) })
            Assert.True(control.GetMethod("GetSysOptions").GetParameters()[2].IsOut, control + " must marshal Value back");
        Assert.Equal(0, sdk.DisConnect());
        // This order shows OnConnected fired inside Connect_TCPIP and OnDisConnected inside
        // DisConnect.
        Assert.Equal(new[] { "connected", "disconnected" }, seen);
    }

    [Fact]
    public void AttendanceReachesEachHandlerUntilItIsRemoved() {
        BioBridgeSDKX sdk = Terminal();
        var first = new List<object[]>();
        var second = new List<object[]>();
        IBioBridgeSDKXEvents_OnAttTransactionEventHandler firstHandler = (a, b, c, d, e, f, g, h, i, j, k) => first.Add(new object[] { a, b, c, d, e, f, g, h, i, j, k });
        IBioBridgeSDKXEvents_OnAttTransactionEventHandler secondHandler = (a, b, c, d, e, f, g, h, i, j, k) => second.Add(new object[] { a, b, c, d, e, f, g, h, i, j, k });
        // This removes a handler that was never added, before any other handler exists. It must
        // not throw, and it must not keep the later add from working.
        sdk.OnAttTransaction -= firstHandler;
        sdk.OnAttTransaction += firstHandler;
        sdk.OnAttTransaction += secondHandler;
        var terminal = (BioBridgeControl)sdk;

        terminal.Raise(sink => sink.OnAttTransaction("42", 1, 2, 3, 2026, 12, 13, 8, 30, 15, 4));
        var expected = new object[] { "42", 1, 2, 3, 2026, 12, 13, 8, 30, 15, 4 };
        Assert.Equal(new[] { expected }, first);
        Assert.Equal(new[] { expected }, second);

        // This handler is removed twice. The second removal must be a no-op, so only secondHandler
        // sees the next raise: first keeps one entry and second gains the 43 record.
        sdk.OnAttTransaction -= firstHandler;
        sdk.OnAttTransaction -= firstHandler;
        terminal.Raise(sink => sink.OnAttTransaction("43", 1, 0, 1, 2026, 12, 13, 9, 0, 0, 0));
        Assert.Single(first);
        Assert.Equal(2, second.Count);
        Assert.Equal("43", second[1][0]);
    }

    [Fact]
    public void DoorFingerAlarmReachTheirHandlersAndUnhandledEventsAreDropped() {
        BioBridgeSDKX sdk = Terminal();
        var seen = new List<string>();
        sdk.OnDoor += eventType => seen.Add("door " + eventType);
        sdk.OnFinger += () => seen.Add("finger");
        sdk.OnAlarm += (alarmType, enrollNo, verified) => seen.Add($"alarm {alarmType} {enrollNo} {verified}");
        var terminal = (BioBridgeControl)sdk;

        terminal.Raise(sink => sink.OnDoor(5));
        terminal.Raise(sink => sink.OnFinger());
        terminal.Raise(sink => sink.OnAlarm(3, 7, 1));
        // No OnConnected handler is attached, so this raise must not throw and must add nothing to
        // seen.
        terminal.Raise(sink => sink.OnConnected());
        Assert.Equal(new[] { "door 5", "finger", "alarm 3 7 1" }, seen);
    }

    [Fact]
    public void WindowEventsReachTheirHandlersAndTheControlSeesAChangedKey() {
        BioBridgeSDKX sdk = Terminal();
        var seen = new List<string>();
        sdk.OnActivate += () => seen.Add("activate");
        sdk.OnClick += () => seen.Add("click");
        sdk.OnCreate += () => seen.Add("create");
        sdk.OnDblClick += () => seen.Add("dblclick");
        sdk.OnDestroy += () => seen.Add("destroy");
        sdk.OnDeactivate += () => seen.Add("deactivate");
        sdk.OnPaint += () => seen.Add("paint");
        // The handler overwrites the key with 27. The assertion on pressed checks that a change
        // made through ref reaches the variable the raise passed in.
        sdk.OnKeyPress += (ref short key) => { seen.Add("key " + key); key = 27; };
        var terminal = (BioBridgeControl)sdk;

        terminal.Raise(sink => sink.OnCreate());
        terminal.Raise(sink => sink.OnActivate());
        terminal.Raise(sink => sink.OnPaint());
        terminal.Raise(sink => sink.OnClick());
        terminal.Raise(sink => sink.OnDblClick());
        short pressed = 13;
        terminal.Raise(sink => sink.OnKeyPress(ref pressed));
        terminal.Raise(sink => sink.OnDeactivate());
        terminal.Raise(sink => sink.OnDestroy());
        Assert.Equal(new[] { "create", "activate", "paint", "click", "dblclick", "key 13", "deactivate", "destroy" }, seen);
        Assert.Equal(27, pressed);
    }

    [Fact]
    public void EachMemberOfTheClassHasTheDispIdOfTheInterfaceMember() {
        // For each interface member, the class member with the same name must carry the same
        // DispId. A call dispatched by DispId would otherwise reach a different member.
        foreach (MethodInfo method in typeof(IBioBridgeSDKX).GetMethods()) {
            MethodInfo implementation = typeof(BioBridgeSDKXClass).GetMethod(method.Name);
            Assert.Equal(method.GetCustomAttribute<DispIdAttribute>().Value, implementation.GetCustomAttribute<DispIdAttribute>().Value);
        }
    }
}
