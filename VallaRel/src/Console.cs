/*
 * Exposes the process-wide System.Console to late-bound callers. Each property and method forwards
 * straight to the matching static member and converts arguments and results to or from the
 * library's wrapper types. Instances carry no state of their own, so every Console object drives
 * the same console, and all of them share the one static handler map. Object-typed arguments pass
 * through ClrUtils.UnwrapObject before they reach System.Console. CancelKeyPress can be subscribed
 * with a managed delegate through the adapter map, or with a pointer or delegate registered at
 * ClrEventCallbacks. A handler added through the map can only be removed through the map.
 */
using System;
using System.Collections.Generic;
using VallaRel.Common;


namespace VallaRel
{
	public class Console
	{
		/// <summary>
		/// Maps each caller delegate to the System adapter that was subscribed for it. Remove must
		/// unsubscribe that exact adapter instance, because a new lambda built at removal time
		/// would not equal the subscribed one and the -= would do nothing. Keys compare by delegate
		/// equality, so two separate delegates over the same target and method share one entry.
		/// Entries are never removed, so a later Add for the same delegate reuses its adapter.
		/// </summary>
		private static readonly Dictionary<ConsoleCancelEventHandler, System.ConsoleCancelEventHandler> _cancelKeyPressHandlers = new Dictionary<ConsoleCancelEventHandler, System.ConsoleCancelEventHandler>();
		
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsInputRedirected { get { return System.Console.IsInputRedirected; }}
		
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsOutputRedirected { get { return System.Console.IsOutputRedirected; }}
		
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsErrorRedirected { get { return System.Console.IsErrorRedirected; }}
		
		/// <summary>
		/// Reads System.Console.In afresh on every access and casts it to the wrapper reader type,
		/// so the next access reflects a later SetIn.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.IO.TextReader In { get { return (VallaRel.IO.TextReader)System.Console.In; }}
		
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.IO.TextWriter Out { get { return (VallaRel.IO.TextWriter)System.Console.Out; }}
		
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.IO.TextWriter Error { get { return (VallaRel.IO.TextWriter)System.Console.Error; }}
		
		/// <summary>
		/// The setter casts the wrapper encoding back to System.Text.Encoding before assigning it.
		/// The change is process-wide and affects every Console instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Text.Encoding InputEncoding { get { return (VallaRel.Text.Encoding)System.Console.InputEncoding; } set { System.Console.InputEncoding = (System.Text.Encoding)value; } }
		
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Text.Encoding OutputEncoding { get { return (VallaRel.Text.Encoding)System.Console.OutputEncoding; } set { System.Console.OutputEncoding = (System.Text.Encoding)value; } }
		
		[System.Runtime.InteropServices.DispId(8)]
		public System.ConsoleColor BackgroundColor { get { return System.Console.BackgroundColor; } set { System.Console.BackgroundColor = (System.ConsoleColor)value; } }
		
		[System.Runtime.InteropServices.DispId(9)]
		public System.ConsoleColor ForegroundColor { get { return System.Console.ForegroundColor; } set { System.Console.ForegroundColor = (System.ConsoleColor)value; } }
		
		
		/// <summary>
		/// Buffer and window sizes pass through unchanged. System.Console checks the limits, for
		/// example that the window fits inside the buffer, and throws when a value is out of range.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BufferHeight { get { return System.Console.BufferHeight; } set { System.Console.BufferHeight = (int)value; } }
		
		[System.Runtime.InteropServices.DispId(11)]
		public int BufferWidth { get { return System.Console.BufferWidth; } set { System.Console.BufferWidth = (int)value; } }
		
		[System.Runtime.InteropServices.DispId(12)]
		public int WindowHeight { get { return System.Console.WindowHeight; } set { System.Console.WindowHeight = (int)value; } }
		
		[System.Runtime.InteropServices.DispId(13)]
		public int WindowWidth { get { return System.Console.WindowWidth; } set { System.Console.WindowWidth = (int)value; } }
		
		[System.Runtime.InteropServices.DispId(14)]
		public int LargestWindowWidth { get { return System.Console.LargestWindowWidth; }}
		
