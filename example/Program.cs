// A calling program: it holds the control as BioBridgeSDKX, as it would hold the real one, but the
// control and its terminal are the stand-in from stubs/, which also plays the terminal's events.
using System;
using BioBridgeSDK;
using Stubs;

class Program {
    static int Main(string[] args) {
        // IP, Port and CommKey here are what Connect_TCPIP checks against, so the call below
        // returns 0 only when its address, port and key equal them; GetSysOptions can answer only
        // the three keys in Options.
        BioBridgeSDKX sdk = new BioBridgeControl {
            IP = "127.0.0.1", Port = 4370, CommKey = 0,
            Options = { ["SerialNumber"] = "BB0001", ["Firmware"] = "1.2", ["UserCount"] = "25" }
        };
        // With no arguments the defaults match the control's settings; a port or key that is not a
        // whole number makes int.Parse throw FormatException before anything connects.
        string ip = args.Length > 0 ? args[0] : "127.0.0.1";
        int port = args.Length > 1 ? int.Parse(args[1]) : 4370;
        int commKey = args.Length > 2 ? int.Parse(args[2]) : 0;

        // Handlers are attached before Connect_TCPIP because OnConnected is raised inside that
        // call; attached later, Connected would never print.
        sdk.OnConnected += () => Console.WriteLine("Connected");
        sdk.OnAttTransaction += (enrollNumber, valid, status, verifyMode, year, month, day, hour, minute, second, workCode) =>
            Console.WriteLine($"Transaction: enroll {enrollNumber}, valid {valid}, status {status}, verify mode {verifyMode}, " +
                $"{year:D4}-{month:D2}-{day:D2} {hour:D2}:{minute:D2}:{second:D2}, work code {workCode}");
        sdk.OnDoor += eventType => Console.WriteLine($"Door: event {eventType}");
        sdk.OnFinger += () => Console.WriteLine("Finger");
        sdk.OnAlarm += (alarmType, enrollNo, verified) => Console.WriteLine($"Alarm: type {alarmType}, enroll {enrollNo}, verified {verified}");
        sdk.OnKeyPress += (ref short key) => Console.WriteLine($"Key press: {key}");
        sdk.OnDisConnected += () => Console.WriteLine("Disconnected");

        sdk.let_Font(new StdFont { Name = "Tahoma", Size = 9 });
        Console.WriteLine($"Font: {sdk.get_Font().Name} {sdk.get_Font().Size}");

        // GetSysOptions below only answers for the device number given here, so both calls use 1.
        int result = sdk.Connect_TCPIP("", 1, ip, port, commKey);
        Console.WriteLine($"Connect_TCPIP: {result}");
        if (result != 0) {
            Console.WriteLine($"Could not connect to {ip}:{port}");
            return 1;
        }
        for (int i = 3; i < args.Length; i++) {
            string value = "";
            if (sdk.GetSysOptions(1, args[i], ref value))
                Console.WriteLine($"{args[i]} = {value}");
            else
                Console.WriteLine($"The terminal has no option {args[i]}");
        }

        // The cast holds only because sdk was created as BioBridgeControl; Raise is not part of
        // BioBridgeSDKX.
        var terminal = (BioBridgeControl)sdk;
        DateTime now = DateTime.Now;
        terminal.Raise(sink => sink.OnAttTransaction("7", 1, 0, 1, now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, 0));
        terminal.Raise(sink => sink.OnDoor(1));
        terminal.Raise(sink => sink.OnFinger());
        terminal.Raise(sink => sink.OnAlarm(3, 7, 1));
        terminal.Raise(sink => { short key = 13; sink.OnKeyPress(ref key); });

        // DisConnect raises OnDisConnected before it returns, so Disconnected prints ahead of
        // DisConnect: 0.
        Console.WriteLine($"DisConnect: {sdk.DisConnect()}");
        return 0;
    }
}
