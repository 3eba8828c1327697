/*
 * Wraps a single System.IO.DriveNotFoundException so it can travel through the ClrObject interop
 * layer. Every member reads or writes through the one private field, and the wrapper keeps no
 * other state. Instances come from the constructors, from the IOException overload that extracts
 * the platform object, or from implicit conversions to and from the platform type and ClrObject.
 * DispId values number the members 0 to 21 for late-bound dispatch, so renumbering or reordering
 * them changes which member an existing caller reaches.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using Exception_ = VallaRel.Runtime.InteropServices._Exception;

namespace VallaRel.IO
{
	public class DriveNotFoundException : IClrObject
	{
		/// <summary>
		/// The only state, held by reference, so the setters below also change the platform object
		/// and any other wrapper around the same instance.
		/// </summary>
		private System.IO.DriveNotFoundException _DriveNotFoundException;

		/// <summary>
		/// Stores the reference exactly as given, with no null check; every member dereferences it,
		/// so a null here surfaces later as NullReferenceException.
		/// </summary>
		public DriveNotFoundException(System.IO.DriveNotFoundException driveNotFoundException)
		{
			_DriveNotFoundException = driveNotFoundException;
		}
		public DriveNotFoundException()
		{
			_DriveNotFoundException = new System.IO.DriveNotFoundException();
		}
		public DriveNotFoundException(string message)
		{
			_DriveNotFoundException = new System.IO.DriveNotFoundException(message);
		}
		public DriveNotFoundException(string message, Exception innerException)
		{
			_DriveNotFoundException = new System.IO.DriveNotFoundException(message, innerException);
		}
		/// <summary>
		/// Chains to the wrapping constructor with the object ClrUtils.UnWrap extracts from the
		/// IOException argument, typed as the platform exception.
		/// </summary>
		public DriveNotFoundException(IOException oexception) :
			this(ClrUtils.UnWrap<System.IO.DriveNotFoundException>(oexception))
		{
		}

		/// <summary>
		/// Null maps to null in every conversion, so a possibly-null value converts without a
		/// check; a non-null value gets a fresh wrapper on each conversion.
		/// </summary>
		public static implicit operator DriveNotFoundException(System.IO.DriveNotFoundException driveNotFoundException)
		{
			if(driveNotFoundException != null)
			{
				return new DriveNotFoundException(driveNotFoundException);
			}
			return null;
		}
		public static implicit operator System.IO.DriveNotFoundException(DriveNotFoundException driveNotFoundException)
		{
			if(driveNotFoundException != null)
			{
				return driveNotFoundException._DriveNotFoundException;
			}
			return null;
		}

		public static implicit operator DriveNotFoundException(ClrObject rObject)
		{
			if(rObject != null)
			{
				// The unwrapped object is cast directly, so a ClrObject holding any other type
				// throws InvalidCastException here rather than producing null.
				return new DriveNotFoundException((System.IO.DriveNotFoundException)ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(DriveNotFoundException driveNotFoundException)
		{
			if(driveNotFoundException != null)
			{
				return driveNotFoundException._DriveNotFoundException.AsClrObject();
			}
			return null;
		}

		[DispId(0)]
		public string Message 
		{
			get { return _DriveNotFoundException.Message; }
		}

		[DispId(1)]
		public VallaRel.Collections.IDictionary Data
		{
			get { return ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_DriveNotFoundException.Data); }
		}

		[DispId(2)]
		public Exception InnerException 
		{
			get { return _DriveNotFoundException.InnerException; }
		}

		[DispId(3)]
		public MethodBase TargetSite 
		{
			get { return (MethodBase)(_DriveNotFoundException.TargetSite); }
		}

		[DispId(4)]
		public string StackTrace 
		{
			// Null until the wrapped exception has actually been thrown, because the runtime fills
			// the trace while unwinding.
			get { return _DriveNotFoundException.StackTrace; }
		}

		[DispId(5)]
		public string HelpLink
		{
			get { return _DriveNotFoundException.HelpLink; }
			// Writes through to the platform exception, so the new value is still there after
			// unwrapping.
			set { _DriveNotFoundException.HelpLink = value; }
		}

		[DispId(6)]
		public string Source
		{
			get { return _DriveNotFoundException.Source; }
			set { _DriveNotFoundException.Source = value; }
		}

		[DispId(7)]
		public int HResult
		{
			// Read-only through this wrapper; the value comes from the platform exception as
			// constructed.
			get { return _DriveNotFoundException.HResult; } 
		}

		[DispId(8)]
		public Exception GetBaseException()
		{
			return _DriveNotFoundException.GetBaseException();
		}

		[DispId(9)]
		public override string ToString()
		{
			return _DriveNotFoundException.ToString();
		}

		[DispId(10)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			_DriveNotFoundException.GetObjectData(info, context);
		}

		[DispId(11)]
		public override bool Equals(object obj)
		{
			// Exception does not override Equals, so this is reference identity: two wrappers
			// around one instance are equal, while two separately created exceptions with the same
			// message are not.
			return _DriveNotFoundException.Equals(obj.UnwrapObject());
		}

		[DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _DriveNotFoundException.Equals(obj.UnwrapObject());
		}

		[DispId(13)]
		public override int GetHashCode()
		{
			// Delegates to the same object as Equals, so wrappers that compare equal also hash
			// alike.
			return _DriveNotFoundException.GetHashCode();
		}

		[DispId(14)]
		public IOException AsIOException()
		{
			return ClrUtils.Wrap<IOException>(_DriveNotFoundException);
		}

		[DispId(15)]
		public ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<ISerializable>(_DriveNotFoundException);
		}

		[DispId(16)]
		public Exception_ AsIException()
		{
			return ClrUtils.Wrap<Exception_>(_DriveNotFoundException);
		}

		[DispId(17)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the platform exception's type; GetWrappedType
			// returns this wrapper class's own type instead.
			return _DriveNotFoundException.GetType();
		}

		[DispId(18)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(19)]
		public object Unwrap()
		{
			return _DriveNotFoundException;
		}

		[DispId(20)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_DriveNotFoundException);
		}

		[DispId(21)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_DriveNotFoundException);
		}

	}
}