		[System.Runtime.InteropServices.DispId(15)]
		public int LargestWindowHeight { get { return System.Console.LargestWindowHeight; }}
		
		[System.Runtime.InteropServices.DispId(16)]
		public int WindowLeft { get { return System.Console.WindowLeft; } set { System.Console.WindowLeft = (int)value; } }
		
		[System.Runtime.InteropServices.DispId(17)]
		public int WindowTop { get { return System.Console.WindowTop; } set { System.Console.WindowTop = (int)value; } }
		
		[System.Runtime.InteropServices.DispId(18)]
		public int CursorLeft { get { return System.Console.CursorLeft; } set { System.Console.CursorLeft = (int)value; } }
		
		[System.Runtime.InteropServices.DispId(19)]
		public int CursorTop { get { return System.Console.CursorTop; } set { System.Console.CursorTop = (int)value; } }
		
		
		[System.Runtime.InteropServices.DispId(20)]
		public int CursorSize { get { return System.Console.CursorSize; } set { System.Console.CursorSize = (int)value; } }
		
		[System.Runtime.InteropServices.DispId(21)]
		public bool CursorVisible { get { return System.Console.CursorVisible; } set { System.Console.CursorVisible = (bool)value; } }
		
		[System.Runtime.InteropServices.DispId(22)]
		public string Title { get { return System.Console.Title; } set { System.Console.Title = (string)value; } }
		
		/// <summary>
		/// Reports without blocking whether a key press is waiting, so a caller can poll before
		/// calling ReadKey instead of blocking in it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public bool KeyAvailable { get { return System.Console.KeyAvailable; }}
		
		[System.Runtime.InteropServices.DispId(24)]
		public bool NumberLock { get { return System.Console.NumberLock; }}
		
		[System.Runtime.InteropServices.DispId(25)]
		public bool CapsLock { get { return System.Console.CapsLock; }}

		/// <summary>
		/// When true, Ctrl+C arrives as ordinary input instead of raising CancelKeyPress, so the
		/// handlers added below are not called for it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public bool TreatControlCAsInput { get { return System.Console.TreatControlCAsInput; } set { System.Console.TreatControlCAsInput = (bool)value; } }
		
		[System.Runtime.InteropServices.DispId(27)]
		public void Add_CancelKeyPress(ConsoleCancelEventHandler Event)
		{
			// A null delegate is ignored rather than stored, since it could not serve as a
			// dictionary key.
			if(Event == null) return;
			System.ConsoleCancelEventHandler handler;
			// The lock covers only the lookup and insertion, so two concurrent Adds for the same
			// delegate end up sharing one adapter. The subscription itself happens after the lock
			// is released.
			lock (_cancelKeyPressHandlers)
			{
				if (!_cancelKeyPressHandlers.TryGetValue(Event, out handler))
				{
					// The adapter closes over the caller's delegate and forwards the original
					// sender and System event args to it unchanged.
					handler = new System.ConsoleCancelEventHandler((object sender, System.ConsoleCancelEventArgs e) => { Event.Invoke(sender, e); });
					_cancelKeyPressHandlers[Event] = handler;
				}
			}
			// Runs on every call, even when the adapter already existed. Adding the same delegate
			// twice therefore subscribes it twice, and it fires twice per Ctrl+C until it has been
			// removed twice.
			System.Console.CancelKeyPress += handler;
		}
		
		[System.Runtime.InteropServices.DispId(28)]
		public void Remove_CancelKeyPress(ConsoleCancelEventHandler Event)
		{
			if(Event == null) return;
			System.ConsoleCancelEventHandler handler;
			lock (_cancelKeyPressHandlers)
			{
				// A delegate that was never added through this map is ignored. A found entry stays
				// in the map after the unsubscribe below.
				if (!_cancelKeyPressHandlers.TryGetValue(Event, out handler)) return;
			}
			System.Console.CancelKeyPress -= handler;
		}
		
