/*
 * Exposes a System.EnterpriseServices.ObjectPoolingAttribute through the IClrObject surface. Each
 * property and method forwards to one held framework instance, and the setters write through to
 * it. A change made here is therefore visible to anyone holding the same inner object, for example
 * one obtained from Unwrap or an implicit conversion. Conversion operators between the wrapper,
 * the framework type and ClrObject map null to null. Apply and AfterSaveChanges turn this
 * library's Hashtable argument into System.Collections.Hashtable before forwarding.
 */
using System;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
	public class ObjectPoolingAttribute : IClrObject
	{
		/// <summary>
		/// The sole state, dereferenced unchecked by every member. A wrapper built around null
		/// therefore cannot serve any call.
		/// </summary>
		private System.EnterpriseServices.ObjectPoolingAttribute _ObjectPoolingAttribute;
		/// <summary>
		/// Shares rather than copies the given attribute, so later property sets here change the
		/// caller's object as well.
		/// </summary>
		public ObjectPoolingAttribute(System.EnterpriseServices.ObjectPoolingAttribute objectPoolingAttribute)
		{
			this._ObjectPoolingAttribute = objectPoolingAttribute;
		}
		public ObjectPoolingAttribute()
		{
			this._ObjectPoolingAttribute = new System.EnterpriseServices.ObjectPoolingAttribute();
		}
		/// <summary>
		/// Pool sizes pass to the framework constructor without any range check in this wrapper.
		/// For example, (2, 10) reaches it unchanged as minPoolSize 2 and maxPoolSize 10.
		/// </summary>
		public ObjectPoolingAttribute(int minPoolSize, int maxPoolSize)
		{
			this._ObjectPoolingAttribute = new System.EnterpriseServices.ObjectPoolingAttribute(minPoolSize, maxPoolSize);
		}
		public ObjectPoolingAttribute(bool enable)
		{
			this._ObjectPoolingAttribute = new System.EnterpriseServices.ObjectPoolingAttribute(enable);
		}
		/// <summary>
		/// Combines the enable flag and both bounds in one framework call, in place of separate
		/// property sets afterwards.
		/// </summary>
		public ObjectPoolingAttribute(bool enable, int minPoolSize, int maxPoolSize)
		{
			this._ObjectPoolingAttribute = new System.EnterpriseServices.ObjectPoolingAttribute(enable, minPoolSize, maxPoolSize);
		}
		/// <summary>
		/// Unwraps the argument with ClrUtils.UnWrap and continues through the storing constructor.
		/// </summary>
		public ObjectPoolingAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.EnterpriseServices.ObjectPoolingAttribute>(attribute))
		{
		}
		/// <summary>
		/// Creates a new wrapper per call, so two conversions of one framework object yield
		/// different wrappers over the same pooling settings.
		/// </summary>
		public static implicit operator ObjectPoolingAttribute(System.EnterpriseServices.ObjectPoolingAttribute objectPoolingAttribute)
		{
			ObjectPoolingAttribute result;
			if (objectPoolingAttribute != null)
			{
				result = new ObjectPoolingAttribute(objectPoolingAttribute);
			}
			else
			{
				result = null;
			}
			return result;
		}
		public static implicit operator System.EnterpriseServices.ObjectPoolingAttribute(ObjectPoolingAttribute objectPoolingAttribute)
		{
			System.EnterpriseServices.ObjectPoolingAttribute result;
			if (objectPoolingAttribute != null)
			{
				result = objectPoolingAttribute._ObjectPoolingAttribute;
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// The cast after ClrUtils.UnwrapObject throws InvalidCastException if the result is a
		/// non-null object of another type.
		/// </summary>
		public static implicit operator ObjectPoolingAttribute(ClrObject rObject)
		{
			ObjectPoolingAttribute result;
			if (rObject != null)
			{
				result = new ObjectPoolingAttribute((System.EnterpriseServices.ObjectPoolingAttribute)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				result = null;
			}
			return result;
		}
		public static implicit operator ClrObject(ObjectPoolingAttribute objectPoolingAttribute)
		{
			ClrObject result;
			if (objectPoolingAttribute != null)
			{
				result = ClrUtils.AsClrObject(objectPoolingAttribute._ObjectPoolingAttribute);
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// DispIds follow declaration order from 0 to 22. Adding a property here would renumber
		/// every member after it for late-bound callers.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0)]
		public bool Enabled
		{
			get
			{
				return this._ObjectPoolingAttribute.Enabled;
			}
			// Writes straight into the shared framework object, with no local copy to keep in
			// sync.
			set
			{
				this._ObjectPoolingAttribute.Enabled = value;
			}
		}
		/// <summary>
		/// Whatever rules apply to the pool bounds come from the framework setter. Nothing here
		/// compares MaxPoolSize with MinPoolSize.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1)]
		public int MaxPoolSize
		{
			get
			{
				return this._ObjectPoolingAttribute.MaxPoolSize;
			}
			set
			{
				this._ObjectPoolingAttribute.MaxPoolSize = value;
			}
		}
		[global::System.Runtime.InteropServices.DispId(2)]
		public int MinPoolSize
		{
			get
			{
				return this._ObjectPoolingAttribute.MinPoolSize;
			}
			set
			{
				this._ObjectPoolingAttribute.MinPoolSize = value;
			}
		}
		/// <summary>
		/// Forwarded unchanged in both directions. The wrapper adds no conversion or validation.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(3)]
		public int CreationTimeout
		{
			get
			{
				return this._ObjectPoolingAttribute.CreationTimeout;
			}
			set
			{
				this._ObjectPoolingAttribute.CreationTimeout = value;
			}
		}
		[global::System.Runtime.InteropServices.DispId(4)]
		public object TypeId
		{
			get
			{
				return this._ObjectPoolingAttribute.TypeId;
			}
		}
		[global::System.Runtime.InteropServices.DispId(5)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(this._ObjectPoolingAttribute.TypeId);
			}
		}
		/// <summary>
		/// The string goes to the framework method as given, without unwrapping, unlike the object
		/// arguments of Equals and Match.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(6)]
		public bool IsValidTarget(string s)
		{
			return this._ObjectPoolingAttribute.IsValidTarget(s);
		}
		/// <summary>
		/// Explicitly casts the Hashtable type in scope here to System.Collections.Hashtable. The
		/// call depends on that conversion existing for the argument.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(7)]
		public bool Apply(Hashtable info)
		{
			return this._ObjectPoolingAttribute.Apply((System.Collections.Hashtable)info);
		}
		/// <summary>
		/// Uses the same Hashtable cast as Apply, then returns the framework result.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(8)]
		public bool AfterSaveChanges(Hashtable info)
		{
			return this._ObjectPoolingAttribute.AfterSaveChanges((System.Collections.Hashtable)info);
		}
		/// <summary>
		/// ClrUtils.UnwrapObject runs on the argument before the framework comparison.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object obj)
		{
			return this._ObjectPoolingAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(10)]
		public bool Equals(ClrObject obj)
		{
			return this._ObjectPoolingAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			return this._ObjectPoolingAttribute.GetHashCode();
		}
		[global::System.Runtime.InteropServices.DispId(12)]
		public bool Match(object obj)
		{
			return this._ObjectPoolingAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(13)]
		public bool Match(ClrObject obj)
		{
			return this._ObjectPoolingAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(14)]
		public bool IsDefaultAttribute()
		{
			return this._ObjectPoolingAttribute.IsDefaultAttribute();
		}
		[global::System.Runtime.InteropServices.DispId(15)]
		public override string ToString()
		{
			return this._ObjectPoolingAttribute.ToString();
		}
		[global::System.Runtime.InteropServices.DispId(16)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(this._ObjectPoolingAttribute);
		}
		[global::System.Runtime.InteropServices.DispId(17)]
		public _Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<_Attribute>(this._ObjectPoolingAttribute);
		}
		/// <summary>
		/// Hides object.GetType and reports the held attribute's type. GetWrappedType below returns
		/// the wrapper's own type via base.GetType().
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(18)]
		public new Type GetType()
		{
			return this._ObjectPoolingAttribute.GetType();
		}
		[global::System.Runtime.InteropServices.DispId(19)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Returns the live inner object, so any change made to it is seen by this wrapper's
		/// getters.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(20)]
		public object Unwrap()
		{
			return this._ObjectPoolingAttribute;
		}
		[global::System.Runtime.InteropServices.DispId(21)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._ObjectPoolingAttribute);
		}
		[global::System.Runtime.InteropServices.DispId(22)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._ObjectPoolingAttribute);
		}
	}
}
