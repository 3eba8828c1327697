/*
 * Wraps a System.Net.Mime.ContentDisposition in a class whose members carry DispId attributes for
 * late-bound callers. Each property read and write, and ToString, Equals and GetHashCode, is
 * forwarded to the one inner instance. Implicit operators convert to and from the framework type
 * and ClrObject, and map null to null, so callers can pass either form where the other is
 * expected.
 */
using System;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using System.Net.Mime;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Mime
{
	public class ContentDisposition : IClrObject
	{
		#region Private Fields
		private System.Net.Mime.ContentDisposition _ContentDisposition;
		#endregion

		#region Constructors

		/// <summary>
		/// Keeps the given instance by reference, so edits made through this wrapper also change
		/// the caller's object. Null is not checked here; the implicit operator below returns null
		/// instead of calling this constructor with it.
		/// </summary>
		public ContentDisposition(System.Net.Mime.ContentDisposition contentDisposition)
		{ _ContentDisposition = contentDisposition; }

		public ContentDisposition()
		{ _ContentDisposition = new System.Net.Mime.ContentDisposition(); }

		/// <summary>
		/// The framework constructor parses a header value such as attachment; filename=a.txt and
		/// throws on null or malformed text.
		/// </summary>
		public ContentDisposition(string disposition)
		{ _ContentDisposition = new System.Net.Mime.ContentDisposition(disposition); }

		#endregion

		#region Implicit Operators

		public static implicit operator ContentDisposition(System.Net.Mime.ContentDisposition contentDisposition)
		{ return contentDisposition == null ? null : new ContentDisposition(contentDisposition); }

		public static implicit operator System.Net.Mime.ContentDisposition(ContentDisposition contentDisposition)
		{ return contentDisposition == null ? null : contentDisposition._ContentDisposition; }

		/// <summary>
		/// The unwrapped object must be a System.Net.Mime.ContentDisposition; any other type makes
		/// the cast throw InvalidCastException.
		/// </summary>
		public static implicit operator ContentDisposition(ClrObject rObject)
		{ return rObject == null ? null : new ContentDisposition((System.Net.Mime.ContentDisposition)rObject.UnwrapObject()); }

		public static implicit operator ClrObject(ContentDisposition contentDisposition)
		{ return contentDisposition == null ? null : contentDisposition._ContentDisposition.AsClrObject(); }
		#endregion

		#region Properties

		[DispId(0)]
		public string DispositionType
		{
			get { return _ContentDisposition.DispositionType; }
			set { _ContentDisposition.DispositionType = value; }
		}

		[DispId(1)]
		public StringDictionary Parameters
		{
			get
			{
				return (StringDictionary)_ContentDisposition.Parameters;
			}
		}

		[DispId(2)]
		public string FileName
		{
			get { return _ContentDisposition.FileName; }
			set { _ContentDisposition.FileName = value; }
		}

		[DispId(3)]
		public System.DateTime CreationDate
		{
			get { return _ContentDisposition.CreationDate; }
			set { _ContentDisposition.CreationDate = value; }
		}

		[DispId(4)]
		public System.DateTime ModificationDate
		{
			get { return _ContentDisposition.ModificationDate; }
			set { _ContentDisposition.ModificationDate = value; }
		}

		[DispId(5)]
		public bool Inline
		{
			// On the framework type, setting Inline to true makes DispositionType inline and
			// setting it to false makes it attachment.
			get { return _ContentDisposition.Inline; }
			set { _ContentDisposition.Inline = value; }
		}

		[DispId(6)]
		public System.DateTime ReadDate
		{
			get { return _ContentDisposition.ReadDate; }
			set { _ContentDisposition.ReadDate = value; }
		}

		/// <summary>
		/// The size of the file in bytes.
		/// </summary>
		[DispId(7)]
		public long Size
		{
			get { return _ContentDisposition.Size; }
			set { _ContentDisposition.Size = value; }
		}

		#endregion

		#region Override
		/// <summary>
		/// Content-Disposition value and parameters as a string.
		/// </summary>
		[DispId(8)]
		public override string ToString()
		{ return _ContentDisposition.ToString(); }

		/// <summary>
		/// The argument goes through UnwrapObject first, so the inner instance is compared with the
		/// unwrapped form of the argument rather than with the argument itself.
		/// </summary>
		[DispId(9)]
		public override bool Equals(object rparam)
		{ return _ContentDisposition.Equals(rparam.UnwrapObject()); }


		[DispId(10)]
		public bool Equals(ClrObject rparam)
		{ return _ContentDisposition.Equals(rparam.UnwrapObject()); }


		/// <summary>
		/// Delegates to the inner instance, which keeps the hash in line with Equals, since Equals
		/// also compares the inner instance.
		/// </summary>
		[DispId(11)]
		public override int GetHashCode()
		{ return _ContentDisposition.GetHashCode(); }
		#endregion

		#region IClrObject

		/// <summary>
		/// Reports the inner framework object's type, while GetWrappedType below reports this
		/// wrapper class's own type.
		/// </summary>
		[DispId(12)]
		public Type GetType()
		{ return _ContentDisposition.GetType(); }

		[DispId(13)]
		public Type GetWrappedType()
		{ return base.GetType(); }

		[DispId(14)]
		public object Unwrap()
		{ return _ContentDisposition; }

		[DispId(15)]
		public IntPtr AsPointer()
		{ return _ContentDisposition.AsPointer(); }

		[DispId(16)]
		public ClrObject AsClrObject()
		{ return _ContentDisposition.AsClrObject(); }
		#endregion
	}
}