		/// <summary>
		/// Routes the subscription through ClrEventCallbacks under the event name "CancelKeyPress"
		/// and the System.Console type, passing on the object and function pointers it is given.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public void Add_CancelKeyPress(IntPtr DelphiObject, IntPtr FunctionPointer) { ClrEventCallbacks.Instance.RegisterStaticEventCallBack("CancelKeyPress", typeof(System.Console), DelphiObject, FunctionPointer); }
		/// <summary>
		/// Removal is keyed by the function pointer alone, without the object pointer that was used
		/// when adding.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public void Remove_CancelKeyPress(IntPtr FunctionPointer) { ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("CancelKeyPress", typeof(System.Console), FunctionPointer); }
		
		/// <summary>
		/// Delegate-based counterpart of the pointer pair above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(31)]
		public void Add_CancelKeyPress(IntPtr DelphiObject, Delegate ADelegate) { ClrEventCallbacks.Instance.RegisterStaticEventCallBack("CancelKeyPress", typeof(System.Console), DelphiObject, ADelegate); }
		/// <summary>
		/// As with the pointer form, removal identifies the callback by the delegate only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public void Remove_CancelKeyPress(Delegate ADelegate) { ClrEventCallbacks.Instance.UnRegisterStaticEventCallBack("CancelKeyPress", typeof(System.Console), ADelegate); }
		
		
		[System.Runtime.InteropServices.DispId(33)]
		public void Beep() { System.Console.Beep(); }
		
		/// <summary>
		/// Both values go to System.Console.Beep unchanged, frequency in hertz and duration in
		/// milliseconds. For example, Beep(440, 500) sounds 440 Hz for half a second.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public void Beep(int frequency, int duration) { System.Console.Beep((int)frequency, (int)duration); }
		
		[System.Runtime.InteropServices.DispId(35)]
		public void Clear() { System.Console.Clear(); }
		
		[System.Runtime.InteropServices.DispId(36)]
		public void ResetColor() { System.Console.ResetColor(); }
		
		[System.Runtime.InteropServices.DispId(37)]
		public void MoveBufferArea(int sourceLeft, int sourceTop, int sourceWidth, int sourceHeight, int targetLeft, int targetTop) { System.Console.MoveBufferArea((int)sourceLeft, (int)sourceTop, (int)sourceWidth, (int)sourceHeight, (int)targetLeft, (int)targetTop); }
		
		/// <summary>
		/// Unlike the six-argument overload, which leaves blanks behind, this one fills the vacated
		/// source area with sourceChar drawn in the given foreground and background colors.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public void MoveBufferArea(int sourceLeft, int sourceTop, int sourceWidth, int sourceHeight, int targetLeft, int targetTop, Char sourceChar, System.ConsoleColor sourceForeColor, System.ConsoleColor sourceBackColor) { System.Console.MoveBufferArea((int)sourceLeft, (int)sourceTop, (int)sourceWidth, (int)sourceHeight, (int)targetLeft, (int)targetTop, (char)sourceChar, (System.ConsoleColor)sourceForeColor, (System.ConsoleColor)sourceBackColor); }
		
		[System.Runtime.InteropServices.DispId(39)]
		public void SetBufferSize(int width, int height) { System.Console.SetBufferSize((int)width, (int)height); }
		
		[System.Runtime.InteropServices.DispId(40)]
		public void SetWindowSize(int width, int height) { System.Console.SetWindowSize((int)width, (int)height); }
		
		[System.Runtime.InteropServices.DispId(41)]
		public void SetWindowPosition(int left, int top) { System.Console.SetWindowPosition((int)left, (int)top); }
		
		[System.Runtime.InteropServices.DispId(42)]
		public void SetCursorPosition(int left, int top) { System.Console.SetCursorPosition((int)left, (int)top); }
		
		
		/// <summary>
		/// Blocks until a key is pressed and echoes that key to the console, while ReadKey(true)
		/// below suppresses the echo. The System.ConsoleKeyInfo result is cast to the library's
		/// ConsoleKeyInfo type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public ConsoleKeyInfo ReadKey() { return (ConsoleKeyInfo)System.Console.ReadKey(); }
		
