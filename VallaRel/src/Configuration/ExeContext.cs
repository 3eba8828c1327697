/*
 * Wraps a System.Configuration.ExeContext so it can be passed around as an IClrObject with COM
 * dispatch ids. The implicit operators convert between the wrapper, the framework object and
 * ClrObject, and map a null input to null. Every property and method then forwards to the single
 * held instance.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Configuration
{
	public class ExeContext : IClrObject
	{
		/// <summary>
		/// This is the one framework instance that every member reads. It is set only by the
		/// constructor, which stores the argument as given.
		/// </summary>
		System.Configuration.ExeContext _ExeContext;

		public ExeContext(System.Configuration.ExeContext exeContext)
		{
			_ExeContext = exeContext;
		}
		

		#region UnWrapper
		public static implicit operator ExeContext(System.Configuration.ExeContext exeContext)
		{
			if (exeContext != null)
				return new ExeContext(exeContext);
			return null;
		}

		public static implicit operator System.Configuration.ExeContext(ExeContext exeContext)
		{
			if (exeContext != null)
				return exeContext._ExeContext;
			return null;
		}

		/// <summary>
		/// The unwrapped object is cast to the framework ExeContext, so a ClrObject holding any
		/// other type throws an invalid cast here instead of returning null.
		/// </summary>
		public static implicit operator ExeContext(ClrObject rObject)
		{
			if (!(rObject == null))
				return new ExeContext((System.Configuration.ExeContext)rObject.UnwrapObject());
			return null;
		}

		/// <summary>
		/// The ClrObject comes from the held framework instance through AsClrObject, not from the
		/// wrapper itself.
		/// </summary>
		public static implicit operator ClrObject(ExeContext exeContext)
		{
			if (exeContext != null)
				return exeContext._ExeContext.AsClrObject();
			return null;
		}
		#endregion

		#region Properties
		/// <summary>
		/// DispId values fix the dispatch ids that COM clients bind to, so renumbering a member
		/// changes what those callers invoke.
		/// </summary>
		[DispId(0)]
		public System.Configuration.ConfigurationUserLevel UserLevel
		{
			get
			{
				return _ExeContext.UserLevel;
			}
		}
		
		[DispId(1)]
		public string ExePath
		{
			get
			{
				return _ExeContext.ExePath;
			}
		}
		#endregion

		#region Overrides
		[DispId(2)]
		public override string ToString()
		{
			return _ExeContext.ToString();
		}

		/// <summary>
		/// The argument goes through UnwrapObject before the comparison, so equality is decided by
		/// the wrapped type's own Equals.
		/// </summary>
		[DispId(3)]
		public override bool Equals(object obj)
		{
			return _ExeContext.Equals(obj.UnwrapObject());
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _ExeContext.Equals(obj.UnwrapObject());
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _ExeContext.GetHashCode();
		}
		#endregion

		#region Helpers
		/// <summary>
		/// This reports the type of the wrapped framework object, while GetWrappedType below
		/// returns this wrapper's own type.
		/// </summary>
		[DispId(6)]
		public Type GetType()
		{
			return _ExeContext.GetType();
		}
		
		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			return _ExeContext;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return _ExeContext.AsPointer();
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return _ExeContext.AsClrObject();
		}
		#endregion
	}
}
