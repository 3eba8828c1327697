/*
 * Wraps a WPF StylusPointDescription, the set of properties that each stylus point carries, for
 * late-bound callers. A constructor either adopts a WPF description or builds a new one, and every
 * member forwards to it. Arguments typed as this wrapper convert back to WPF through the implicit
 * operator. Property lists come back wrapped by ClrUtils as a GenericReadOnlyCollection.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Generic;
using System.Windows.Input;

namespace VallaRel.Windows.Input
{
	public class StylusPointDescription: IClrObject
	{
		/// <summary>
		/// Members that call into this field, such as PropertyCount, throw NullReferenceException
		/// if the adopting constructor was given null.
		/// </summary>
		System.Windows.Input.StylusPointDescription _StylusPointDescription;
		public StylusPointDescription(System.Windows.Input.StylusPointDescription stylusPointDescription)
		{
			this._StylusPointDescription = stylusPointDescription;
		}
		public StylusPointDescription()
		{
			this._StylusPointDescription = new System.Windows.Input.StylusPointDescription();
		}
		/// <summary>
		/// The unwrapped argument is cast to IEnumerable&lt;StylusPointPropertyInfo&gt;. An
		/// incompatible object throws InvalidCastException before WPF sees it, and a null result
		/// reaches the WPF constructor as null.
		/// </summary>
		public StylusPointDescription(GenericIEnumerable stylusPointPropertyInfos)
		{
			this._StylusPointDescription = new System.Windows.Input.StylusPointDescription(
				(System.Collections.Generic.IEnumerable<System.Windows.Input.StylusPointPropertyInfo>)ClrUtils.UnwrapObject(stylusPointPropertyInfos));
		}
		
		/// <summary>
		/// Null maps to null in every direction, so a missing description stays null instead of
		/// becoming an empty wrapper.
		/// </summary>
		public static implicit operator StylusPointDescription(System.Windows.Input.StylusPointDescription stylusPointDescription)
		{
			if (stylusPointDescription != null)
				return new  StylusPointDescription(stylusPointDescription);
			else
				return null;
		}
		
		public static implicit operator System.Windows.Input.StylusPointDescription(StylusPointDescription stylusPointDescription)
		{
			if (stylusPointDescription != null)
				return  stylusPointDescription._StylusPointDescription;
			else
				return null;
		}
		
		/// <summary>
		/// Unwraps and casts to the WPF description, so an object of any other type throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator StylusPointDescription(ClrObject rObject)
		{
			if (rObject != null)
				return new  StylusPointDescription((System.Windows.Input.StylusPointDescription)ClrUtils.UnwrapObject(rObject));
			else
				return null;
		}
		
		public static implicit operator ClrObject(StylusPointDescription stylusPointDescription)
		{
			if (stylusPointDescription != null)
				return ClrUtils.AsClrObject(stylusPointDescription._StylusPointDescription);
			else
				return null;
		}

		[DispId(0)]
		public int PropertyCount { get { return this._StylusPointDescription.PropertyCount; } }
		
		[DispId(1)]
		public bool HasProperty(StylusPointProperty stylusPointProperty)
		{
			return this._StylusPointDescription.HasProperty(stylusPointProperty);
		}
		
		[DispId(2)]
		public StylusPointPropertyInfo GetPropertyInfo(StylusPointProperty stylusPointProperty)
		{
			return this._StylusPointDescription.GetPropertyInfo(stylusPointProperty);
		}
		
		/// <summary>
		/// WPF returns a read-only collection of this description's properties, and ClrUtils.Wrap
		/// presents it as a GenericReadOnlyCollection.
		/// </summary>
		[DispId(3)]
		public GenericReadOnlyCollection GetStylusPointProperties()
		{
			return  ClrUtils.Wrap<GenericReadOnlyCollection>(this._StylusPointDescription.GetStylusPointProperties());
		}
		
		/// <summary>
		/// The superset converts to its WPF description through the implicit operator, so a null
		/// wrapper reaches WPF as null and the whole subset test runs in WPF.
		/// </summary>
		[DispId(4)]
		public bool IsSubsetOf(StylusPointDescription stylusPointDescriptionSuperset)
		{
			return  this._StylusPointDescription.IsSubsetOf(stylusPointDescriptionSuperset);
		}
		
		[DispId(5)]
		public override string ToString()
		{
			return this._StylusPointDescription.ToString();
		}
		
		/// <summary>
		/// The argument passes through ClrUtils.UnwrapObject before the WPF description's Equals
		/// decides. GetHashCode also comes from the WPF description.
		/// </summary>
		[DispId(6)]
		public override bool Equals(object obj)
		{
			return this._StylusPointDescription.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(7)]
		public bool Equals(ClrObject obj)
		{
			return this._StylusPointDescription.Equals(ClrUtils.UnwrapObject(obj));
		}
		
		[DispId(8)]
		public override int GetHashCode()
		{
			return this._StylusPointDescription.GetHashCode();
		}
		
		/// <summary>
		/// Hides object.GetType to report the WPF description's type. GetWrappedType returns the
		/// wrapper class through base.GetType.
		/// </summary>
		[DispId(9)]
		public new Type GetType()
		{
			return this._StylusPointDescription.GetType();
		}
		
		[DispId(10)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the raw WPF description, which the pointer and ClrObject helpers below also
		/// receive.
		/// </summary>
		[DispId(11)]
		public object Unwrap()
		{
			return this._StylusPointDescription;
		}

		[DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._StylusPointDescription);
		}

		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._StylusPointDescription);
		}
	}
}