		[System.Runtime.InteropServices.DispId(44)]
		public ConsoleKeyInfo ReadKey(bool intercept) { return (ConsoleKeyInfo)System.Console.ReadKey((bool)intercept); }
		
		
		/// <summary>
		/// Each opened standard stream is cast to the wrapper Stream type. The bufferSize overloads
		/// pass the size on unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public VallaRel.IO.Stream OpenStandardError() { return (VallaRel.IO.Stream)System.Console.OpenStandardError(); }
		
		[System.Runtime.InteropServices.DispId(46)]
		public VallaRel.IO.Stream OpenStandardError(int bufferSize) { return (VallaRel.IO.Stream)System.Console.OpenStandardError((int)bufferSize); }
		
		
		[System.Runtime.InteropServices.DispId(47)]
		public VallaRel.IO.Stream OpenStandardInput() { return (VallaRel.IO.Stream)System.Console.OpenStandardInput(); }
		
		[System.Runtime.InteropServices.DispId(48)]
		public VallaRel.IO.Stream OpenStandardInput(int bufferSize) { return (VallaRel.IO.Stream)System.Console.OpenStandardInput((int)bufferSize); }
		
		
		[System.Runtime.InteropServices.DispId(49)]
		public VallaRel.IO.Stream OpenStandardOutput()  { return (VallaRel.IO.Stream)System.Console.OpenStandardOutput(); }
		
		[System.Runtime.InteropServices.DispId(50)]
		public VallaRel.IO.Stream OpenStandardOutput(int bufferSize) { return (VallaRel.IO.Stream)System.Console.OpenStandardOutput((int)bufferSize); }
		
		/// <summary>
		/// Replaces the process-wide reader, so afterwards every Console instance and the In
		/// property read from newIn.
		/// </summary>
		[System.Runtime.InteropServices.DispId(51)]
		public void SetIn(VallaRel.IO.TextReader newIn) { System.Console.SetIn((System.IO.TextReader)newIn); }
		
		[System.Runtime.InteropServices.DispId(52)]
		public void SetOut(VallaRel.IO.TextWriter newOut) { System.Console.SetOut((System.IO.TextWriter)newOut); }
		
		[System.Runtime.InteropServices.DispId(53)]
		public void SetError(VallaRel.IO.TextWriter newError) { System.Console.SetError((System.IO.TextWriter)newError); }
		
		/// <summary>
		/// Returns the next character code, or -1 once input is exhausted. ReadLine likewise
		/// returns null at the end of input.
		/// </summary>
		[System.Runtime.InteropServices.DispId(54)]
		public int Read() { return System.Console.Read(); }
		
		[System.Runtime.InteropServices.DispId(55)]
		public string ReadLine() { return System.Console.ReadLine(); }
		
		
		[System.Runtime.InteropServices.DispId(56)]
		public void WriteLine() { System.Console.WriteLine(); }
		
		[System.Runtime.InteropServices.DispId(57)]
		public void WriteLine(bool value) { System.Console.WriteLine((bool)value); }
		
		[System.Runtime.InteropServices.DispId(58)]
		public void WriteLine(Char value)  { System.Console.WriteLine((char)value); }
		
		/// <summary>
		/// The CharArray wrapper is cast to char[] before the call. The index and count overload
		/// writes count characters starting at index; for example, index 2 and count 3 on "abcdef"
		/// write "cde".
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void WriteLine(CharArray buffer) { System.Console.WriteLine((char[])buffer); }
		
		[System.Runtime.InteropServices.DispId(60)]
		public void WriteLine(CharArray buffer, int index, int count) { System.Console.WriteLine((char[])buffer, (int)index, (int)count); }
		
		[System.Runtime.InteropServices.DispId(61)]
		public void WriteLine(Decimal value) { System.Console.WriteLine((decimal)value); }
		
		[System.Runtime.InteropServices.DispId(62)]
		public void WriteLine(double value) { System.Console.WriteLine((double)value); }
		
		[System.Runtime.InteropServices.DispId(63)]
		public void WriteLine(float value) { System.Console.WriteLine((float)value); }
		
		[System.Runtime.InteropServices.DispId(64)]
		public void WriteLine(int value) { System.Console.WriteLine((int)value); }
		
		[System.Runtime.InteropServices.DispId(65)]
		public void WriteLine(uint value) { System.Console.WriteLine((uint)value); }
		
