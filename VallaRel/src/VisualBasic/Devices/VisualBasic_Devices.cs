/*
 * Wraps the Visual Basic device objects (Audio, Clock, Computer, ServerComputer, Ports, Mouse,
 * Keyboard) in classes that each hold one library instance and forward their members to it.
 * Implicit operators convert each wrapper to and from its library type, and to and from ClrObject
 * through ClrUtils, mapping null to null. Properties typed as one of these wrappers return library
 * objects that those operators wrap anew on every read, so two reads give two distinct wrapper
 * objects. DispId attributes number each class's members from 0 for late-bound callers.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Devices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.VisualBasic.MyServices;
using VallaRel.IO.Ports;
using VallaRel.Media;
using VallaRel.Windows.Forms;
using VallaRel.Drawing;
using System.IO;
using System.IO.Ports;
using System.Media;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace VallaRel.VisualBasic.Devices
{
	/// <summary>
	/// Plays sounds through a wrapped library Audio; members that call into _Audio throw
	/// NullReferenceException if the wrapper was built around null.
	/// </summary>
	public class Audio: IClrObject
	{
		/// <summary>
		/// The single library instance behind this wrapper; only the constructors assign it and
		/// nothing here reassigns it.
		/// </summary>
		private Microsoft.VisualBasic.Devices.Audio _Audio;
		
		/// <summary>
		/// Stores the instance as given, with no null check; the implicit operators build wrappers
		/// through this constructor.
		/// </summary>
		public Audio(Microsoft.VisualBasic.Devices.Audio audio)
		{
			this._Audio = audio;
		}
		
		/// <summary>
		/// Creates a fresh library Audio that no other wrapper shares.
		/// </summary>
		public Audio()
		{
			this._Audio = new Microsoft.VisualBasic.Devices.Audio();
		}

		#region Operator Overloads
		/// <summary>
		/// Lets a library Audio stand where the wrapper is expected, as in the return of
		/// Computer.Audio; each conversion allocates a new wrapper, and null stays null.
		/// </summary>
		public static implicit operator Audio(Microsoft.VisualBasic.Devices.Audio audio)
		{
			if (audio != null)
			{
				return new Audio(audio);
			}
			return null;
		}

		/// <summary>
		/// Hands back the exact wrapped instance rather than a copy, so library calls made on it
		/// act on the same object.
		/// </summary>
		public static implicit operator Microsoft.VisualBasic.Devices.Audio(Audio audio)
		{
			if (audio != null)
			{
				return audio._Audio;
			}
			return null;
		}



		/// <summary>
		/// Unwraps through ClrUtils and casts, so an unwrapped object of another type throws
		/// InvalidCastException; if UnwrapObject returns null, the result is a wrapper holding null
		/// rather than null itself.
		/// </summary>
		public static implicit operator Audio(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new Audio((Microsoft.VisualBasic.Devices.Audio)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		/// <summary>
		/// Passes the inner library object, not this wrapper, to ClrUtils.AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(Audio audio)
		{
			if (audio != null)
			{
				return ClrUtils.AsClrObject(audio._Audio);
			}
			return null;
		}
#endregion

		/// <summary>
		/// DISPIDs run from 0 in declaration order within this class; renumbering changes which
		/// member a late-bound caller reaches by ID.
		/// </summary>
		[DispId(0)]
		public void Play(string location) //DISPID: 0
		{
			// The library overload without a play mode plays the file in the background and
			// returns at once; Stop ends it.
			this._Audio.Play(location);
		}
		
		[DispId(1)]
		public void Play(string location, AudioPlayMode playMode) //DISPID: 1
		{
			this._Audio.Play(location, playMode);
		}
		
		[DispId(2)]
		public void Play(ByteArray data, AudioPlayMode playMode) //DISPID: 2
		{
			// data goes through ByteArray's conversion to the library's byte-array parameter.
			this._Audio.Play(data, playMode);
		}
		
		[DispId(3)]
		public void Play(VallaRel.IO.Stream stream, AudioPlayMode playMode) //DISPID: 3
		{
			// The VallaRel stream is converted to the System.IO.Stream the library method takes.
			this._Audio.Play(stream, playMode);
		}
		
		[DispId(4)]
		public void PlaySystemSound(VallaRel.Media.SystemSound systemSound) //DISPID: 4
		{
			// The VallaRel SystemSound is converted to the System.Media.SystemSound the library
			// expects.
			this._Audio.PlaySystemSound(systemSound);
		}
		
		[DispId(5)]
		public void Stop() //DISPID: 5
		{
			// Stops a sound the library is playing in the background; foreground playback has
			// already returned by the time this can be called.
			this._Audio.Stop();
		}
		
		[DispId(6)]
		public override string ToString() //DISPID: 6
		{
			return this._Audio.ToString();
		}
		
		[DispId(7)]
		public override bool Equals(object obj) //DISPID: 7
		{
			// The result comes from the library object's Equals on the unwrapped argument; == is
			// not overloaded, so two wrappers from separate conversions of one instance compare by
			// reference and are never ==.
			return this._Audio.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(8)]
		public bool Equals(ClrObject obj) //DISPID: 8
		{
			return this._Audio.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(9)]
		public override int GetHashCode() //DISPID: 9
		{
			// Taken from the wrapped object so it stays consistent with Equals, which also
			// compares at the library level.
			return this._Audio.GetHashCode();
		}
		
		[DispId(10)]
		public Type GetType() //DISPID: 10
		{
			// Hides object.GetType and reports the library type, e.g.
			// Microsoft.VisualBasic.Devices.Audio; a caller holding the wrapper typed as object
			// still reaches object.GetType and gets the wrapper type, because hiding is not
			// overriding.
			return this._Audio.GetType();
		}
		
		[DispId(11)]
		public Type GetWrappedType() //DISPID: 11
		{
			// base.GetType() is object.GetType, so this returns the wrapper's own runtime type,
			// the opposite of what GetType returns in this class.
			return base.GetType();
		}
		
		[DispId(12)]
		public object Unwrap() //DISPID: 12
		{
			// Returns the live inner instance, not a copy.
			return this._Audio;
		}
		
		[DispId(13)]
		public IntPtr AsPointer() //DISPID: 13
		{
			// The pointer is computed by ClrUtils from the inner library object, not from this
			// wrapper.
			return ClrUtils.AsPointer(this._Audio);
		}
		
		[DispId(14)]
		public ClrObject AsClrObject() //DISPID: 14
		{
			return ClrUtils.AsClrObject(this._Audio);
		}
	}

	/// <summary>
	/// Reads the time from a wrapped library Clock; its three properties are read-only, and the
	/// library computes each value at the time of the read.
	/// </summary>
	public class Clock: IClrObject
	{
		private Microsoft.VisualBasic.Devices.Clock _Clock;
		
		public Clock(Microsoft.VisualBasic.Devices.Clock clock)
		{
			this._Clock = clock;
		}
		
		public Clock()
		{
			// Creates a fresh library Clock; every Clock reads the same system time, so wrapping a
			// new one or an existing one gives the same values.
			this._Clock = new Microsoft.VisualBasic.Devices.Clock();
		}

		#region Operator Overloads
		public static implicit operator Clock(Microsoft.VisualBasic.Devices.Clock clock)
		{
			if (clock != null)
			{
				return new Clock(clock);
			}
			return null;
		}

		public static implicit operator Microsoft.VisualBasic.Devices.Clock(Clock clock)
		{
			if (clock != null)
			{
				return clock._Clock;
			}
			return null;
		}



		public static implicit operator Clock(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new Clock((Microsoft.VisualBasic.Devices.Clock)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(Clock clock)
		{
			if (clock != null)
			{
				return ClrUtils.AsClrObject(clock._Clock);
			}
			return null;
		}
#endregion

		[DispId(0)]
		public System.DateTime LocalTime //DISPID: 0
		{
			get
			{
				// Local time as a DateTime, taken at the time of the read.
				return this._Clock.LocalTime;
			}
			 
		}
		
		[DispId(1)]
		public System.DateTime GmtTime //DISPID: 1
		{
			get
			{
				// The same moment as LocalTime, expressed in UTC.
				return this._Clock.GmtTime;
			}
			 
		}
		
		[DispId(2)]
		public int TickCount //DISPID: 2
		{
			get
			{
				// A millisecond counter held in an int; past int.MaxValue, 2,147,483,647 ms or
				// about 24.9 days, it wraps to negative values, so measure intervals by
				// subtracting two readings rather than by ordering them.
				return this._Clock.TickCount;
			}
			 
		}
		
		[DispId(3)]
		public override string ToString() //DISPID: 3
		{
			return this._Clock.ToString();
		}
		
		[DispId(4)]
		public override bool Equals(object obj) //DISPID: 4
		{
			return this._Clock.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(5)]
		public bool Equals(ClrObject obj) //DISPID: 5
		{
			return this._Clock.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(6)]
		public override int GetHashCode() //DISPID: 6
		{
			return this._Clock.GetHashCode();
		}
		
		[DispId(7)]
		public Type GetType() //DISPID: 7
		{
			return this._Clock.GetType();
		}
		
		[DispId(8)]
		public Type GetWrappedType() //DISPID: 8
		{
			return base.GetType();
		}
		
		[DispId(9)]
		public object Unwrap() //DISPID: 9
		{
			return this._Clock;
		}
		
		[DispId(10)]
		public IntPtr AsPointer() //DISPID: 10
		{
			return ClrUtils.AsPointer(this._Clock);
		}
		
		[DispId(11)]
		public ClrObject AsClrObject() //DISPID: 11
		{
			return ClrUtils.AsClrObject(this._Clock);
		}
	}

	/// <summary>
	/// Wraps the full library Computer, which derives from ServerComputer and adds the client
	/// devices (Audio, Clipboard, Ports, Mouse, Keyboard, Screen) to the members the ServerComputer
	/// wrapper exposes.
	/// </summary>
	public class Computer: IClrObject
	{
		private Microsoft.VisualBasic.Devices.Computer _Computer;
		
		public Computer(Microsoft.VisualBasic.Devices.Computer computer)
		{
			this._Computer = computer;
		}
		
		public Computer()
		{
			this._Computer = new Microsoft.VisualBasic.Devices.Computer();
		}
		
		/// <summary>
		/// Chains to the wrapping constructor with the result of ClrUtils.UnWrap&lt;Computer&gt;;
		/// the library Computer derives from ServerComputer and not the reverse, so an inner object
		/// that is only a ServerComputer is not a Computer.
		/// </summary>
		public Computer(ServerComputer servercomputer): this(ClrUtils.UnWrap<Microsoft.VisualBasic.Devices.Computer>(servercomputer))
		{
		}

		#region Operator Overloads
		public static implicit operator Computer(Microsoft.VisualBasic.Devices.Computer computer)
		{
			if (computer != null)
			{
				return new Computer(computer);
			}
			return null;
		}

		public static implicit operator Microsoft.VisualBasic.Devices.Computer(Computer computer)
		{
			if (computer != null)
			{
				return computer._Computer;
			}
			return null;
		}



		public static implicit operator Computer(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new Computer((Microsoft.VisualBasic.Devices.Computer)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(Computer computer)
		{
			if (computer != null)
			{
				return ClrUtils.AsClrObject(computer._Computer);
			}
			return null;
		}
#endregion

		[DispId(0)]
		public Audio Audio //DISPID: 0
		{
			get
			{
				// Each read wraps the library's Audio in a new wrapper through Audio's conversion
				// operator; successive reads share whatever library object the property returns,
				// but not the wrapper.
				return this._Computer.Audio;
			}
			 
		}
		
		[DispId(1)]
		public ClipboardProxy Clipboard //DISPID: 1
		{
			get
			{
				return this._Computer.Clipboard;
			}
			 
		}
		
		[DispId(2)]
		public Ports Ports //DISPID: 2
		{
			get
			{
				// Wrapped on each read through the Ports conversion operator, like Audio above.
				return this._Computer.Ports;
			}
			 
		}
		
		[DispId(3)]
		public Mouse Mouse //DISPID: 3
		{
			get
			{
				return this._Computer.Mouse;
			}
			 
		}
		
		[DispId(4)]
		public Keyboard Keyboard //DISPID: 4
		{
			get
			{
				return this._Computer.Keyboard;
			}
			 
		}
		
		[DispId(5)]
		public VallaRel.Windows.Forms.Screen Screen //DISPID: 5
		{
			get
			{
				// The WinForms Screen is converted through the VallaRel Screen wrapper's implicit
				// operator.
				return this._Computer.Screen;
			}
			 
		}
		
		[DispId(6)]
		public Clock Clock //DISPID: 6
		{
			get
			{
				// Wrapped on each read through the Clock conversion operator.
				return this._Computer.Clock;
			}
			 
		}
		
		[DispId(7)]
		public FileSystemProxy FileSystem //DISPID: 7
		{
			get
			{
				return this._Computer.FileSystem;
			}
			 
		}
		
		[DispId(8)]
		public ComputerInfo Info //DISPID: 8
		{
			get
			{
				return this._Computer.Info;
			}
			 
		}
		
		[DispId(9)]
		public Network Network //DISPID: 9
		{
			get
			{
				return this._Computer.Network;
			}
			 
		}
		
		[DispId(10)]
		public string Name //DISPID: 10
		{
			get
			{
				return this._Computer.Name;
			}
			 
		}
		
		[DispId(11)]
		public RegistryProxy Registry //DISPID: 11
		{
			get
			{
				return this._Computer.Registry;
			}
			 
		}
		
		[DispId(12)]
		public override string ToString() //DISPID: 12
		{
			return this._Computer.ToString();
		}
		
		[DispId(13)]
		public override bool Equals(object obj) //DISPID: 13
		{
			return this._Computer.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(14)]
		public bool Equals(ClrObject obj) //DISPID: 14
		{
			return this._Computer.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(15)]
		public override int GetHashCode() //DISPID: 15
		{
			return this._Computer.GetHashCode();
		}
		
		[DispId(16)]
		public ServerComputer AsServerComputer() //DISPID: 16
		{
			// Rewraps the same inner Computer as a ServerComputer wrapper through ClrUtils.Wrap;
			// this works because the library Computer is a ServerComputer, and the result exposes
			// only the server members.
			return ClrUtils.Wrap<ServerComputer>(this._Computer);
		}
		
		[DispId(17)]
		public Type GetType() //DISPID: 17
		{
			return this._Computer.GetType();
		}
		
		[DispId(18)]
		public Type GetWrappedType() //DISPID: 18
		{
			return base.GetType();
		}
		
		[DispId(19)]
		public object Unwrap() //DISPID: 19
		{
			return this._Computer;
		}
		
		[DispId(20)]
		public IntPtr AsPointer() //DISPID: 20
		{
			return ClrUtils.AsPointer(this._Computer);
		}
		
		[DispId(21)]
		public ClrObject AsClrObject() //DISPID: 21
		{
			return ClrUtils.AsClrObject(this._Computer);
		}
	}

	/// <summary>
	/// Wraps the library ServerComputer, which has the clock, file system, info, network, name and
	/// registry members but no audio, clipboard, ports, mouse, keyboard or screen.
	/// </summary>
	public class ServerComputer: IClrObject
	{
		private Microsoft.VisualBasic.Devices.ServerComputer _ServerComputer;
		
		public ServerComputer(Microsoft.VisualBasic.Devices.ServerComputer serverComputer)
		{
			this._ServerComputer = serverComputer;
		}
		
		public ServerComputer()
		{
			// Creates a library ServerComputer, not a Computer, so its inner object cannot be
			// unwrapped as a Computer.
			this._ServerComputer = new Microsoft.VisualBasic.Devices.ServerComputer();
		}

		#region Operator Overloads
		public static implicit operator ServerComputer(Microsoft.VisualBasic.Devices.ServerComputer serverComputer)
		{
			if (serverComputer != null)
			{
				return new ServerComputer(serverComputer);
			}
			return null;
		}

		public static implicit operator Microsoft.VisualBasic.Devices.ServerComputer(ServerComputer serverComputer)
		{
			if (serverComputer != null)
			{
				return serverComputer._ServerComputer;
			}
			return null;
		}



		public static implicit operator ServerComputer(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new ServerComputer((Microsoft.VisualBasic.Devices.ServerComputer)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(ServerComputer serverComputer)
		{
			if (serverComputer != null)
			{
				return ClrUtils.AsClrObject(serverComputer._ServerComputer);
			}
			return null;
		}
#endregion

		[DispId(0)]
		public Clock Clock //DISPID: 0
		{
			get
			{
				// Wrapped on each read through the Clock conversion operator.
				return this._ServerComputer.Clock;
			}
			 
		}
		
		[DispId(1)]
		public FileSystemProxy FileSystem //DISPID: 1
		{
			get
			{
				return this._ServerComputer.FileSystem;
			}
			 
		}
		
		[DispId(2)]
		public ComputerInfo Info //DISPID: 2
		{
			get
			{
				return this._ServerComputer.Info;
			}
			 
		}
		
		[DispId(3)]
		public Network Network //DISPID: 3
		{
			get
			{
				return this._ServerComputer.Network;
			}
			 
		}
		
		[DispId(4)]
		public string Name //DISPID: 4
		{
			get
			{
				return this._ServerComputer.Name;
			}
			 
		}
		
		[DispId(5)]
		public RegistryProxy Registry //DISPID: 5
		{
			get
			{
				return this._ServerComputer.Registry;
			}
			 
		}
		
		[DispId(6)]
		public override string ToString() //DISPID: 6
		{
			return this._ServerComputer.ToString();
		}
		
		[DispId(7)]
		public override bool Equals(object obj) //DISPID: 7
		{
			return this._ServerComputer.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(8)]
		public bool Equals(ClrObject obj) //DISPID: 8
		{
			return this._ServerComputer.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(9)]
		public override int GetHashCode() //DISPID: 9
		{
			return this._ServerComputer.GetHashCode();
		}
		
		[DispId(10)]
		public Type GetType() //DISPID: 10
		{
			return this._ServerComputer.GetType();
		}
		
		[DispId(11)]
		public Type GetWrappedType() //DISPID: 11
		{
			return base.GetType();
		}
		
		[DispId(12)]
		public object Unwrap() //DISPID: 12
		{
			return this._ServerComputer;
		}
		
		[DispId(13)]
		public IntPtr AsPointer() //DISPID: 13
		{
			return ClrUtils.AsPointer(this._ServerComputer);
		}
		
		[DispId(14)]
		public ClrObject AsClrObject() //DISPID: 14
		{
			return ClrUtils.AsClrObject(this._ServerComputer);
		}
	}

	/// <summary>
	/// Lists and opens serial ports through a wrapped library Ports.
	/// </summary>
	public class Ports: IClrObject
	{
		private Microsoft.VisualBasic.Devices.Ports _Ports;
		
		public Ports(Microsoft.VisualBasic.Devices.Ports ports)
		{
			this._Ports = ports;
		}
		
		public Ports()
		{
			this._Ports = new Microsoft.VisualBasic.Devices.Ports();
		}

		#region Operator Overloads
		public static implicit operator Ports(Microsoft.VisualBasic.Devices.Ports ports)
		{
			if (ports != null)
			{
				return new Ports(ports);
			}
			return null;
		}

		public static implicit operator Microsoft.VisualBasic.Devices.Ports(Ports ports)
		{
			if (ports != null)
			{
				return ports._Ports;
			}
			return null;
		}



		public static implicit operator Ports(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new Ports((Microsoft.VisualBasic.Devices.Ports)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(Ports ports)
		{
			if (ports != null)
			{
				return ClrUtils.AsClrObject(ports._Ports);
			}
			return null;
		}
#endregion

		[DispId(0)]
		public GenericReadOnlyCollection SerialPortNames //DISPID: 0
		{
			get
			{
				// The library's read-only collection of port names is rewrapped by
				// ClrUtils.Wrap<GenericReadOnlyCollection> on every read, so callers get a new
				// wrapper each time.
				return ClrUtils.Wrap<GenericReadOnlyCollection>(this._Ports.SerialPortNames);
			}
			 
		}
		
		[DispId(1)]
		public VallaRel.IO.Ports.SerialPort OpenSerialPort(string portName) //DISPID: 1
		{
			// The library creates and opens the port before returning it, so the caller receives
			// an open port and must close it; the System.IO.Ports result is converted to the
			// VallaRel SerialPort return type.
			return this._Ports.OpenSerialPort(portName);
		}
		
		[DispId(2)]
		public VallaRel.IO.Ports.SerialPort OpenSerialPort(string portName, int baudRate) //DISPID: 2
		{
			// Each longer overload fixes one more setting, and the settings left out keep
			// SerialPort defaults; here baudRate is set and the port gets Parity.None, 8 data bits
			// and StopBits.One.
			return this._Ports.OpenSerialPort(portName, baudRate);
		}
		
		[DispId(3)]
		public VallaRel.IO.Ports.SerialPort OpenSerialPort(string portName, int baudRate, Parity parity) //DISPID: 3
		{
			return this._Ports.OpenSerialPort(portName, baudRate, parity);
		}
		
		[DispId(4)]
		public VallaRel.IO.Ports.SerialPort OpenSerialPort(string portName, int baudRate, Parity parity, int dataBits) //DISPID: 4
		{
			return this._Ports.OpenSerialPort(portName, baudRate, parity, dataBits);
		}
		
		[DispId(5)]
		public VallaRel.IO.Ports.SerialPort OpenSerialPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits) //DISPID: 5
		{
			// Every setting is given here, so no SerialPort default applies except settings this
			// method has no parameter for.
			return this._Ports.OpenSerialPort(portName, baudRate, parity, dataBits, stopBits);
		}
		
		[DispId(6)]
		public override string ToString() //DISPID: 6
		{
			return this._Ports.ToString();
		}
		
		[DispId(7)]
		public override bool Equals(object obj) //DISPID: 7
		{
			return this._Ports.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(8)]
		public bool Equals(ClrObject obj) //DISPID: 8
		{
			return this._Ports.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(9)]
		public override int GetHashCode() //DISPID: 9
		{
			return this._Ports.GetHashCode();
		}
		
		[DispId(10)]
		public Type GetType() //DISPID: 10
		{
			return this._Ports.GetType();
		}
		
		[DispId(11)]
		public Type GetWrappedType() //DISPID: 11
		{
			return base.GetType();
		}
		
		[DispId(12)]
		public object Unwrap() //DISPID: 12
		{
			return this._Ports;
		}
		
		[DispId(13)]
		public IntPtr AsPointer() //DISPID: 13
		{
			return ClrUtils.AsPointer(this._Ports);
		}
		
		[DispId(14)]
		public ClrObject AsClrObject() //DISPID: 14
		{
			return ClrUtils.AsClrObject(this._Ports);
		}
	}

	/// <summary>
	/// Reports mouse settings from a wrapped library Mouse; its three properties are read-only.
	/// </summary>
	public class Mouse: IClrObject
	{
		private Microsoft.VisualBasic.Devices.Mouse _Mouse;
		
		public Mouse(Microsoft.VisualBasic.Devices.Mouse mouse)
		{
			this._Mouse = mouse;
		}
		
		public Mouse()
		{
			this._Mouse = new Microsoft.VisualBasic.Devices.Mouse();
		}

		#region Operator Overloads
		public static implicit operator Mouse(Microsoft.VisualBasic.Devices.Mouse mouse)
		{
			if (mouse != null)
			{
				return new Mouse(mouse);
			}
			return null;
		}

		public static implicit operator Microsoft.VisualBasic.Devices.Mouse(Mouse mouse)
		{
			if (mouse != null)
			{
				return mouse._Mouse;
			}
			return null;
		}



		public static implicit operator Mouse(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new Mouse((Microsoft.VisualBasic.Devices.Mouse)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(Mouse mouse)
		{
			if (mouse != null)
			{
				return ClrUtils.AsClrObject(mouse._Mouse);
			}
			return null;
		}
#endregion

		[DispId(0)]
		public bool ButtonsSwapped //DISPID: 0
		{
			get
			{
				return this._Mouse.ButtonsSwapped;
			}
			 
		}
		
		[DispId(1)]
		public bool WheelExists //DISPID: 1
		{
			get
			{
				return this._Mouse.WheelExists;
			}
			 
		}
		
		[DispId(2)]
		public int WheelScrollLines //DISPID: 2
		{
			get
			{
				// The number of lines one wheel notch scrolls, as the system reports it.
				return this._Mouse.WheelScrollLines;
			}
			 
		}
		
		[DispId(3)]
		public override string ToString() //DISPID: 3
		{
			return this._Mouse.ToString();
		}
		
		[DispId(4)]
		public override bool Equals(object obj) //DISPID: 4
		{
			return this._Mouse.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(5)]
		public bool Equals(ClrObject obj) //DISPID: 5
		{
			return this._Mouse.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(6)]
		public override int GetHashCode() //DISPID: 6
		{
			return this._Mouse.GetHashCode();
		}
		
		[DispId(7)]
		public Type GetType() //DISPID: 7
		{
			// Returns the library Mouse type, not this wrapper's type; use GetWrappedType for the
			// wrapper.
			return this._Mouse.GetType();
		}
		
		[DispId(8)]
		public Type GetWrappedType() //DISPID: 8
		{
			return base.GetType();
		}
		
		[DispId(9)]
		public object Unwrap() //DISPID: 9
		{
			return this._Mouse;
		}
		
		[DispId(10)]
		public IntPtr AsPointer() //DISPID: 10
		{
			return ClrUtils.AsPointer(this._Mouse);
		}
		
		[DispId(11)]
		public ClrObject AsClrObject() //DISPID: 11
		{
			return ClrUtils.AsClrObject(this._Mouse);
		}
	}

	/// <summary>
	/// Reads modifier and lock-key state from a wrapped library Keyboard and sends keystrokes
	/// through it.
	/// </summary>
	public class Keyboard: IClrObject
	{
		private Microsoft.VisualBasic.Devices.Keyboard _Keyboard;
		
		public Keyboard(Microsoft.VisualBasic.Devices.Keyboard keyboard)
		{
			this._Keyboard = keyboard;
		}
		
		public Keyboard()
		{
			this._Keyboard = new Microsoft.VisualBasic.Devices.Keyboard();
		}

		#region Operator Overloads
		public static implicit operator Keyboard(Microsoft.VisualBasic.Devices.Keyboard keyboard)
		{
			if (keyboard != null)
			{
				return new Keyboard(keyboard);
			}
			return null;
		}

		public static implicit operator Microsoft.VisualBasic.Devices.Keyboard(Keyboard keyboard)
		{
			if (keyboard != null)
			{
				return keyboard._Keyboard;
			}
			return null;
		}



		public static implicit operator Keyboard(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new Keyboard((Microsoft.VisualBasic.Devices.Keyboard)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		
		public static implicit operator ClrObject(Keyboard keyboard)
		{
			if (keyboard != null)
			{
				return ClrUtils.AsClrObject(keyboard._Keyboard);
			}
			return null;
		}
#endregion

		[DispId(0)]
		public bool ShiftKeyDown //DISPID: 0
		{
			get
			{
				// Like the other key properties, this reports the state at the time of the read,
				// so a stored result goes stale.
				return this._Keyboard.ShiftKeyDown;
			}
			 
		}
		
		[DispId(1)]
		public bool AltKeyDown //DISPID: 1
		{
			get
			{
				return this._Keyboard.AltKeyDown;
			}
			 
		}
		
		[DispId(2)]
		public bool CtrlKeyDown //DISPID: 2
		{
			get
			{
				return this._Keyboard.CtrlKeyDown;
			}
			 
		}
		
		[DispId(3)]
		public bool CapsLock //DISPID: 3
		{
			get
			{
				// Reports whether Caps Lock is toggled on, not whether the key is being held down.
				return this._Keyboard.CapsLock;
			}
			 
		}
		
		[DispId(4)]
		public bool NumLock //DISPID: 4
		{
			get
			{
				return this._Keyboard.NumLock;
			}
			 
		}
		
		[DispId(5)]
		public bool ScrollLock //DISPID: 5
		{
			get
			{
				return this._Keyboard.ScrollLock;
			}
			 
		}
		
		[DispId(6)]
		public void SendKeys(string keys) //DISPID: 6
		{
			// keys uses SendKeys syntax, e.g. "^c" for Ctrl+C or "{ENTER}"; this overload does not
			// wait for the keystrokes to be processed.
			this._Keyboard.SendKeys(keys);
		}
		
		[DispId(7)]
		public void SendKeys(string keys, bool wait) //DISPID: 7
		{
			// With wait true the call returns only after the keystrokes have been processed; with
			// false it behaves like the one-argument overload.
			this._Keyboard.SendKeys(keys, wait);
		}
		
		[DispId(8)]
		public override string ToString() //DISPID: 8
		{
			return this._Keyboard.ToString();
		}
		
		[DispId(9)]
		public override bool Equals(object obj) //DISPID: 9
		{
			return this._Keyboard.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(10)]
		public bool Equals(ClrObject obj) //DISPID: 10
		{
			return this._Keyboard.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(11)]
		public override int GetHashCode() //DISPID: 11
		{
			return this._Keyboard.GetHashCode();
		}
		
		[DispId(12)]
		public Type GetType() //DISPID: 12
		{
			return this._Keyboard.GetType();
		}
		
		[DispId(13)]
		public Type GetWrappedType() //DISPID: 13
		{
			return base.GetType();
		}
		
		[DispId(14)]
		public object Unwrap() //DISPID: 14
		{
			return this._Keyboard;
		}
		
		[DispId(15)]
		public IntPtr AsPointer() //DISPID: 15
		{
			return ClrUtils.AsPointer(this._Keyboard);
		}
		
		[DispId(16)]
		public ClrObject AsClrObject() //DISPID: 16
		{
			return ClrUtils.AsClrObject(this._Keyboard);
		}
	}


}
