/*
 * Wraps a WCF RedirectionType so a dispatch host can read its Namespace and Value and compare it
 * with other redirection types. Instances come from an existing WCF object or from the implicit
 * conversions, each of which maps null to null. It is the type passed to, and read back from,
 * RedirectionException.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
namespace VallaRel.ServiceModel.Channels
{
	public class RedirectionType : IClrObject
	{
		/// <summary>
		/// Must be non-null, since every member below dereferences it directly.
		/// </summary>
		private System.ServiceModel.Channels.RedirectionType _RedirectionType;

		public RedirectionType(System.ServiceModel.Channels.RedirectionType redirectionType)
		{
			_RedirectionType = redirectionType;
		}

		public static implicit operator RedirectionType(System.ServiceModel.Channels.RedirectionType redirectionType)
		{
			return redirectionType != null ? new RedirectionType(redirectionType) : null;
		}

		public static implicit operator System.ServiceModel.Channels.RedirectionType(RedirectionType redirectionType)
		{
			return redirectionType != null ? redirectionType._RedirectionType : null;
		}

		public static implicit operator RedirectionType(ClrObject rObject)
		{
			return rObject != null ? new RedirectionType((System.ServiceModel.Channels.RedirectionType)ClrUtils.UnwrapObject(rObject)) : null;
		}

		public static implicit operator ClrObject(RedirectionType redirectionType)
		{
			return redirectionType != null ? ClrUtils.AsClrObject(redirectionType._RedirectionType) : null;
		}

		[DispId(0)]
		public string Namespace
		{
			get
			{
				return _RedirectionType.Namespace;
			}
		}

		[DispId(1)]
		public string Value
		{
			get
			{
				return _RedirectionType.Value;
			}
		}

		/// <summary>
		/// Unwraps the argument before comparing, so a wrapper equals another wrapper or handle
		/// over an equal redirection type.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _RedirectionType.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _RedirectionType.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Forwards to the wrapped value, so hash codes stay consistent with Equals above.
		/// </summary>
		[DispId(4)]
		public override int GetHashCode()
		{
			return _RedirectionType.GetHashCode();
		}

		[DispId(5)]
		public override string ToString()
		{
			return _RedirectionType.ToString();
		}

		/// <summary>
		/// Hides object.GetType, so it returns the WCF type only when called through this class.
		/// GetWrappedType returns the wrapper's own type.
		/// </summary>
		[DispId(6)]
		public Type GetType()
		{
			return _RedirectionType.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			// Returns the held instance itself, the same object the implicit conversion to the WCF
			// type yields.
			return _RedirectionType;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_RedirectionType);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_RedirectionType);
		}
	}
}
