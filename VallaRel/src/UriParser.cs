using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using Type = VallaRel.Type;

namespace VallaRel
{
	/// <summary>
	/// Provides Application or protocol writers a common set of APIs used for processing
	/// Uri data. Putting this logic in a separate class avoids the possible circularity
	/// definition between the Uri, UriBuilder and UriParser classes (which use each other).
	/// </summary>
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class UriParser : IClrObject
	{
		/// <summary>
		/// The runtime parser every member delegates to; it can be any UriParser subclass.
		/// </summary>
		private System.UriParser _UriParser;

		/// <summary>
		/// Constructs a new instance of <see cref="System.UriParser"/>.
		/// </summary>
		public UriParser(System.UriParser uriParser)
		{
			_UriParser = uriParser;
		}

		/// <summary>
		/// Null maps to null so that a missing parser reaches COM clients as null.
		/// </summary>
		public static implicit operator UriParser(System.UriParser uriParser)
		{
			if (uriParser != null)
				return new UriParser(uriParser);
			return null;
		}

		public static implicit operator System.UriParser(UriParser uriParser)
		{
			if (uriParser != null)
				return uriParser._UriParser;
			return null;
		}

		/// <summary>
		/// The unwrapped object must be a System.UriParser or a subclass, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator UriParser(ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
				return new UriParser((System.UriParser)ClrUtils.UnwrapObject(rObject));
			return null;
		}

		public static implicit operator ClrObject(UriParser uriParser)
		{
			if (uriParser != null)
				return ClrUtils.AsClrObject(uriParser._UriParser);
			return null;
		}
	

		[DispId(0)]
		public override string ToString()
		{
			return _UriParser.ToString();
		}

		[DispId(1)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument first so a wrapper compares equal to the parser it holds.
			return _UriParser.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(2)]
		public bool Equals(ClrObject obj)
		{
			return _UriParser.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public override int GetHashCode()
		{
			return _UriParser.GetHashCode();
		}

		[DispId(4)]
		public new Type GetType()
		{
			// Reports the concrete runtime parser type, which may be a subclass; GetWrappedType
			// reports this wrapper's own type.
			return _UriParser.GetType();
		}

		[DispId(5)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(6)]
		public object Unwrap()
		{
			return _UriParser;
		}

		[DispId(7)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_UriParser);
		}

		[DispId(8)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_UriParser);
		}

	}
}
