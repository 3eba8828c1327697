/*
 * Wraps a System.Security.Cryptography.Pkcs.ContentInfo, the content bytes and type identifier
 * that a CMS message carries, behind an IClrObject. Constructors either adopt an inner object or
 * build one from this library's ByteArray and Oid wrappers, casting them to byte[] and the
 * platform Oid first. ContentType and Content are get-only, so this class offers no way to change
 * either once the object is built. Conversions to and from the inner type and ClrObject map null
 * to null.
 */
#pragma warning disable 0108

using System;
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
	public class ContentInfo : IClrObject
	{

		#region Constructors

		public ContentInfo(global::System.Security.Cryptography.Pkcs.ContentInfo contentInfo)
		{
			_ContentInfo = contentInfo;
		} // End Constructor 

		/// <summary>
		/// Only the bytes are given, so the inner ContentInfo uses its default content type. To
		/// name a different type, use the two-argument constructor.
		/// </summary>
		public ContentInfo(ByteArray content)
		{
			_ContentInfo = new global::System.Security.Cryptography.Pkcs.ContentInfo((byte[])content);
		} // End Constructor 

		/// <summary>
		/// The content type Oid states what the bytes are, such as plain data or another CMS
		/// structure nested inside.
		/// </summary>
		public ContentInfo(Oid contentType, ByteArray content)
		{
			_ContentInfo = new global::System.Security.Cryptography.Pkcs.ContentInfo((global::System.Security.Cryptography.Oid)contentType, (byte[])content);
		} // End Constructor 

		#endregion // Constructors

		#region Implicit operators

		public static implicit operator ContentInfo(global::System.Security.Cryptography.Pkcs.ContentInfo contentInfo)
		{
			if (contentInfo != null)
			{
				return new ContentInfo(contentInfo);
			} // End if (contentInfo != null)
			return null;
		}

		public static implicit operator global::System.Security.Cryptography.Pkcs.ContentInfo(ContentInfo contentInfo)
		{
			if (contentInfo != null)
			{
				return contentInfo._ContentInfo;
			} // End if (contentInfo != null)
			return null;
		}

		public static implicit operator ContentInfo(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new ContentInfo((global::System.Security.Cryptography.Pkcs.ContentInfo)ClrUtils.UnwrapObject(rObject));
			} // End if (rObject != null)
			return null;
		}

		public static implicit operator ClrObject(ContentInfo contentInfo)
		{
			if (contentInfo != null)
			{
				return ClrUtils.AsClrObject(contentInfo._ContentInfo);
			} // End if (contentInfo != null)
			return null;
		}

		#endregion // Implicit operators

		#region Properties

		[DispId(0)]
		public Oid ContentType
		{
			get
			{
				return (Oid)_ContentInfo.ContentType;
			}
		}

		/// <summary>
		/// Converts the inner byte[] to a ByteArray by cast on each read.
		/// </summary>
		[DispId(1)]
		public ByteArray Content
		{
			get
			{
				return (ByteArray)_ContentInfo.Content;
			}
		}

		#endregion // Properties

		#region Methods

		[DispId(2)]
		public override string ToString()
		{
			return _ContentInfo.ToString();
		}

		/// <summary>
		/// The inner object's Equals makes the comparison, after ClrUtils.UnwrapObject is applied
		/// to the argument.
		/// </summary>
		[DispId(3)]
		public override bool Equals(Object obj)
		{
			return _ContentInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return _ContentInfo.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(5)]
		public override int GetHashCode()
		{
			return _ContentInfo.GetHashCode();
		}

		[DispId(6)]
		public new Type GetType()
		{
			return (Type)_ContentInfo.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(8)]
		public new Object Unwrap()
		{
			return _ContentInfo;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_ContentInfo);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_ContentInfo);
		}

		#endregion // Methods

		#region Fields

		/// <summary>
		/// The one wrapped content object, assigned only by the constructors.
		/// </summary>
		private global::System.Security.Cryptography.Pkcs.ContentInfo _ContentInfo = null;

		#endregion // Fields

	} // End class ContentInfo

} // End namespace VallaRel.Security.Cryptography.Pkcs
