/*
 * Wraps a System.Security.Cryptography.Pkcs.CmsRecipientEnumerator so it can be passed around as
 * an IClrObject and called by dispatch id. Every member forwards to the one private inner
 * enumerator set at construction. The implicit operators convert between the wrapper, the inner
 * type and ClrObject, and map null to null in each direction. Callers walk the recipients in the
 * usual enumerator order: call MoveNext until it returns false, read Current after each true
 * result, and call Reset to start again.
 */
#pragma warning disable 0108

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Globalization;
using VallaRel.Reflection;
using VallaRel.Threading;

using Assert = System.Diagnostics.Debug;
using Stopwatch = System.Diagnostics.Stopwatch;
using File = VallaRel.IO.File;

using VallaRel;

namespace VallaRel.Security.Cryptography.Pkcs
{
	public class CmsRecipientEnumerator : IClrObject
	{

		#region Constructors

		/// <summary>
		/// Takes the inner enumerator as it is, with no null check. Every member dereferences the
		/// field, so a wrapper built from null fails on its first call. The implicit operators
		/// avoid this by returning null instead of a wrapper.
		/// </summary>
		public CmsRecipientEnumerator(global::System.Security.Cryptography.Pkcs.CmsRecipientEnumerator cmsRecipientEnumerator)
		{
			_CmsRecipientEnumerator = cmsRecipientEnumerator;
		} // End Constructor 

		#endregion // Constructors

		#region Implicit operators

		public static implicit operator CmsRecipientEnumerator(global::System.Security.Cryptography.Pkcs.CmsRecipientEnumerator cmsRecipientEnumerator)
		{
			if (cmsRecipientEnumerator != null)
			{
				return new CmsRecipientEnumerator(cmsRecipientEnumerator);
			} // End if (cmsRecipientEnumerator != null)
			return null;
		}

		public static implicit operator global::System.Security.Cryptography.Pkcs.CmsRecipientEnumerator(CmsRecipientEnumerator cmsRecipientEnumerator)
		{
			if (cmsRecipientEnumerator != null)
			{
				return cmsRecipientEnumerator._CmsRecipientEnumerator;
			} // End if (cmsRecipientEnumerator != null)
			return null;
		}

		/// <summary>
		/// The unwrapped value is cast to the inner enumerator type, so a ClrObject holding an
		/// object of another type throws InvalidCastException here.
		/// </summary>
		public static implicit operator CmsRecipientEnumerator(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new CmsRecipientEnumerator((global::System.Security.Cryptography.Pkcs.CmsRecipientEnumerator)ClrUtils.UnwrapObject(rObject));
			} // End if (rObject != null)
			return null;
		}

		public static implicit operator ClrObject(CmsRecipientEnumerator cmsRecipientEnumerator)
		{
			if (cmsRecipientEnumerator != null)
			{
				return ClrUtils.AsClrObject(cmsRecipientEnumerator._CmsRecipientEnumerator);
			} // End if (cmsRecipientEnumerator != null)
			return null;
		}

		#endregion // Implicit operators

		#region Properties

		[DispId(0)]
		public CmsRecipient Current
		{
			get
			{
				// Converts the inner recipient to this library's CmsRecipient by cast. The value
				// follows the inner enumerator's position, so it changes after each MoveNext.
				return (CmsRecipient)_CmsRecipientEnumerator.Current;
			}
		}

		#endregion // Properties

		#region Methods

		[DispId(1)]
		public bool MoveNext()
		{
			return _CmsRecipientEnumerator.MoveNext();
		}

		[DispId(2)]
		public void Reset()
		{
			_CmsRecipientEnumerator.Reset();
		}

		[DispId(3)]
		public override string ToString()
		{
			return _CmsRecipientEnumerator.ToString();
		}

		/// <summary>
		/// Equality and the hash code come from the inner enumerator. The argument first goes
		/// through ClrUtils.UnwrapObject, so the inner object's Equals makes the comparison.
		/// </summary>
		[DispId(4)]
		public override bool Equals(Object obj)
		{
			return _CmsRecipientEnumerator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public bool Equals(ClrObject obj)
		{
			return _CmsRecipientEnumerator.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public override int GetHashCode()
		{
			return _CmsRecipientEnumerator.GetHashCode();
		}

		[DispId(7)]
		public global::VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap< global::VallaRel.Collections.IEnumerator >(_CmsRecipientEnumerator);
		}

		[DispId(8)]
		public new Type GetType()
		{
			return (Type)_CmsRecipientEnumerator.GetType();
		}

		/// <summary>
		/// Unlike GetType, which reports the inner enumerator's type, this returns the wrapper
		/// class's own runtime type through base.GetType.
		/// </summary>
		[DispId(9)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(10)]
		public new Object Unwrap()
		{
			return _CmsRecipientEnumerator;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CmsRecipientEnumerator);
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CmsRecipientEnumerator);
		}

		#endregion // Methods

		#region Fields

		/// <summary>
		/// The single wrapped enumerator, assigned only by the constructor, so every call on this
		/// wrapper shares its position.
		/// </summary>
		private global::System.Security.Cryptography.Pkcs.CmsRecipientEnumerator _CmsRecipientEnumerator = null;

		#endregion // Fields

	} // End class CmsRecipientEnumerator

} // End namespace VallaRel.Security.Cryptography.Pkcs
