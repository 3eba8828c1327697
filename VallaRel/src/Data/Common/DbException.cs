/*
 * Wraps a System.Data.Common.DbException so late-bound COM callers can reach its members. Every
 * property and method forwards to the single framework exception held in _DbException. Implicit
 * conversions move between the wrapper, the framework exception and ClrObject, and each of them
 * turns null into null instead of building a wrapper. Results that are themselves framework
 * objects (Data, the As... views, the pointer and ClrObject forms) go through
 * VallaRel.Common.ClrUtils rather than being returned raw.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Common
{
	public class DbException : IClrObject
	{
		/// <summary>
		/// Set once by the constructor; every member reads or writes through it.
		/// </summary>
		private global::System.Data.Common.DbException _DbException;

		public DbException(global::System.Data.Common.DbException dbException)
		{
			_DbException = dbException;
		}

		/// <summary>
		/// Gets the DbException out of the ExternalException with ClrUtils.UnWrap, then chains to
		/// the main constructor.
		/// </summary>
		public DbException(Runtime.InteropServices.ExternalException externalexception)
			:this(VallaRel.Common.ClrUtils.UnWrap<global::System.Data.Common.DbException>(externalexception))
		{
		}

		public static implicit operator DbException(global::System.Data.Common.DbException dbException)
		{
			return dbException != null ? new DbException(dbException) : null;
		}

		public static implicit operator global::System.Data.Common.DbException(DbException dbException)
		{
			return dbException != null ? dbException._DbException : null;
		}

		public static implicit operator DbException(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the ClrObject unwraps to something other
			// than a DbException.
			return rObject != null ? new DbException((global::System.Data.Common.DbException)VallaRel.Common.ClrUtils.
				UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(DbException dbException)
		{
			return dbException != null ? VallaRel.Common.ClrUtils.AsClrObject(dbException._DbException) : null;
		}

		/// <summary>
		/// DispId values are the dispatch IDs that late-bound callers bind to, so renumbering or
		/// reusing one changes which member those callers reach.
		/// </summary>
		[DispId(0)]
		public int ErrorCode
		{
			get { return _DbException.ErrorCode; }
		}

		[DispId(1)]
		public string Message
		{
			get { return _DbException.Message; }
		}

		[DispId(2)]
		public Collections.IDictionary Data
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<Collections.IDictionary>
					(_DbException.Data);
			}
		}

		[DispId(3)]
		public Exception InnerException
		{
			get { return (Exception)(_DbException.InnerException); }
		}

		[DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get { return (Reflection.MethodBase)(_DbException.TargetSite); }
		}

		[DispId(5)]
		public string StackTrace
		{
			get { return _DbException.StackTrace; }
		}

		[DispId(6)]
		public string HelpLink
		{
			get { return _DbException.HelpLink; }
			// The setter writes to the wrapped exception, so every holder of that same framework
			// exception sees the new value, not only this wrapper.
			set { _DbException.HelpLink = value; }
		}

		[DispId(7)]
		public string Source
		{
			get { return _DbException.Source; }
			set { _DbException.Source = value; }
		}

		[DispId(8)]
		public int HResult
		{
			get { return _DbException.HResult; }
		}

		[DispId(9)]
		public override string ToString()
		{
			return _DbException.ToString();
		}

		[DispId(10)]
		public Exception GetBaseException()
		{
			return (Exception)(_DbException.GetBaseException());
		}

		[DispId(11)]
		public void GetObjectData(Runtime.Serialization.SerializationInfo info, Runtime.Serialization.StreamingContext context)
		{
			_DbException.GetObjectData(info, context);
		}

		[DispId(12)]
		public override bool Equals(object obj)
		{
			// The argument is unwrapped first, so comparing with the raw exception or with another
			// wrapper around the same instance uses the framework exception's own Equals.
			return _DbException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(13)]
		public bool Equals(ClrObject obj)
		{
			return _DbException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(14)]
		public override int GetHashCode()
		{
			// Delegates to the wrapped exception so that hash codes agree with both Equals
			// overloads.
			return _DbException.GetHashCode();
		}

		[DispId(15)]
		public Runtime.InteropServices.ExternalException AsExternalException()
		{
			return VallaRel.Common.ClrUtils.Wrap<Runtime.InteropServices.ExternalException>(_DbException);
		}

		[DispId(16)]
		public Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<Runtime.Serialization.ISerializable>(_DbException);
		}

		[DispId(17)]
		public Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<Runtime.InteropServices._Exception>(_DbException);
		}

		[DispId(18)]
		public Type GetType()
		{
			// Returns the wrapped exception's runtime type. This method hides object.GetType, so a
			// call made through an object-typed reference still returns the wrapper's type.
			return (Type)(_DbException.GetType());
		}

		[DispId(19)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so this returns the wrapper's own type, while
			// GetType above returns the wrapped exception's type.
			return (Type)(base.GetType());
		}

		[DispId(20)]
		public object Unwrap()
		{
			// Returns the framework exception itself, so changes made through the returned
			// reference show up through this wrapper too.
			return _DbException;
		}

		[DispId(21)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DbException);
		}

		[DispId(22)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DbException);
		}
	}
}
