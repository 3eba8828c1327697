/*
 * Wraps a WCF RedirectionDuration so a dispatch host can read its Namespace and Value and compare
 * it with others. No constructor here creates a new duration. Instances come from
 * RedirectionDurationHelper, from RedirectionException.Duration, or from the null-preserving
 * implicit conversions.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
	public class RedirectionDuration : IClrObject
	{
		/// <summary>
		/// Must be non-null, since the properties and overrides dereference it directly.
		/// </summary>
		private System.ServiceModel.Channels.RedirectionDuration _RedirectionDuration;
		
		public RedirectionDuration(System.ServiceModel.Channels.RedirectionDuration redirectionDuration)
		{
			_RedirectionDuration = redirectionDuration;
		}
		
		public static implicit operator RedirectionDuration(System.ServiceModel.Channels.RedirectionDuration redirectionDuration)
		{
			return redirectionDuration != null ? new RedirectionDuration(redirectionDuration) : null;
		}
		
		public static implicit operator System.ServiceModel.Channels.RedirectionDuration(RedirectionDuration redirectionDuration)
		{
			return redirectionDuration != null ? redirectionDuration._RedirectionDuration : null;
		}
		
		public static implicit operator RedirectionDuration(ClrObject rObject)
		{
			return rObject != null ? new RedirectionDuration((System.ServiceModel.Channels.RedirectionDuration)ClrUtils.UnwrapObject(rObject)) : null;
		}
		
		public static implicit operator ClrObject(RedirectionDuration redirectionDuration)
		{
			return redirectionDuration != null ? ClrUtils.AsClrObject(redirectionDuration._RedirectionDuration) : null;
		}

		[DispId(0)]
		public string Namespace
		{
			get
			{
				return _RedirectionDuration.Namespace;
			}
		}

		[DispId(1)]
		public string Value
		{
			get
			{
				return _RedirectionDuration.Value;
			}
		}

		/// <summary>
		/// Unwraps the argument before comparing, so two separate wrappers over equal durations,
		/// such as two reads of Permanent, compare equal.
		/// </summary>
		[DispId(2)]
		public override bool Equals(object obj)
		{
			return _RedirectionDuration.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public bool Equals(ClrObject obj)
		{
			return _RedirectionDuration.Equals(ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Forwards to the wrapped duration, so hashing agrees with Equals above when wrappers are
		/// used as dictionary keys.
		/// </summary>
		[DispId(4)]
		public override int GetHashCode()
		{
			return _RedirectionDuration.GetHashCode();
		}

		[DispId(5)]
		public override string ToString()
		{
			return _RedirectionDuration.ToString();
		}

		/// <summary>
		/// Hides object.GetType, so it returns the WCF type only when called through this class.
		/// GetWrappedType returns the wrapper's own type.
		/// </summary>
		[DispId(6)]
		public Type GetType()
		{
			return _RedirectionDuration.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(8)]
		public object Unwrap()
		{
			// Returns the held instance itself, which is what the conversion to the WCF type also
			// yields.
			return _RedirectionDuration;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_RedirectionDuration);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_RedirectionDuration);
		}
	}
}
