/*
 * Wraps one System.IO.Ports.SerialPort in a VallaRel class whose public members carry explicit
 * dispatch ids, so callers outside the CLR can configure, open, read, write and close a port.
 * Properties and methods forward to the inner port, converting arguments and results between
 * VallaRel types and CLR types through casts and ClrUtils. Each event can be subscribed in three
 * ways: a typed handler adapted by a lambda and tracked through ClrEventCallbacks, a DelphiObject
 * with a function pointer, or a DelphiObject with a Delegate. Implicit operators turn raw ports
 * and ClrObject values into wrappers and back, mapping null to null. The last members hand out the
 * inner port as a pointer, a ClrObject or a plain object.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using System.Data.Common;
using System.Data.SqlClient;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Runtime;
using VallaRel.Runtime.Remoting;
using VallaRel.Text;
using Variant = System.Object;

namespace VallaRel.IO.Ports
{
	/// <summary>
	/// Dispatch ids run upward from 0, one per member. Each Add_/Remove_ overload has its own id,
	/// so overloads that share a name stay distinct to late-bound callers, and a new member needs
	/// an unused id. The #region lines between attributes and members are preprocessor directives
	/// and don't change which member an attribute applies to.
	/// </summary>
	public class SerialPort : IClrObject
	{
		/// <summary>
		/// The wrapped port. Nothing here checks it for null, so member access through it throws
		/// NullReferenceException if null was passed to the first constructor.
		/// </summary>
		private System.IO.Ports.SerialPort _SerialPort;

		/// <summary>
		/// Adopts an existing port as is, sharing it with any other holder; the implicit operators
		/// and the Component constructor both route through here.
		/// </summary>
		public SerialPort(System.IO.Ports.SerialPort serialPort)
		{
			this._SerialPort = serialPort;
		}
		/// <summary>
		/// The VallaRel container is unwrapped to the CLR IContainer first, so the new port is
		/// registered with that CLR container rather than with a wrapper.
		/// </summary>
		public SerialPort(VallaRel.ComponentModel.IContainer container)
		{
			this._SerialPort = new System.IO.Ports.SerialPort(ClrUtils.UnWrap<System.ComponentModel.IContainer>(container));
		}
		public SerialPort() 
		{
			this._SerialPort = new System.IO.Ports.SerialPort();
		}
		/// <summary>
		/// These overloads pass their arguments straight to the matching CLR constructor, so
		/// invalid values are rejected there, not here.
		/// </summary>
		public SerialPort(string portName)
		{
			this._SerialPort = new System.IO.Ports.SerialPort(portName);
		}
		public SerialPort(string portName, int baudRate)
		{
			this._SerialPort = new System.IO.Ports.SerialPort(portName, baudRate);
		}
		public SerialPort(string portName, int baudRate, System.IO.Ports.Parity parity)
		{
			this._SerialPort = new System.IO.Ports.SerialPort(portName, baudRate, parity);
		}
		public SerialPort(string portName, int baudRate, System.IO.Ports.Parity parity, int dataBits)
		{
			this._SerialPort = new System.IO.Ports.SerialPort(portName, baudRate, parity, dataBits);
		}
		public SerialPort(string portName, int baudRate, System.IO.Ports.Parity parity, int dataBits, System.IO.Ports.StopBits stopBits)
		{
			this._SerialPort = new System.IO.Ports.SerialPort(portName, baudRate, parity, dataBits, stopBits);
		}
		/// <summary>
		/// Reuses a port already wrapped as a VallaRel Component: UnWrap extracts it as a
		/// System.IO.Ports.SerialPort and the first constructor adopts it, so both wrappers drive
		/// the same port.
		/// </summary>
		public SerialPort(VallaRel.ComponentModel.Component component)
			: this(ClrUtils.UnWrap<System.IO.Ports.SerialPort>(component)) 
		{}
		/// <summary>
		/// Each conversion creates a new wrapper, so two conversions of the same port give
		/// different objects and == between them is false.
		/// </summary>
		public static implicit operator SerialPort(System.IO.Ports.SerialPort serialPort)
		{
			return serialPort == null ? null : new SerialPort(serialPort);
		}
		/// <summary>
		/// Returns the inner port itself, not a copy, so changes made through either side are seen
		/// by both.
		/// </summary>
		public static implicit operator System.IO.Ports.SerialPort(SerialPort serialPort)
		{
			return serialPort == null ? null : serialPort._SerialPort;
		}
		/// <summary>
		/// The object held by the ClrObject is cast to System.IO.Ports.SerialPort; if it holds any
		/// other type, the cast throws InvalidCastException.
		/// </summary>
		public static implicit operator SerialPort(ClrObject rObject)
		{
			return rObject == null ? null : new SerialPort((System.IO.Ports.SerialPort)ClrUtils.UnwrapObject(rObject));
		}
		/// <summary>
		/// The resulting ClrObject refers to the inner CLR port, not to this wrapper.
		/// </summary>
		public static implicit operator ClrObject(SerialPort serialPort)
		{
			return serialPort == null ? null : ClrUtils.AsClrObject(serialPort._SerialPort);
		}
		[DispId(0)]
		#region
		public VallaRel.IO.Stream BaseStream 
		{
			// The CLR property throws InvalidOperationException while the port is closed, so read
			// this only after Open.
			get { return (VallaRel.IO.Stream)this._SerialPort.BaseStream; }
		}
		#endregion
		[DispId(1)]
		#region
		public int BaudRate 
		{
			get { return this._SerialPort.BaudRate; }
			set { this._SerialPort.BaudRate = value; }
		}
		#endregion
		[DispId(2)]
		#region
		public bool BreakState 
		{
			get { return this._SerialPort.BreakState; }
			set { this._SerialPort.BreakState = value; }
		}
		#endregion
		[DispId(3)]
		#region
		public int BytesToWrite 
		{
			get { return this._SerialPort.BytesToWrite; }
		}
		#endregion
		[DispId(4)]
		#region
		public int BytesToRead 
		{
			get { return this._SerialPort.BytesToRead; }
		}
		#endregion
		[DispId(5)]
		#region
		public bool CDHolding 
		{
			get { return this._SerialPort.CDHolding; }
		}
		#endregion
		[DispId(6)]
		#region
		public bool CtsHolding 
		{
			get { return this._SerialPort.CtsHolding; }
		}
		#endregion
		[DispId(7)]
		#region
		public int DataBits 
		{
			get { return this._SerialPort.DataBits; }
			set { this._SerialPort.DataBits = value; }
		}
		#endregion
		[DispId(8)]
		#region
		public bool DiscardNull 
		{
			get { return this._SerialPort.DiscardNull; }
			set { this._SerialPort.DiscardNull = value; }
		}
		#endregion
		[DispId(9)]
		#region
		public bool DsrHolding 
		{
			get { return this._SerialPort.DsrHolding; }
		}
		#endregion
		[DispId(10)]
		#region
		public bool DtrEnable 
		{
			get { return this._SerialPort.DtrEnable; }
			set { this._SerialPort.DtrEnable = value; }
		}
		#endregion
		[DispId(11)]
		#region
		public VallaRel.Text.Encoding Encoding 
		{
			// Both directions rely on explicit conversions between VallaRel.Text.Encoding and
			// System.Text.Encoding; the CLR setter rejects a null encoding.
			get { return (VallaRel.Text.Encoding)this._SerialPort.Encoding; }
			set { this._SerialPort.Encoding = (System.Text.Encoding)value; }
		}
		#endregion
		[DispId(12)]
		#region
		public System.IO.Ports.Handshake Handshake 
		{
			get { return this._SerialPort.Handshake; }
			set { this._SerialPort.Handshake = value; }
		}
		#endregion
		[DispId(13)]
		#region
		public bool IsOpen 
		{
			get { return this._SerialPort.IsOpen; }
		}
		#endregion
		[DispId(14)]
		#region
		public string NewLine 
		{
			get { return this._SerialPort.NewLine; }
			set { this._SerialPort.NewLine = value; }
		}
		#endregion
		[DispId(15)]
		#region
		public System.IO.Ports.Parity Parity 
		{
			get { return this._SerialPort.Parity; }
			set { this._SerialPort.Parity = value; }
		}
		#endregion
		[DispId(16)]
		#region
		public byte ParityReplace 
		{
			get { return this._SerialPort.ParityReplace; }
			set { this._SerialPort.ParityReplace = value; }
		}
		#endregion
		[DispId(17)]
		#region
		public string PortName 
		{
			get { return this._SerialPort.PortName; }
			set { this._SerialPort.PortName = value; }
		}
		#endregion
		[DispId(18)]
		#region
		public int ReadBufferSize 
		{
			get { return this._SerialPort.ReadBufferSize; }
			set { this._SerialPort.ReadBufferSize = value; }
		}
		#endregion
		[DispId(19)]
		#region
		public int ReadTimeout 
		{
			get { return this._SerialPort.ReadTimeout; }
			set { this._SerialPort.ReadTimeout = value; }
		}
		#endregion
		[DispId(20)]
		#region
		public int ReceivedBytesThreshold 
		{
			get { return this._SerialPort.ReceivedBytesThreshold; }
			set { this._SerialPort.ReceivedBytesThreshold = value; }
		}
		#endregion
		[DispId(21)]
		#region
		public bool RtsEnable 
		{
			get { return this._SerialPort.RtsEnable; }
			set { this._SerialPort.RtsEnable = value; }
		}
		#endregion
		[DispId(22)]
		#region
		public System.IO.Ports.StopBits StopBits 
		{
			get { return this._SerialPort.StopBits; }
			set { this._SerialPort.StopBits = value; }
		}
		#endregion
		[DispId(23)]
		#region
		public int WriteBufferSize 
		{
			get { return this._SerialPort.WriteBufferSize; }
			set { this._SerialPort.WriteBufferSize = value; }
		}
		#endregion
		[DispId(24)]
		#region
		public int WriteTimeout 
		{
			get { return this._SerialPort.WriteTimeout; }
			set { this._SerialPort.WriteTimeout = value; }
		}
		#endregion
		[DispId(25)]
		#region
		public VallaRel.ComponentModel.ISite Site 
		{
			// The getter wraps the CLR ISite on every read, and the setter unwraps the VallaRel
			// ISite before assigning it, so the port only ever holds a CLR site.
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.ISite>(this._SerialPort.Site); }
			set { this._SerialPort.Site = ClrUtils.UnWrap<System.ComponentModel.ISite>(value); }
		}
		#endregion
		[DispId(26)]
		#region
		public VallaRel.ComponentModel.IContainer Container 
		{
			get { return ClrUtils.Wrap<VallaRel.ComponentModel.IContainer>(this._SerialPort.Container); }
		}
		#endregion
		[DispId(27)]
		public void Add_ErrorReceived(SerialErrorReceivedEventHandler Event)
		{
			// A null handler is ignored. Otherwise a lambda casts each CLR event args object to
			// the SerialErrorReceivedEventArgs type the caller's handler takes. KeepHandler
			// receives the event name, the inner port, the handler and that lambda, and the
			// delegate it returns is the one subscribed.
			if (Event != null)
				this._SerialPort.ErrorReceived += ClrEventCallbacks.Instance.KeepHandler<System.IO.Ports.SerialErrorReceivedEventHandler>("ErrorReceived", this._SerialPort, Event, (System.IO.Ports.SerialErrorReceivedEventHandler)((sender, e) => { Event(sender, (SerialErrorReceivedEventArgs)e); }));
		}
		[DispId(28)]
		public void Remove_ErrorReceived(SerialErrorReceivedEventHandler Event)
		{
			// The lambda built here is a different delegate instance from the one built on Add, so
			// unsubscribing works only if TakeHandler returns the delegate that was originally
			// subscribed for this name, port and handler.
			if (Event != null)
				this._SerialPort.ErrorReceived -= ClrEventCallbacks.Instance.TakeHandler<System.IO.Ports.SerialErrorReceivedEventHandler>("ErrorReceived", this._SerialPort, Event, (System.IO.Ports.SerialErrorReceivedEventHandler)((sender, e) => { Event(sender, (SerialErrorReceivedEventArgs)e); }));
		}
		[DispId(29)]
		public void Add_ErrorReceived(IntPtr DelphiObject, IntPtr FunctionPointer) 
		{
			// Nothing is attached to the CLR event here. The DelphiObject and FunctionPointer go
			// to RegisterEventCallBack with the event name and the inner port, and neither pointer
			// is checked for zero.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ErrorReceived", this._SerialPort, DelphiObject, FunctionPointer);
		}
		[DispId(30)]
		public void Remove_ErrorReceived(IntPtr FunctionPointer) 
		{
			// The registration to drop is identified by FunctionPointer alone; the DelphiObject
			// given on Add isn't passed.
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ErrorReceived", this._SerialPort, FunctionPointer);
		}
		[DispId(31)]
		public void Add_ErrorReceived(IntPtr DelphiObject, Delegate ADelegate)
		{
			// Same as the pointer form, but the callback is a managed Delegate registered together
			// with the DelphiObject.
			ClrEventCallbacks.Instance.RegisterEventCallBack("ErrorReceived", this._SerialPort, DelphiObject, ADelegate);
		}
		[DispId(32)]
		public void Remove_ErrorReceived(Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("ErrorReceived", this._SerialPort, ADelegate);
		}
		/// <summary>
		/// PinChanged repeats the ErrorReceived pattern with its own handler and args types. Each
		/// Add_ and its Remove_ pass the same event name literal to ClrEventCallbacks.
		/// </summary>
		[DispId(33)]
		public void Add_PinChanged(SerialPinChangedEventHandler Event)
		{
			if (Event != null)
				this._SerialPort.PinChanged += ClrEventCallbacks.Instance.KeepHandler<System.IO.Ports.SerialPinChangedEventHandler>("PinChanged", this._SerialPort, Event, (System.IO.Ports.SerialPinChangedEventHandler)((sender, e) => { Event(sender, (SerialPinChangedEventArgs)e); }));
		}
		[DispId(34)]
		public void Remove_PinChanged(SerialPinChangedEventHandler Event)
		{
			if (Event != null)
				this._SerialPort.PinChanged -= ClrEventCallbacks.Instance.TakeHandler<System.IO.Ports.SerialPinChangedEventHandler>("PinChanged", this._SerialPort, Event, (System.IO.Ports.SerialPinChangedEventHandler)((sender, e) => { Event(sender, (SerialPinChangedEventArgs)e); }));
		}
		[DispId(35)]
		public void Add_PinChanged(IntPtr DelphiObject, IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PinChanged", this._SerialPort, DelphiObject, FunctionPointer);
		}
		[DispId(36)]
		public void Remove_PinChanged(IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PinChanged", this._SerialPort, FunctionPointer);
		}
		[DispId(37)]
		public void Add_PinChanged(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("PinChanged", this._SerialPort, DelphiObject, ADelegate);
		}
		[DispId(38)]
		public void Remove_PinChanged(Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("PinChanged", this._SerialPort, ADelegate);
		}
		/// <summary>
		/// Same pattern again; the CLR port raises DataReceived on a secondary thread, so these
		/// handlers run off the caller's thread.
		/// </summary>
		[DispId(39)]
		public void Add_DataReceived(SerialDataReceivedEventHandler Event)
		{
			if (Event != null)
				this._SerialPort.DataReceived += ClrEventCallbacks.Instance.KeepHandler<System.IO.Ports.SerialDataReceivedEventHandler>("DataReceived", this._SerialPort, Event, (System.IO.Ports.SerialDataReceivedEventHandler)((sender, e) => { Event(sender, (SerialDataReceivedEventArgs)e); }));
		}
		[DispId(40)]
		public void Remove_DataReceived(SerialDataReceivedEventHandler Event)
		{
			if (Event != null)
				this._SerialPort.DataReceived -= ClrEventCallbacks.Instance.TakeHandler<System.IO.Ports.SerialDataReceivedEventHandler>("DataReceived", this._SerialPort, Event, (System.IO.Ports.SerialDataReceivedEventHandler)((sender, e) => { Event(sender, (SerialDataReceivedEventArgs)e); }));
		}
		[DispId(41)]
		public void Add_DataReceived(IntPtr DelphiObject, IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataReceived", this._SerialPort, DelphiObject, FunctionPointer);
		}
		[DispId(42)]
		public void Remove_DataReceived(IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataReceived", this._SerialPort, FunctionPointer);
		}
		[DispId(43)]
		public void Add_DataReceived(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("DataReceived", this._SerialPort, DelphiObject, ADelegate);
		}
		[DispId(44)]
		public void Remove_DataReceived(Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("DataReceived", this._SerialPort, ADelegate);
		}
		[DispId(45)]
		public void Add_Disposed(EventHandler Event)
		{
			// Same pattern with the CLR System.EventHandler delegate; the event fires when the
			// inner port is disposed through Dispose below.
			if (Event != null)
				this._SerialPort.Disposed += ClrEventCallbacks.Instance.KeepHandler<System.EventHandler>("Disposed", this._SerialPort, Event, (System.EventHandler)((sender, e) => { Event(sender, (EventArgs)e); }));
		}
		[DispId(46)]
		public void Remove_Disposed(EventHandler Event)
		{
			if (Event != null)
				this._SerialPort.Disposed -= ClrEventCallbacks.Instance.TakeHandler<System.EventHandler>("Disposed", this._SerialPort, Event, (System.EventHandler)((sender, e) => { Event(sender, (EventArgs)e); }));
		}
		[DispId(47)]
		public void Add_Disposed(IntPtr DelphiObject, IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._SerialPort, DelphiObject, FunctionPointer);
		}
		[DispId(48)]
		public void Remove_Disposed(IntPtr FunctionPointer) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._SerialPort, FunctionPointer);
		}
		[DispId(49)]
		public void Add_Disposed(IntPtr DelphiObject, Delegate ADelegate)
		{
			ClrEventCallbacks.Instance.RegisterEventCallBack("Disposed", this._SerialPort, DelphiObject, ADelegate);
		}
		[DispId(50)]
		public void Remove_Disposed(Delegate ADelegate) 
		{
			ClrEventCallbacks.Instance.UnRegisterEventCallBack("Disposed", this._SerialPort, ADelegate);
		}
		[DispId(51)]
		public void Close()
		{
			this._SerialPort.Close();
		}
		[DispId(52)]
		public void DiscardInBuffer()
		{
			this._SerialPort.DiscardInBuffer();
		}
		[DispId(53)]
		public void DiscardOutBuffer()
		{
			this._SerialPort.DiscardOutBuffer();
		}
		[DispId(54)]
		public void Open()
		{
			// Applies the settings made through the properties above; the CLR port throws
			// InvalidOperationException if it is already open.
			this._SerialPort.Open();
		}
		[DispId(55)]
		public int Read(ByteArray buffer, int offset, int count)
		{
			// Returns the number of bytes actually read, which can be fewer than count; the int
			// cast only restates the CLR return type.
			return (int)this._SerialPort.Read((byte[])buffer, offset, count);
		}
		[DispId(56)]
		public int ReadChar()
		{
			// The character comes back as its int code.
			return (int)this._SerialPort.ReadChar();
		}
		[DispId(57)]
		public int Read(CharArray buffer, int offset, int count)
		{
			return (int)this._SerialPort.Read((char[])buffer, offset, count);
		}
		[DispId(58)]
		public int ReadByte()
		{
			return (int)this._SerialPort.ReadByte();
		}
		[DispId(59)]
		public string ReadExisting()
		{
			return this._SerialPort.ReadExisting();
		}
		[DispId(60)]
		public string ReadLine()
		{
			// ReadLine and ReadTo block until NewLine or the given value arrives, or throw
			// TimeoutException once ReadTimeout elapses.
			return this._SerialPort.ReadLine();
		}
		[DispId(61)]
		public string ReadTo(string value)
		{
			return this._SerialPort.ReadTo(value);
		}
		[DispId(62)]
		public void Write(string text)
		{
			this._SerialPort.Write(text);
		}
		[DispId(63)]
		public void Write(CharArray buffer, int offset, int count)
		{
			this._SerialPort.Write((char[])buffer, offset, count);
		}
		[DispId(64)]
		public void Write(ByteArray buffer, int offset, int count)
		{
			this._SerialPort.Write((byte[])buffer, offset, count);
		}
		[DispId(65)]
		public void WriteLine(string text)
		{
			// Write(string) and WriteLine encode text with the Encoding property; WriteLine also
			// appends NewLine.
			this._SerialPort.WriteLine(text);
		}
		[DispId(66)]
		#region
		public void Dispose() 
		{
			// Disposes the inner port that other wrappers of the same port share, and fires any
			// Disposed handlers registered above.
			this._SerialPort.Dispose();
		}
		#endregion
		[DispId(67)]
		#region
		public override string ToString() 
		{
			return this._SerialPort.ToString();
		}
		#endregion
		[DispId(68)]
		#region
		public Variant GetLifetimeService() 
		{
			return this._SerialPort.GetLifetimeService();
		}
		#endregion
		[DispId(69)]
		#region
		public ClrObject GetLifetimeService_() 
		{
			// The plain form returns the CLR object as is, while this underscore form passes it
			// through ClrUtils.AsClrObject for callers that need a ClrObject.
			return ClrUtils.AsClrObject(this._SerialPort.GetLifetimeService());
		}
		#endregion
		[DispId(70)]
		#region
		public Variant InitializeLifetimeService() 
		{
			return this._SerialPort.InitializeLifetimeService();
		}
		#endregion
		[DispId(71)]
		#region
		public ClrObject InitializeLifetimeService_() 
		{
			return ClrUtils.AsClrObject(this._SerialPort.InitializeLifetimeService());
		}
		#endregion
		[DispId(72)]
		#region
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(VallaRel.Type requestedType) 
		{
			// The requested type is converted to System.Type, and the CLR ObjRef is converted
			// back, by explicit conversions.
			return (VallaRel.Runtime.Remoting.ObjRef)this._SerialPort.CreateObjRef((System.Type)requestedType);
		}
		#endregion
		[DispId(73)]
		#region
		public override bool Equals(Variant obj) 
		{
			// The argument goes through ClrUtils.UnwrapObject first, and the inner port's Equals
			// does the comparison, so this wrapper's own identity plays no part.
			return this._SerialPort.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		[DispId(74)]
		#region
		public bool Equals(ClrObject obj) 
		{
			return this._SerialPort.Equals(ClrUtils.UnwrapObject(obj));
		}
		#endregion
		[DispId(75)]
		#region
		public override int GetHashCode() 
		{
			// The hash comes from the inner port, which keeps it consistent with Equals forwarding
			// to the inner port.
			return this._SerialPort.GetHashCode();
		}
		#endregion
		[DispId(76)]
		#region
		public VallaRel.ComponentModel.Component AsComponent() 
		{
			// AsComponent, AsIComponent and AsIDisposable wrap the same inner port under different
			// views, so calls through them act on the port this wrapper drives.
			return ClrUtils.Wrap<VallaRel.ComponentModel.Component>(this._SerialPort);
		}
		#endregion
		[DispId(77)]
		#region
		public VallaRel.ComponentModel.IComponent AsIComponent() 
		{
			return ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._SerialPort);
		}
		#endregion
		[DispId(78)]
		#region
		public IDisposable AsIDisposable() 
		{
			return ClrUtils.Wrap<IDisposable>(this._SerialPort);
		}
		#endregion
		[DispId(79)]
		#region
		public VallaRel.Type GetType() 
		{
			// Hides object.GetType and reports the inner port's CLR type; GetWrappedType uses
			// base.GetType() to report this wrapper class's own type.
			return (VallaRel.Type)this._SerialPort.GetType();
		}
		#endregion
		[DispId(80)]
		#region
		public VallaRel.Type GetWrappedType() 
		{
			return (VallaRel.Type)base.GetType();
		}
		#endregion
		[DispId(81)]
		#region
		public Variant Unwrap() 
		{
			// Hands out the inner port object itself, whereas AsClrObject and AsPointer route it
			// through ClrUtils.
			return this._SerialPort;
		}
		#endregion
		[DispId(82)]
		#region
		public IntPtr AsPointer() 
		{
			// The inner port, not this wrapper, is what ClrUtils.AsPointer receives.
			return ClrUtils.AsPointer(this._SerialPort);
		}
		#endregion
		[DispId(83)]
		#region
		public ClrObject AsClrObject() 
		{
			return ClrUtils.AsClrObject(this._SerialPort);
		}
		#endregion
	}
}
