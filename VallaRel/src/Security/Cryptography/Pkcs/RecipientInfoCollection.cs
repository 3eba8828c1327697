/*
 * Wraps a System.Security.Cryptography.Pkcs.RecipientInfoCollection, the recipient list of an
 * enveloped message, behind an IClrObject. Reads go through the indexer, Count, an enumerator or
 * CopyTo, and each forwards to the one inner collection. Where a single entry is returned, it is
 * converted to this library's RecipientInfo wrapper. AsICollection and AsIEnumerable present the
 * inner collection through this library's interface wrappers, and the implicit operators map null
 * to null.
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
	public class RecipientInfoCollection : IClrObject
	{

		#region Constructors

		/// <summary>
		/// Adopts the inner collection without a null check. This is the only constructor, so
		/// instances come from EnvelopedCms.RecipientInfos or from a conversion operator.
		/// </summary>
		public RecipientInfoCollection(global::System.Security.Cryptography.Pkcs.RecipientInfoCollection recipientInfoCollection)
		{
			_RecipientInfoCollection = recipientInfoCollection;
		} // End Constructor 

		#endregion // Constructors

		#region Implicit operators

		public static implicit operator RecipientInfoCollection(global::System.Security.Cryptography.Pkcs.RecipientInfoCollection recipientInfoCollection)
		{
			if (recipientInfoCollection != null)
			{
				return new RecipientInfoCollection(recipientInfoCollection);
			} // End if (recipientInfoCollection != null)
			return null;
		}

		public static implicit operator global::System.Security.Cryptography.Pkcs.RecipientInfoCollection(RecipientInfoCollection recipientInfoCollection)
		{
			if (recipientInfoCollection != null)
			{
				return recipientInfoCollection._RecipientInfoCollection;
			} // End if (recipientInfoCollection != null)
			return null;
		}

		public static implicit operator RecipientInfoCollection(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new RecipientInfoCollection((global::System.Security.Cryptography.Pkcs.RecipientInfoCollection)ClrUtils.UnwrapObject(rObject));
			} // End if (rObject != null)
			return null;
		}

		public static implicit operator ClrObject(RecipientInfoCollection recipientInfoCollection)
		{
			if (recipientInfoCollection != null)
			{
				return ClrUtils.AsClrObject(recipientInfoCollection._RecipientInfoCollection);
			} // End if (recipientInfoCollection != null)
			return null;
		}

		#endregion // Implicit operators

		#region Properties

		/// <summary>
		/// Indexes are zero-based: with Count 3, the valid indexes are 0, 1 and 2, and the inner
		/// collection rejects any other. Each read builds a new RecipientInfo wrapper through its
		/// implicit operator, so two reads of the same index give different wrapper objects around
		/// one inner entry.
		/// </summary>
		[DispId(0)]
		public RecipientInfo this[global::System.Int32 index]
		{
			get
			{
				return (RecipientInfo)_RecipientInfoCollection[index];
			}
		}

		[DispId(1)]
		public global::System.Int32 Count
		{
			get
			{
				return _RecipientInfoCollection.Count;
			}
		}

		[DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return _RecipientInfoCollection.IsSynchronized;
			}
		}

		/// <summary>
		/// SyncRoot returns the raw object for locking. SyncRoot_ builds a ClrObject from the same
		/// inner SyncRoot, for callers that need the wrapped form.
		/// </summary>
		[DispId(3)]
		public Object SyncRoot
		{
			get
			{
				return _RecipientInfoCollection.SyncRoot;
			}
		}

		[DispId(4)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(_RecipientInfoCollection.SyncRoot);
			}
		}

		#endregion // Properties

		#region Methods

		/// <summary>
		/// Gets a new enumerator from the inner collection on each call and converts it to this
		/// library's RecipientInfoEnumerator by cast.
		/// </summary>
		[DispId(5)]
		public RecipientInfoEnumerator GetEnumerator()
		{
			return (RecipientInfoEnumerator)_RecipientInfoCollection.GetEnumerator();
		}

		/// <summary>
		/// Copies entries into the destination starting at position index. The destination needs
		/// room for Count entries after index, or the inner CopyTo throws. For example, with Count
		/// 2 and index 3, the array needs a length of at least 5.
		/// </summary>
		[DispId(6)]
		public void CopyTo(Array array, global::System.Int32 index)
		{
			_RecipientInfoCollection.CopyTo((global::System.Array)array, index);
		}

		/// <summary>
		/// Does the same copy into a typed array, after casting RecipientInfoArray to the
		/// platform's RecipientInfo[]. The copied elements are platform entries, not this library's
		/// wrappers.
		/// </summary>
		[DispId(7)]
		public void CopyTo(RecipientInfoArray array, global::System.Int32 index)
		{
			_RecipientInfoCollection.CopyTo((global::System.Security.Cryptography.Pkcs.RecipientInfo[])array, index);
		}

		[DispId(8)]
		public override string ToString()
		{
			return _RecipientInfoCollection.ToString();
		}

		[DispId(9)]
		public override bool Equals(Object obj)
		{
			return _RecipientInfoCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return _RecipientInfoCollection.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(11)]
		public override int GetHashCode()
		{
			return _RecipientInfoCollection.GetHashCode();
		}

		[DispId(12)]
		public global::VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap< global::VallaRel.Collections.ICollection >(_RecipientInfoCollection);
		}

		[DispId(13)]
		public global::VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return ClrUtils.Wrap< global::VallaRel.Collections.IEnumerable >(_RecipientInfoCollection);
		}

		[DispId(14)]
		public new Type GetType()
		{
			return (Type)_RecipientInfoCollection.GetType();
		}

		/// <summary>
		/// Reports the wrapper class's own runtime type through base.GetType, while GetType reports
		/// the inner collection's type.
		/// </summary>
		[DispId(15)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(16)]
		public new Object Unwrap()
		{
			return _RecipientInfoCollection;
		}

		[DispId(17)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_RecipientInfoCollection);
		}

		[DispId(18)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_RecipientInfoCollection);
		}

		#endregion // Methods

		#region Fields

		/// <summary>
		/// The one wrapped collection, assigned only by the constructor.
		/// </summary>
		private global::System.Security.Cryptography.Pkcs.RecipientInfoCollection _RecipientInfoCollection = null;

		#endregion // Fields

	} // End class RecipientInfoCollection

} // End namespace VallaRel.Security.Cryptography.Pkcs