		[System.Runtime.InteropServices.DispId(66)]
		public void WriteLine(long value) { System.Console.WriteLine((long)value); }
		
		[System.Runtime.InteropServices.DispId(67)]
		public void WriteLine(ulong value) { System.Console.WriteLine((ulong)value); }
		
		/// <summary>
		/// Object-typed values go through ClrUtils.UnwrapObject first, so System.Console formats
		/// whatever that call returns rather than the argument exactly as passed.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void WriteLine(object value) { System.Console.WriteLine(VallaRel.Common.ClrUtils.UnwrapObject(value)); }
		
		[System.Runtime.InteropServices.DispId(69)]
		public void WriteLine(ClrObject value) { System.Console.WriteLine(VallaRel.Common.ClrUtils.UnwrapObject(value)); }
		
		[System.Runtime.InteropServices.DispId(70)]
		public void WriteLine(string value) { System.Console.WriteLine((string)value); }
		
		/// <summary>
		/// Format placeholders index the arguments in order. For example, WriteLine("{0}+{1}", 2,
		/// 3) prints "2+3" followed by a line break.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public void WriteLine(string format, object arg0) { System.Console.WriteLine(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0)); }
		
		[System.Runtime.InteropServices.DispId(72)]
		public void WriteLine(string format, ClrObject arg0) { System.Console.WriteLine(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0)); }
		
