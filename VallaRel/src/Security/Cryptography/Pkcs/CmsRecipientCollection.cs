/*
 * Wraps one framework CmsRecipientCollection so it can be used through IClrObject and
 * DispId-numbered members. Constructors either adopt an existing collection or build a new one,
 * which may be empty, hold one recipient, or come from a certificate collection. Every member
 * forwards to that held instance. Implicit conversions keep null as null. Unlike
 * CmsRecipientArray, the ClrObject conversions unwrap to or wrap the inner collection itself, not
 * this wrapper.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.CodeDom;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.Pkcs
{
	public class CmsRecipientCollection : IClrObject
	{
		/// <summary>
		/// Adds and removes go straight to this instance, so every wrapper around it and every
		/// holder of the framework object see the same recipients.
		/// </summary>
		private global::System.Security.Cryptography.Pkcs.CmsRecipientCollection _CmsRecipientCollection;

		public CmsRecipientCollection(global::System.Security.Cryptography.Pkcs.CmsRecipientCollection cmsRecipientCollection)
		{
			_CmsRecipientCollection = cmsRecipientCollection;
		}

		public CmsRecipientCollection()
		{
			_CmsRecipientCollection = new global::System.Security.Cryptography.Pkcs.CmsRecipientCollection();
		}

		public CmsRecipientCollection(CmsRecipient recipient)
		{
			_CmsRecipientCollection = new global::System.Security.Cryptography.Pkcs.CmsRecipientCollection((global::System.Security.Cryptography.Pkcs.CmsRecipient)recipient);
		}

		/// <summary>
		/// The recipientIdentifierType is applied to a recipient built from each certificate; the
		/// certificates wrapper is first converted to the framework collection.
		/// </summary>
		public CmsRecipientCollection(global::System.Security.Cryptography.Pkcs.SubjectIdentifierType recipientIdentifierType, VallaRel.Security.Cryptography.X509Certificates.X509Certificate2Collection certificates)
		{
			_CmsRecipientCollection = new global::System.Security.Cryptography.Pkcs.CmsRecipientCollection(recipientIdentifierType, (global::System.Security.Cryptography.X509Certificates.X509Certificate2Collection)certificates);
		}

		public static implicit operator CmsRecipientCollection(global::System.Security.Cryptography.Pkcs.CmsRecipientCollection cmsRecipientCollection)
		{
			if (cmsRecipientCollection != null)
			{
				return new CmsRecipientCollection(cmsRecipientCollection);
			}

			return null;
		}

		public static implicit operator global::System.Security.Cryptography.Pkcs.CmsRecipientCollection(CmsRecipientCollection cmsRecipientCollection)
		{
			if (cmsRecipientCollection != null)
			{
				return cmsRecipientCollection._CmsRecipientCollection;
			}

			return null;
		}

		/// <summary>
		/// The payload must unwrap to a framework CmsRecipientCollection, or the cast throws
		/// InvalidCastException; each conversion makes a new wrapper.
		/// </summary>
		public static implicit operator CmsRecipientCollection(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new CmsRecipientCollection((global::System.Security.Cryptography.Pkcs.CmsRecipientCollection)ClrUtils.UnwrapObject(rObject));
			}

			return null;
		}

		public static implicit operator ClrObject(CmsRecipientCollection cmsRecipientCollection)
		{
			if (cmsRecipientCollection != null)
			{
				return ClrUtils.AsClrObject(cmsRecipientCollection._CmsRecipientCollection);
			}

			return null;
		}

		/// <summary>
		/// Read-only; recipients change only through Add and Remove.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public CmsRecipient this[int index]
		{
			get { return ((CmsRecipient)_CmsRecipientCollection[index]); }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public int Count { get { return _CmsRecipientCollection.Count; } }

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized { get { return _CmsRecipientCollection.IsSynchronized; } }

		[System.Runtime.InteropServices.DispId(3)]
		public object SyncRoot { get { return _CmsRecipientCollection.SyncRoot; } }

		[System.Runtime.InteropServices.DispId(4)]
		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_CmsRecipientCollection.SyncRoot); } }

		/// <summary>
		/// Returns the index at which the framework collection placed the recipient.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public int Add(CmsRecipient recipient)
		{
			return _CmsRecipientCollection.Add((global::System.Security.Cryptography.Pkcs.CmsRecipient)recipient);
		}

		[System.Runtime.InteropServices.DispId(6)]
		public void Remove(CmsRecipient recipient)
		{
			_CmsRecipientCollection.Remove((global::System.Security.Cryptography.Pkcs.CmsRecipient)recipient);
		}

		/// <summary>
		/// Each call converts a new framework enumerator into the wrapper type through that type's
		/// conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public CmsRecipientEnumerator GetEnumerator()
		{
			return (CmsRecipientEnumerator)_CmsRecipientCollection.GetEnumerator();
		}

		[System.Runtime.InteropServices.DispId(8)]
		public void CopyTo(Array array, int index)
		{
			_CmsRecipientCollection.CopyTo((global::System.Array)array, index);
		}

		[System.Runtime.InteropServices.DispId(9)]
		public void CopyTo(CmsRecipientArray array, int index)
		{
			// The implicit conversion yields the wrapper's own backing array, so the recipients
			// are written straight into the storage the CmsRecipientArray holds. It needs Count
			// free slots from index onward.
			_CmsRecipientCollection.CopyTo((global::System.Security.Cryptography.Pkcs.CmsRecipient[])array, index);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			return _CmsRecipientCollection.ToString();
		}

		/// <summary>
		/// Compares the inner collection with ClrUtils.UnwrapObject's result for the argument. A
		/// wrapper therefore equals its own raw collection when unwrapping yields that instance.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public override bool Equals(object obj)
		{
			return _CmsRecipientCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool Equals(ClrObject obj)
		{
			return _CmsRecipientCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public override int GetHashCode()
		{
			return _CmsRecipientCollection.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CmsRecipientCollection);
		}

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CmsRecipientCollection);
		}

		/// <summary>
		/// Reports the inner collection's type; GetWrappedType reports this wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public Type GetType()
		{
			return ((Type)_CmsRecipientCollection.GetType());
		}

		[System.Runtime.InteropServices.DispId(17)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(18)]
		public Object Unwrap()
		{
			return _CmsRecipientCollection;
		}

		[System.Runtime.InteropServices.DispId(19)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_CmsRecipientCollection);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_CmsRecipientCollection);
		}
	}
}
