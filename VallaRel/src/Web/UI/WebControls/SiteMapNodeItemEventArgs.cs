/*
 * Wraps the ASP.NET SiteMapNodeItemEventArgs so that other code can handle it through IClrObject
 * and the ClrObject type. Each instance holds one inner args object and forwards every property,
 * comparison and conversion to it. Implicit operators convert in both directions between the
 * wrapper, the inner type and ClrObject, and each maps null to null. ClrUtils does the wrapping,
 * unwrapping and pointer conversion.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.Reflection;
using VallaRel.Web.UI;

namespace VallaRel.Web.UI.WebControls
{
	/// <summary>
	/// Provides data for the SiteMapNode control event.
	/// </summary>
	public class SiteMapNodeItemEventArgs :
		IClrObject
	{
		/// <summary>
		/// The single inner instance that all members forward to; only the constructor sets it.
		/// </summary>
		System.Web.UI.WebControls.SiteMapNodeItemEventArgs _SiteMapNodeItemEventArgs = null;

		public SiteMapNodeItemEventArgs
		(System.Web.UI.WebControls.SiteMapNodeItemEventArgs siteMapNodeItemEventArgs)
		{
			// No null check is made here, and every member below dereferences this field.
			this._SiteMapNodeItemEventArgs = siteMapNodeItemEventArgs;
		}

		/// <summary>
		/// Builds a fresh inner args object from the item, then stores it through the wrapping
		/// constructor.
		/// </summary>
		public SiteMapNodeItemEventArgs(SiteMapNodeItem item) :
			this(new System.Web.UI.WebControls.SiteMapNodeItemEventArgs(item))
		{
		}

		/// <summary>
		/// The generic EventArgs wrapper is unwrapped to the inner type before it is stored;
		/// AsEventArgs goes the other way.
		/// </summary>
		public SiteMapNodeItemEventArgs(EventArgs eventargs) :
			this(ClrUtils.UnWrap<System.Web.UI.WebControls.SiteMapNodeItemEventArgs>(eventargs))
		{
		}

		public static implicit operator SiteMapNodeItemEventArgs
		(System.Web.UI.WebControls.SiteMapNodeItemEventArgs siteMapNodeItemEventArgs)
		{
			return (siteMapNodeItemEventArgs != null) ?
				new SiteMapNodeItemEventArgs(siteMapNodeItemEventArgs) :
				null;
		}

		public static implicit operator
			System.Web.UI.WebControls.SiteMapNodeItemEventArgs
		 (SiteMapNodeItemEventArgs siteMapNodeItemEventArgs)
		{
			return (siteMapNodeItemEventArgs != null) ?
				siteMapNodeItemEventArgs._SiteMapNodeItemEventArgs :
				null;
		}



		public static implicit operator SiteMapNodeItemEventArgs
		(ClrObject rObject)
		{
			// The unwrapped object is cast to the inner type, so a ClrObject holding anything else
			// throws InvalidCastException.
			return (rObject != null) ?
				new SiteMapNodeItemEventArgs(
					(System.Web.UI.WebControls.SiteMapNodeItemEventArgs)
					ClrUtils.UnwrapObject(rObject)) :
				null;
		}


		public static implicit operator ClrObject
		(SiteMapNodeItemEventArgs siteMapNodeItemEventArgs)
		{
			return (siteMapNodeItemEventArgs != null) ?
				ClrUtils.AsClrObject(siteMapNodeItemEventArgs._SiteMapNodeItemEventArgs) :
				null;
		}



		[DispId(0)]
		public SiteMapNodeItem Item
		{
			get
			{
				return _SiteMapNodeItemEventArgs.Item;
			}
		}

		[DispId(1)]
		public override string ToString()
		{
			return this._SiteMapNodeItemEventArgs.ToString();
		}

		[DispId(2)]
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		public override bool Equals(object obj)
		{
			// The argument goes through ClrUtils.UnwrapObject before the inner Equals, so
			// equality, like GetHashCode, follows the inner instance.
			return this._SiteMapNodeItemEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		public bool Equals(ClrObject obj)
		{
			return this._SiteMapNodeItemEventArgs.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(4)]
		public override int GetHashCode()
		{
			return this._SiteMapNodeItemEventArgs.GetHashCode();
		}

		[DispId(5)]
		public EventArgs AsEventArgs()
		{
			return ClrUtils.Wrap<EventArgs>(this._SiteMapNodeItemEventArgs);
		}

		[DispId(6)]
		/// <summary>
		/// Gets the type of the wrapped instance
		/// </summary>
		public new Type GetType()
		{
			// Reports the inner instance's type, not the wrapper's.
			return this._SiteMapNodeItemEventArgs.GetType();
		}

		[DispId(7)]
		public Type GetWrappedType()
		{
			// base.GetType gives this wrapper's own runtime type.
			return base.GetType();
		}


		/// <summary>
		/// Serves for CLR PIA convenience
		/// </summary>
		/// <returns>inner type instance</returns>
		[DispId(8)]
		public object Unwrap()
		{
			return this._SiteMapNodeItemEventArgs;
		}

		[DispId(9)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._SiteMapNodeItemEventArgs);
		}

		[DispId(10)]
		public ClrObject AsClrObject()
		{
			// Assure that object is wrapped in CLR library
			return ClrUtils.AsClrObject(this._SiteMapNodeItemEventArgs);
		}




	}
}
