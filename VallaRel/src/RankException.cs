/*
 * Wraps one System.RankException so it can be reached through COM dispatch IDs and converted
 * between the VallaRel, System and ClrObject forms. Constructors either build a new
 * System.RankException or adopt an existing one, and every property and method forwards to that
 * stored instance. Results such as the inner exception, target site and Data dictionary are turned
 * into VallaRel wrapper types before they are returned. Null converts to null in each implicit
 * operator.
 */
using System;

namespace VallaRel
{
	public class RankException : IClrObject
	{
		/// <summary>
		/// All members forward to this instance; those that read properties or call methods on it
		/// need it to be non-null.
		/// </summary>
		private System.RankException _RankException;

		public RankException(System.RankException rankException)
		{
			_RankException = rankException;
		}

		public RankException()
		{
			_RankException = new System.RankException();
		}

		public RankException(string message)
		{
			_RankException = new System.RankException(message);
		}

		public RankException(string message, Exception innerException)
		{
			// The wrapper inner exception is converted to System.Exception before it reaches the
			// System constructor, so the chain holds System objects only.
			_RankException = new System.RankException(message, (System.Exception)(Exception)innerException);
		}

		/// <summary>
		/// Recovers the System.RankException behind a SystemException wrapper with ClrUtils.UnWrap,
		/// then stores it through the first constructor.
		/// </summary>
		public RankException(SystemException systemexception)
			: this(VallaRel.Common.ClrUtils.UnWrap<System.RankException>(systemexception))
		{
		}

		public static implicit operator RankException(System.RankException rankException)
		{
			if (rankException != null)
			{
				return new RankException(rankException);
			}
			return null;
		}

		public static implicit operator System.RankException(RankException rankException)
		{
			if (rankException != null)
			{
				return rankException._RankException;
			}
			return null;
		}

		/// <summary>
		/// The object taken out of the ClrObject must be a System.RankException; any other type
		/// fails the cast with an exception.
		/// </summary>
		public static implicit operator RankException(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new RankException((System.RankException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		public static implicit operator ClrObject(RankException rankException)
		{
			if (rankException != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(rankException._RankException);
			}
			return null;
		}

		[System.Runtime.InteropServices.DispId(0)]
		public string Message => _RankException.Message;

		/// <summary>
		/// Wraps the exception's live Data dictionary anew on every read; nothing is cached here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Collections.IDictionary Data => VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(_RankException.Data);

		[System.Runtime.InteropServices.DispId(2)]
		public Exception InnerException => (Exception)_RankException.InnerException;

		[System.Runtime.InteropServices.DispId(3)]
		public VallaRel.Reflection.MethodBase TargetSite => (VallaRel.Reflection.MethodBase)_RankException.TargetSite;

		[System.Runtime.InteropServices.DispId(4)]
		public string StackTrace => _RankException.StackTrace;

		[System.Runtime.InteropServices.DispId(5)]
		public string HelpLink
		{
			get
			{
				return _RankException.HelpLink;
			}
			set
			{
				_RankException.HelpLink = value;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public string Source
		{
			get
			{
				return _RankException.Source;
			}
			set
			{
				_RankException.Source = value;
			}
		}

		[System.Runtime.InteropServices.DispId(7)]
		public int HResult => _RankException.HResult;

		/// <summary>
		/// Returns the innermost exception of the InnerException chain, or this one when there is
		/// no inner exception, converted to the wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public Exception GetBaseException()
		{
			return (Exception)_RankException.GetBaseException();
		}

		[System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return _RankException.ToString();
		}

		[System.Runtime.InteropServices.DispId(10)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			_RankException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}

		/// <summary>
		/// The argument is unwrapped first, so the comparison runs between System objects;
		/// RankException keeps Exception's reference equality, matching the forwarded GetHashCode.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
			return _RankException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _RankException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			return _RankException.GetHashCode();
		}

		/// <summary>
		/// RankException derives from SystemException, so the same instance can be viewed through
		/// the SystemException wrapper; the SystemException constructor above reverses this.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public SystemException AsSystemException()
		{
			return VallaRel.Common.ClrUtils.Wrap<SystemException>(_RankException);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_RankException);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(_RankException);
		}

		/// <summary>
		/// Reports the wrapped System.RankException type, not this class; the method hides
		/// object.GetType rather than overriding it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public Type GetType()
		{
			return (Type)_RankException.GetType();
		}

		/// <summary>
		/// The cast to object selects object.GetType, so this returns the wrapper class rather than
		/// the System type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetWrappedType()
		{
			return (Type)((object)this).GetType();
		}

		/// <summary>
		/// Hands back the stored reference, so changes made through it are visible through this
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(19)]
		public object Unwrap()
		{
			return _RankException;
		}

		[System.Runtime.InteropServices.DispId(20)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_RankException);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_RankException);
		}
	}
}
