/*
 * Wraps one System.FileStyleUriParser for COM dispatch and forwards ToString, Equals, GetHashCode
 * and GetType to the held instance. An instance comes from adopting an existing parser, creating a
 * new one, or unwrapping a UriParser wrapper. The implicit operators move among the wrapper, the
 * system parser and ClrObject, with null mapped to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using Type = VallaRel.Type;

namespace VallaRel
{
	/// <summary>
	/// Builds a file URI from a specified URI.
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class FileStyleUriParser : IClrObject
	{
		/// <summary>
		/// Set once by a constructor and dereferenced by every member, so a null here surfaces as
		/// NullReferenceException on first use.
		/// </summary>
		private System.FileStyleUriParser _FileStyleUriParser;

		/// <summary>
		/// Constructs a new instance of <see cref="System.FileStyleUriParser"/>.
		/// </summary>
		public FileStyleUriParser(System.FileStyleUriParser fileStyleUriParser)
		{
			_FileStyleUriParser = fileStyleUriParser;
		}

		/// <summary>
		/// Initializes a new instance of the System.FileStyleUriParser class.
		/// </summary>
		public FileStyleUriParser() 
		{
			_FileStyleUriParser = new System.FileStyleUriParser();
		}

		/// <summary>
		/// Chains to the adopting constructor with whatever ClrUtils.UnWrap returns for the
		/// UriParser wrapper, so no new parser is created here.
		/// </summary>
		public FileStyleUriParser(UriParser uriparser):this(ClrUtils.UnWrap<System.FileStyleUriParser>(uriparser))
		{
		}

		public static implicit operator FileStyleUriParser(System.FileStyleUriParser fileStyleUriParser)
		{
			if (fileStyleUriParser != null)
				return new FileStyleUriParser(fileStyleUriParser);
			return null;
		}

		/// <summary>
		/// Returns the held parser itself, so a round trip through the conversions yields the same
		/// System.FileStyleUriParser instance.
		/// </summary>
		public static implicit operator System.FileStyleUriParser(FileStyleUriParser fileStyleUriParser)
		{
			if (fileStyleUriParser != null)
				return fileStyleUriParser._FileStyleUriParser;
			return null;
		}

		public static implicit operator FileStyleUriParser(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
				return new FileStyleUriParser((System.FileStyleUriParser)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(FileStyleUriParser fileStyleUriParser)
		{
			if (fileStyleUriParser != null)
				return ClrUtils.AsClrObject(fileStyleUriParser._FileStyleUriParser);
			return null;
		}

		[DispId(0)]
		public override string ToString()
		{
			return _FileStyleUriParser.ToString();
		}

		[DispId(1)]
		public override bool Equals(object obj)
		{
			return _FileStyleUriParser.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(2)]
		public bool Equals(ClrObject obj)
		{
			return _FileStyleUriParser.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public override int GetHashCode()
		{
			return _FileStyleUriParser.GetHashCode();
		}

		[DispId(4)]
		public UriParser AsUriParser()
		{
			// This view is valid because System.FileStyleUriParser derives from System.UriParser.
			return ClrUtils.Wrap<UriParser>(_FileStyleUriParser);
		}

		[DispId(5)]
		public new Type GetType()
		{
			// Reports the held parser's runtime type. GetWrappedType uses base.GetType() and so
			// reports this wrapper class.
			return _FileStyleUriParser.GetType();
		}

		[DispId(6)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(7)]
		public object Unwrap()
		{
			return _FileStyleUriParser;
		}

		[DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_FileStyleUriParser);
		}

		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FileStyleUriParser);
		}

	}		
}
