/*
 * Wraps a System.Net.ICredentials instance behind dispatch ids so callers can request credentials,
 * convert the wrapper to and from ClrObject, and reach the underlying object or its type.
 * GetCredential relies on implicit conversions between the wrapper Uri and NetworkCredential types
 * and their System counterparts.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Net
{
	public class ICredentials : IClrObject
	{
		private System.Net.ICredentials _ICredentials;
		public ICredentials(System.Net.ICredentials iCredentials)
		{
			_ICredentials = iCredentials;
		}
		public static implicit operator ICredentials(ClrObject rObject)
		{
			// A null ClrObject converts to a null wrapper; otherwise the unwrapped object must be
			// a System.Net.ICredentials or the cast throws.
			return rObject == (ClrObject)null ? null : new ICredentials((System.Net.ICredentials)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(ICredentials iCredentials)
		{
            return iCredentials == null ? null : ClrUtils.AsClrObject(iCredentials._ICredentials);
		}

		internal System.Net.ICredentials AsObject
		{
			get
			{
				return _ICredentials;
			}
		}
		[DispId(0)]
		public VallaRel.Net.NetworkCredential GetCredential(VallaRel.Uri uri, string authType)
		{
			return _ICredentials.GetCredential(uri, authType);
		}
		[DispId(1)]
		public new Type GetType()
		{
			return _ICredentials.GetType();
		}
		[DispId(2)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(3)]
		public new object Unwrap()
		{
			return _ICredentials;
		}
		[DispId(4)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ICredentials);
		}
		[DispId(5)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ICredentials);
		}
	}
}
