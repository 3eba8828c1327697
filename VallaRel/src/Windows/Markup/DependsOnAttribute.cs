/*
 * Declares two wrappers, DependsOnAttribute and DictionaryKeyPropertyAttribute, each holding one
 * framework attribute from System.Windows.Markup in a private field and forwarding to it. Both use
 * the same constructors: one taking the framework instance, one creating a new attribute from a
 * name string, and one narrowing a base Attribute wrapper through ClrUtils.UnWrap. Both also have
 * implicit conversions to and from the framework type and ClrObject, and read-only properties and
 * Attribute methods that forward. AsAttribute and AsIAttribute go the other way, handing the same
 * framework instance to ClrUtils.Wrap for the Attribute and _Attribute views. The two classes
 * number some of the same members differently.
 */
using System;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Windows.Markup
{
	/// <summary>
	/// Dispatch ids run from 0 to 16, with TypeId at 0 and Name at 2.
	/// DictionaryKeyPropertyAttribute gives Name 0 and TypeId 1, so a late-bound caller cannot
	/// reuse one id for the same property across the two classes.
	/// </summary>
	public class DependsOnAttribute : IClrObject
	{
		/// <summary>
		/// The held framework attribute. Forwarding members dereference it, so a null here surfaces
		/// as NullReferenceException at the first forwarding call.
		/// </summary>
		private System.Windows.Markup.DependsOnAttribute _DependsOnAttribute;
		public DependsOnAttribute(System.Windows.Markup.DependsOnAttribute dependsOnAttribute)
		{
			this._DependsOnAttribute = dependsOnAttribute;
		}

		/// <summary>
		/// The name goes straight to the framework constructor; this wrapper adds no check of its
		/// own.
		/// </summary>
		public DependsOnAttribute(string name)
		{
			this._DependsOnAttribute = new System.Windows.Markup.DependsOnAttribute(name);
		}

		/// <summary>
		/// Accepts the base Attribute wrapper. ClrUtils.UnWrap extracts it as the framework
		/// DependsOnAttribute, and the raw-instance constructor stores it.
		/// </summary>
		public DependsOnAttribute(Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.DependsOnAttribute>(attribute))
		{
		}

		/// <summary>
		/// Null in gives null out in both directions. A non-null framework attribute gets a new
		/// wrapper on every conversion.
		/// </summary>
		public static implicit operator DependsOnAttribute(System.Windows.Markup.DependsOnAttribute dependsOnAttribute)
		{
			if (dependsOnAttribute != null)
				return new DependsOnAttribute(dependsOnAttribute);
			return null;
		}
		public static implicit operator System.Windows.Markup.DependsOnAttribute(DependsOnAttribute dependsOnAttribute)
		{
			if (dependsOnAttribute != null)
				return dependsOnAttribute._DependsOnAttribute;
			return null;
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException when ClrUtils.UnwrapObject yields
		/// something other than a framework DependsOnAttribute. A null result passes the cast and
		/// becomes a wrapper around null.
		/// </summary>
		public static implicit operator DependsOnAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new DependsOnAttribute((System.Windows.Markup.DependsOnAttribute) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return null;
		}

	  	/// <summary>
	  	/// The as operator turns a result from ClrUtils.AsClrObject that is not a ClrObject into
	  	/// null instead of an exception.
	  	/// </summary>
	  	public static implicit operator ClrObject(DependsOnAttribute dependsOnAttribute)
		{
			if (dependsOnAttribute != null)
				return VallaRel.Common.ClrUtils.AsClrObject(dependsOnAttribute._DependsOnAttribute) as ClrObject;
				return null;
		}

		/// <summary>
		/// TypeId returns the framework value as object, and TypeId_ returns the same value passed
		/// through ClrUtils.AsClrObject. Two properties cannot share a name, hence the underscore.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]		
		public object TypeId
		{
			get { return (object)(_DependsOnAttribute.TypeId); }
		}

		[System.Runtime.InteropServices.DispIdAttribute(1)]		
		public ClrObject TypeId_
		{
			get { return (ClrObject)(VallaRel.Common.ClrUtils.AsClrObject(_DependsOnAttribute.TypeId)); }
		}

		/// <summary>
		/// Read-only; the value is fixed by whichever constructor created the framework attribute.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]		
		public string Name
		{
			get { return (string)(_DependsOnAttribute.Name); }
		}

		/// <summary>
		/// Equals and Match each accept object or ClrObject. Every overload passes the argument
		/// through ClrUtils.UnwrapObject and forwards it, so the result comes from the framework
		/// attribute's own comparison.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public override bool Equals(object obj)
		{
			return (bool)(_DependsOnAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		

		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public bool Equals(ClrObject obj)
		{
			return (bool)(_DependsOnAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}

		/// <summary>
		/// Forwarded, so wrappers around one framework attribute return equal hash codes.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public override int GetHashCode()
		{
			return (int)(_DependsOnAttribute.GetHashCode());
		}

		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public bool Match(object obj)
		{
			return (bool)(_DependsOnAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		

		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public bool Match(ClrObject obj)
		{
			return (bool)(_DependsOnAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public bool IsDefaultAttribute()
		{
			return (bool)(_DependsOnAttribute.IsDefaultAttribute());
		}

		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public override string ToString()
		{
			return (string)(_DependsOnAttribute.ToString());
		}

		[System.Runtime.InteropServices.DispIdAttribute(10)]		
		public Attribute AsAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<Attribute>(_DependsOnAttribute);
		}

		[System.Runtime.InteropServices.DispIdAttribute(11)]		
		public _Attribute AsIAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<_Attribute>(_DependsOnAttribute);
		}

		/// <summary>
		/// Returns the framework attribute's runtime type; GetWrappedType returns this wrapper's
		/// runtime type through base.GetType().
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]		
		public Type GetType()
		{
			return _DependsOnAttribute.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(13)]		
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Returns the held reference itself, so callers reach the same framework attribute this
		/// wrapper forwards to.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(14)]		
		public object Unwrap()
		{
			return _DependsOnAttribute;
		}

		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DependsOnAttribute);
		}

		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DependsOnAttribute);
		}
	}
	/// <summary>
	/// Follows the same wrapper scheme for System.Windows.Markup.DictionaryKeyPropertyAttribute.
	/// Its ids also run from 0 to 16 but put Name first, then TypeId and TypeId_. From Equals at 3
	/// onward, the numbering matches DependsOnAttribute.
	/// </summary>
	public class DictionaryKeyPropertyAttribute : IClrObject
	{
		private System.Windows.Markup.DictionaryKeyPropertyAttribute _DictionaryKeyPropertyAttribute;
		public DictionaryKeyPropertyAttribute(System.Windows.Markup.DictionaryKeyPropertyAttribute dictionaryKeyPropertyAttribute)
		{
			this._DictionaryKeyPropertyAttribute = dictionaryKeyPropertyAttribute;
		}

		/// <summary>
		/// Hands the name to the framework constructor unchanged.
		/// </summary>
		public DictionaryKeyPropertyAttribute(string name)
		{
			this._DictionaryKeyPropertyAttribute = new System.Windows.Markup.DictionaryKeyPropertyAttribute(name);
		}

		/// <summary>
		/// Narrows a base Attribute wrapper through ClrUtils.UnWrap before storing it.
		/// </summary>
		public DictionaryKeyPropertyAttribute(Attribute attribute) : this(VallaRel.Common.ClrUtils.UnWrap<System.Windows.Markup.DictionaryKeyPropertyAttribute>(attribute))
		{
		}

		public static implicit operator DictionaryKeyPropertyAttribute(System.Windows.Markup.DictionaryKeyPropertyAttribute dictionaryKeyPropertyAttribute)
		{
			if (dictionaryKeyPropertyAttribute != null)
				return new DictionaryKeyPropertyAttribute(dictionaryKeyPropertyAttribute);
			return null;
		}
		public static implicit operator System.Windows.Markup.DictionaryKeyPropertyAttribute(DictionaryKeyPropertyAttribute dictionaryKeyPropertyAttribute)
		{
			if (dictionaryKeyPropertyAttribute != null)
				return dictionaryKeyPropertyAttribute._DictionaryKeyPropertyAttribute;
			return null;
		}
		/// <summary>
		/// The cast throws InvalidCastException if ClrUtils.UnwrapObject returns another type. A
		/// null result passes through and becomes a wrapper around null.
		/// </summary>
		public static implicit operator DictionaryKeyPropertyAttribute(ClrObject rObject)
		{
			if (rObject != null)
				return new DictionaryKeyPropertyAttribute((System.Windows.Markup.DictionaryKeyPropertyAttribute) VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return null;
		}

	  	public static implicit operator ClrObject(DictionaryKeyPropertyAttribute dictionaryKeyPropertyAttribute)
		{
			if (dictionaryKeyPropertyAttribute != null)
				return VallaRel.Common.ClrUtils.AsClrObject(dictionaryKeyPropertyAttribute._DictionaryKeyPropertyAttribute) as ClrObject;
				return null;
		}

		/// <summary>
		/// Name holds dispatch id 0 here, not 2 as in DependsOnAttribute.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]		
		public string Name
		{
			get { return (string)(_DictionaryKeyPropertyAttribute.Name); }
		}

		[System.Runtime.InteropServices.DispIdAttribute(1)]		
		public object TypeId
		{
			get { return (object)(_DictionaryKeyPropertyAttribute.TypeId); }
		}

		/// <summary>
		/// Returns the same value as TypeId, routed through ClrUtils.AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(2)]		
		public ClrObject TypeId_
		{
			get { return (ClrObject)(VallaRel.Common.ClrUtils.AsClrObject(_DictionaryKeyPropertyAttribute.TypeId)); }
		}

		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public override bool Equals(object obj)
		{
			return (bool)(_DictionaryKeyPropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		

		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public bool Equals(ClrObject obj)
		{
			return (bool)(_DictionaryKeyPropertyAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public override int GetHashCode()
		{
			return (int)(_DictionaryKeyPropertyAttribute.GetHashCode());
		}

		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public bool Match(object obj)
		{
			return (bool)(_DictionaryKeyPropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}
		

		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public bool Match(ClrObject obj)
		{
			return (bool)(_DictionaryKeyPropertyAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj)));
		}

		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public bool IsDefaultAttribute()
		{
			return (bool)(_DictionaryKeyPropertyAttribute.IsDefaultAttribute());
		}

		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public override string ToString()
		{
			return (string)(_DictionaryKeyPropertyAttribute.ToString());
		}

		/// <summary>
		/// Both views are built from the framework attribute in the field, not from this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10)]		
		public Attribute AsAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<Attribute>(_DictionaryKeyPropertyAttribute);
		}

		[System.Runtime.InteropServices.DispIdAttribute(11)]		
		public _Attribute AsIAttribute()
		{
			return VallaRel.Common.ClrUtils.Wrap<_Attribute>(_DictionaryKeyPropertyAttribute);
		}

		/// <summary>
		/// Reports the runtime type of the framework attribute; GetWrappedType below gives this
		/// wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]		
		public Type GetType()
		{
			return _DictionaryKeyPropertyAttribute.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(13)]		
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispIdAttribute(14)]		
		public object Unwrap()
		{
			return _DictionaryKeyPropertyAttribute;
		}

		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_DictionaryKeyPropertyAttribute);
		}

		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_DictionaryKeyPropertyAttribute);
		}
	}
}
