/*
 * Wraps a Windows Forms SearchForVirtualItemEventArgs so COM code can answer a virtual-mode
 * ListView's search request. The search inputs, including text, prefix and subitem flags, starting
 * point, direction and start index, are read-only and forward to the native object in one field.
 * Index is the only writable member, and it is how a handler reports its result. StartingPoint and
 * the constructor cross between the VallaRel Point and the native point type. Conversions and
 * Unwrap pass the native object to and from COM and ClrObject.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/*Base Classes
  - EventArgs
*/
namespace VallaRel.Windows.Forms
{
	/// <summary>
	/// COM class identity. With AutoDual, the DispId numbers below are the dispatch ids COM callers
	/// use, so they stay fixed.
	/// </summary>
	[Guid("6E7A36EC-786F-41B1-98F9-370667D4A243")]
	[ProgId("SyraLio.Windows.Forms.SearchForVirtualItemEventArgs")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class SearchForVirtualItemEventArgs : IClrObject
	{
		private System.Windows.Forms.SearchForVirtualItemEventArgs _SearchForVirtualItemEventArgs;
		public SearchForVirtualItemEventArgs(System.Windows.Forms.SearchForVirtualItemEventArgs searchForVirtualItemEventArgs)
		{
			_SearchForVirtualItemEventArgs = searchForVirtualItemEventArgs;
		}
		/// <summary>
		/// Arguments go to the native constructor in the same order. startingPoint is a VallaRel
		/// Point, so this relies on a conversion from it to the native point type.
		/// </summary>
		public SearchForVirtualItemEventArgs(bool isTextSearch, bool isPrefixSearch, bool includeSubItemsInSearch, string text, VallaRel.Drawing.Point startingPoint, System.Windows.Forms.SearchDirectionHint direction, int startIndex)
		{
			// The new native args start with no result in Index. A handler assigns it later
			// through the Index setter.
			_SearchForVirtualItemEventArgs = new System.Windows.Forms.SearchForVirtualItemEventArgs(isTextSearch, isPrefixSearch, includeSubItemsInSearch, text, startingPoint, direction, startIndex);
		}
		public SearchForVirtualItemEventArgs(EventArgs eventargs):this(eventargs.UnWrap<System.Windows.Forms.SearchForVirtualItemEventArgs>())
		{}
		public static implicit operator SearchForVirtualItemEventArgs(System.Windows.Forms.SearchForVirtualItemEventArgs searchForVirtualItemEventArgs)
		{ return (searchForVirtualItemEventArgs != null) ? new SearchForVirtualItemEventArgs(searchForVirtualItemEventArgs) : null;}
		public static implicit operator System.Windows.Forms.SearchForVirtualItemEventArgs(SearchForVirtualItemEventArgs searchForVirtualItemEventArgs)
		{ return (searchForVirtualItemEventArgs != null) ? searchForVirtualItemEventArgs._SearchForVirtualItemEventArgs : null;}
		public static implicit operator SearchForVirtualItemEventArgs(ClrObject rObject)
		{ return (rObject != null) ? (SearchForVirtualItemEventArgs)new SearchForVirtualItemEventArgs((System.Windows.Forms.SearchForVirtualItemEventArgs)rObject.UnwrapObject()): null;}
		public static implicit operator ClrObject(SearchForVirtualItemEventArgs searchForVirtualItemEventArgs)
		{ return (searchForVirtualItemEventArgs != null) ? searchForVirtualItemEventArgs._SearchForVirtualItemEventArgs.AsClrObject() : null;}
		#region "Properties"
		[DispId(0)]
		public bool IsTextSearch
		{ get { return _SearchForVirtualItemEventArgs.IsTextSearch; } }
		[DispId(1)]
		public bool IncludeSubItemsInSearch
		{ get { return _SearchForVirtualItemEventArgs.IncludeSubItemsInSearch; } }
		/// <summary>
		/// The setter writes into the native args, so an index assigned here is the value the
		/// ListView that raised the event reads back as the found item.
		/// </summary>
		[DispId(2)]
		public int Index
		{ get { return _SearchForVirtualItemEventArgs.Index; } 
		  set{ _SearchForVirtualItemEventArgs.Index = value; } }
		/// <summary>
		/// When true, a text search matches items whose text starts with Text rather than requiring
		/// the whole text to match.
		/// </summary>
		[DispId(3)]
		public bool IsPrefixSearch
		{ get { return _SearchForVirtualItemEventArgs.IsPrefixSearch; } }
		[DispId(4)]
		public string Text
		{ get { return _SearchForVirtualItemEventArgs.Text; } }
		/// <summary>
		/// The native point is returned as a VallaRel Point, which relies on a conversion between
		/// the two types.
		/// </summary>
		[DispId(5)]
		public VallaRel.Drawing.Point StartingPoint
		{ get { return _SearchForVirtualItemEventArgs.StartingPoint; } }
		[DispId(6)]
		public System.Windows.Forms.SearchDirectionHint Direction
		{ get { return _SearchForVirtualItemEventArgs.Direction; } }
		/// <summary>
		/// The position in the item list where the search begins, as passed to the constructor or
		/// set by the ListView that raised the event.
		/// </summary>
		[DispId(7)]
		public int StartIndex
		{ get { return _SearchForVirtualItemEventArgs.StartIndex; } }
		#endregion
		#region "Methods"
		[DispId(8)]
		public override string ToString()
		{ return _SearchForVirtualItemEventArgs.ToString();}
		[DispId(9)]
		public override bool Equals(object obj)
		{ return _SearchForVirtualItemEventArgs.Equals(obj.UnwrapObject());}
		[DispId(10)]
		public bool Equals(ClrObject obj)
		{ return _SearchForVirtualItemEventArgs.Equals(obj.UnwrapObject());}
		/// <summary>
		/// Forwards to the wrapped object, as Equals does, so hashing and equality stay tied to the
		/// same native instance.
		/// </summary>
		[DispId(11)]
		public override int GetHashCode()
		{ return _SearchForVirtualItemEventArgs.GetHashCode();}
		[DispId(12)]
		public EventArgs AsEventArgs()
		{ return _SearchForVirtualItemEventArgs.Wrap<EventArgs>();}
		[DispId(13)]
		public Type GetType()
		{ return _SearchForVirtualItemEventArgs.GetType();}
		/// <summary>
		/// Returns base.GetType(), which is the runtime type of the wrapper itself. The overridden
		/// GetType above reports the native args type.
		/// </summary>
		[DispId(14)]
		public Type GetWrappedType()
		{ return base.GetType();}
		[DispId(15)]
		public object Unwrap()
		{ return _SearchForVirtualItemEventArgs;}
		[DispId(16)]
		public IntPtr AsPointer()
		{ return _SearchForVirtualItemEventArgs.AsPointer();}
		[DispId(17)]
		public ClrObject AsClrObject()
		{ return _SearchForVirtualItemEventArgs.AsClrObject();}
		#endregion
	};
}