		[System.Runtime.InteropServices.DispId(73)]
		public void WriteLine(string format, object arg0, object arg1) { System.Console.WriteLine(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1)); }
		
		[System.Runtime.InteropServices.DispId(74)]
		public void WriteLine(string format, ClrObject arg0, ClrObject arg1) { System.Console.WriteLine(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1)); }
		
		[System.Runtime.InteropServices.DispId(75)]
		public void WriteLine(string format, object arg0, object arg1, object arg2) { System.Console.WriteLine(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1), VallaRel.Common.ClrUtils.UnwrapObject(arg2)); }
		
		[System.Runtime.InteropServices.DispId(76)]
		public void WriteLine(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2) { System.Console.WriteLine(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1), VallaRel.Common.ClrUtils.UnwrapObject(arg2)); }
		
		/// <summary>
		/// The four-argument overloads pack the unwrapped values into an explicit object array and
		/// call the params-array overload of WriteLine.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]
		public void WriteLine(string format, object arg0, object arg1, object arg2, object arg3) { System.Console.WriteLine(format, new object[]{VallaRel.Common.ClrUtils.UnwrapObject(arg0),VallaRel.Common.ClrUtils.UnwrapObject(arg1),VallaRel.Common.ClrUtils.UnwrapObject(arg2),VallaRel.Common.ClrUtils.UnwrapObject(arg3)}); }
		
		[System.Runtime.InteropServices.DispId(78)]
		public void WriteLine(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2, ClrObject arg3) { System.Console.WriteLine(format, new object[]{VallaRel.Common.ClrUtils.UnwrapObject(arg0),VallaRel.Common.ClrUtils.UnwrapObject(arg1),VallaRel.Common.ClrUtils.UnwrapObject(arg2),VallaRel.Common.ClrUtils.UnwrapObject(arg3)}); }
		
		/// <summary>
		/// The ObjectArray is only cast to object[]. Its elements do not pass through
		/// ClrUtils.UnwrapObject, as individually passed arguments do.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public void WriteLine(string format, ObjectArray arg) { System.Console.WriteLine(format, (object[])arg); }
		
		/// <summary>
		/// Write mirrors the WriteLine overloads above, with the same unwrapping and array packing,
		/// but adds no line break.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public void Write(string format, object arg0) { System.Console.Write(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0)); }
		
		[System.Runtime.InteropServices.DispId(81)]
		public void Write(string format, ClrObject arg0) { System.Console.Write(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0)); }
		
		[System.Runtime.InteropServices.DispId(82)]
		public void Write(string format, object arg0, object arg1) { System.Console.Write(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1)); }
		
		[System.Runtime.InteropServices.DispId(83)]
		public void Write(string format, ClrObject arg0, ClrObject arg1) { System.Console.Write(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1)); }
		
		[System.Runtime.InteropServices.DispId(84)]
		public void Write(string format, object arg0, object arg1, object arg2) { System.Console.Write(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1), VallaRel.Common.ClrUtils.UnwrapObject(arg2)); }
		
		[System.Runtime.InteropServices.DispId(85)]
		public void Write(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2) { System.Console.Write(format, VallaRel.Common.ClrUtils.UnwrapObject(arg0), VallaRel.Common.ClrUtils.UnwrapObject(arg1), VallaRel.Common.ClrUtils.UnwrapObject(arg2)); }
		
		[System.Runtime.InteropServices.DispId(86)]
		public void Write(string format, object arg0, object arg1, object arg2, object arg3) { System.Console.Write(format, new object[]{VallaRel.Common.ClrUtils.UnwrapObject(arg0),VallaRel.Common.ClrUtils.UnwrapObject(arg1),VallaRel.Common.ClrUtils.UnwrapObject(arg2),VallaRel.Common.ClrUtils.UnwrapObject(arg3)}); }
		
		[System.Runtime.InteropServices.DispId(87)]
		public void Write(string format, ClrObject arg0, ClrObject arg1, ClrObject arg2, ClrObject arg3) { System.Console.Write(format, new object[]{VallaRel.Common.ClrUtils.UnwrapObject(arg0),VallaRel.Common.ClrUtils.UnwrapObject(arg1),VallaRel.Common.ClrUtils.UnwrapObject(arg2),VallaRel.Common.ClrUtils.UnwrapObject(arg3)}); }
		
		/// <summary>
		/// As with WriteLine, the elements of the cast array reach System.Console without
		/// unwrapping.
		/// </summary>
		[System.Runtime.InteropServices.DispId(88)]
		public void Write(string format, ObjectArray arg) { System.Console.Write(format, (object[])arg); }
		
		[System.Runtime.InteropServices.DispId(89)]
		public void Write(bool value) { System.Console.Write((bool)value); }
		
		[System.Runtime.InteropServices.DispId(90)]
		public void Write(Char value) { System.Console.Write((char)value); }
		
		[System.Runtime.InteropServices.DispId(91)]
		public void Write(CharArray buffer) { System.Console.Write((char[])buffer); }
		
		[System.Runtime.InteropServices.DispId(92)]
		public void Write(CharArray buffer, int index, int count) { System.Console.Write((char[])buffer, (int)index, (int)count); }
		
		[System.Runtime.InteropServices.DispId(93)]
		public void Write(double value) { System.Console.Write((double)value); }
		
		[System.Runtime.InteropServices.DispId(94)]
		public void Write(Decimal value) { System.Console.Write((decimal)value); }
		
		[System.Runtime.InteropServices.DispId(95)]
		public void Write(float value) { System.Console.Write((float)value); }
		
		[System.Runtime.InteropServices.DispId(96)]
		public void Write(int value) { System.Console.Write((int)value); }
		
		[System.Runtime.InteropServices.DispId(97)]
		public void Write(uint value) { System.Console.Write((uint)value); }
		
		[System.Runtime.InteropServices.DispId(98)]
		public void Write(long value) { System.Console.Write((long)value); }
		
		[System.Runtime.InteropServices.DispId(99)]
		public void Write(ulong value) { System.Console.Write((ulong)value); }
		
		/// <summary>
		/// Applies the same unwrapping as WriteLine(object), with no trailing line break.
		/// </summary>
		[System.Runtime.InteropServices.DispId(100)]
		public void Write(object value) { System.Console.Write(VallaRel.Common.ClrUtils.UnwrapObject(value)); }
		
		[System.Runtime.InteropServices.DispId(101)]
		public void Write(ClrObject value) { System.Console.Write(VallaRel.Common.ClrUtils.UnwrapObject(value)); }
		
		/// <summary>
		/// Writes the string as it is, with no format processing, so braces print literally; for
		/// example, Write("{0}") prints {0}.
		/// </summary>
		[System.Runtime.InteropServices.DispId(102)]
		public void Write(string value) { System.Console.Write((string)value); }
	}
}
