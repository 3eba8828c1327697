/*
 * Wraps a System.EnterpriseServices.LoadBalancingSupportedAttribute so it can be reached through
 * the IClrObject surface and COM dispatch ids. Every member forwards to the one held framework
 * instance, and the wrapper keeps no state besides that reference. Implicit operators convert
 * between the wrapper, the framework attribute and ClrObject, and each maps null to null. Object
 * arguments to Equals and Match go through ClrUtils.UnwrapObject before they reach the framework
 * method.
 */
using System;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.EnterpriseServices
{
	public class LoadBalancingSupportedAttribute : IClrObject
	{
		/// <summary>
		/// The only state. No member checks it for null before dereferencing it, so every member
		/// assumes a wrapper was built around a real instance.
		/// </summary>
		private System.EnterpriseServices.LoadBalancingSupportedAttribute _LoadBalancingSupportedAttribute;
		/// <summary>
		/// Stores the given reference as is, so the caller and this wrapper share one framework
		/// object rather than a copy.
		/// </summary>
		public LoadBalancingSupportedAttribute(System.EnterpriseServices.LoadBalancingSupportedAttribute loadBalancingSupportedAttribute)
		{
			this._LoadBalancingSupportedAttribute = loadBalancingSupportedAttribute;
		}
		public LoadBalancingSupportedAttribute()
		{
			this._LoadBalancingSupportedAttribute = new System.EnterpriseServices.LoadBalancingSupportedAttribute();
		}
		public LoadBalancingSupportedAttribute(bool val)
		{
			this._LoadBalancingSupportedAttribute = new System.EnterpriseServices.LoadBalancingSupportedAttribute(val);
		}
		/// <summary>
		/// Gets the framework attribute from ClrUtils.UnWrap, then stores it through the
		/// constructor above, so both construction paths end in the same field assignment.
		/// </summary>
		public LoadBalancingSupportedAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.EnterpriseServices.LoadBalancingSupportedAttribute>(attribute))
		{
		}
		/// <summary>
		/// Builds a new wrapper on each conversion, so converting the same framework object twice
		/// gives two distinct wrappers over one shared inner instance.
		/// </summary>
		public static implicit operator LoadBalancingSupportedAttribute(System.EnterpriseServices.LoadBalancingSupportedAttribute loadBalancingSupportedAttribute)
		{
			LoadBalancingSupportedAttribute result;
			if (loadBalancingSupportedAttribute != null)
			{
				result = new LoadBalancingSupportedAttribute(loadBalancingSupportedAttribute);
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// Returns the held reference itself, so the caller receives the same object every
		/// forwarded call uses.
		/// </summary>
		public static implicit operator System.EnterpriseServices.LoadBalancingSupportedAttribute(LoadBalancingSupportedAttribute loadBalancingSupportedAttribute)
		{
			System.EnterpriseServices.LoadBalancingSupportedAttribute result;
			if (loadBalancingSupportedAttribute != null)
			{
				result = loadBalancingSupportedAttribute._LoadBalancingSupportedAttribute;
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// The cast throws InvalidCastException when ClrUtils.UnwrapObject yields a non-null object
		/// of another type.
		/// </summary>
		public static implicit operator LoadBalancingSupportedAttribute(ClrObject rObject)
		{
			LoadBalancingSupportedAttribute result;
			if (rObject != null)
			{
				result = new LoadBalancingSupportedAttribute((System.EnterpriseServices.LoadBalancingSupportedAttribute)ClrUtils.UnwrapObject(rObject));
			}
			else
			{
				result = null;
			}
			return result;
		}
		public static implicit operator ClrObject(LoadBalancingSupportedAttribute loadBalancingSupportedAttribute)
		{
			ClrObject result;
			if (loadBalancingSupportedAttribute != null)
			{
				result = ClrUtils.AsClrObject(loadBalancingSupportedAttribute._LoadBalancingSupportedAttribute);
			}
			else
			{
				result = null;
			}
			return result;
		}
		/// <summary>
		/// DispId values number the members in order from 0. Inserting a member in the middle
		/// shifts every later id that late-bound callers depend on.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0)]
		public bool Value
		{
			get
			{
				return this._LoadBalancingSupportedAttribute.Value;
			}
		}
		[global::System.Runtime.InteropServices.DispId(1)]
		public object TypeId
		{
			get
			{
				return this._LoadBalancingSupportedAttribute.TypeId;
			}
		}
		/// <summary>
		/// Same TypeId as above, passed through ClrUtils.AsClrObject for callers that handle only
		/// ClrObject.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(2)]
		public ClrObject TypeId_
		{
			get
			{
				return ClrUtils.AsClrObject(this._LoadBalancingSupportedAttribute.TypeId);
			}
		}
		/// <summary>
		/// The framework Equals compares against whatever ClrUtils.UnwrapObject returns for the
		/// argument, not against this wrapper type.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj)
		{
			return this._LoadBalancingSupportedAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(4)]
		public bool Equals(ClrObject obj)
		{
			return this._LoadBalancingSupportedAttribute.Equals(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode()
		{
			return this._LoadBalancingSupportedAttribute.GetHashCode();
		}
		[global::System.Runtime.InteropServices.DispId(6)]
		public bool Match(object obj)
		{
			return this._LoadBalancingSupportedAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(7)]
		public bool Match(ClrObject obj)
		{
			return this._LoadBalancingSupportedAttribute.Match(ClrUtils.UnwrapObject(obj));
		}
		[global::System.Runtime.InteropServices.DispId(8)]
		public bool IsDefaultAttribute()
		{
			return this._LoadBalancingSupportedAttribute.IsDefaultAttribute();
		}
		[global::System.Runtime.InteropServices.DispId(9)]
		public override string ToString()
		{
			return this._LoadBalancingSupportedAttribute.ToString();
		}
		[global::System.Runtime.InteropServices.DispId(10)]
		public Attribute AsAttribute()
		{
			return ClrUtils.Wrap<Attribute>(this._LoadBalancingSupportedAttribute);
		}
		[global::System.Runtime.InteropServices.DispId(11)]
		public _Attribute AsIAttribute()
		{
			return ClrUtils.Wrap<_Attribute>(this._LoadBalancingSupportedAttribute);
		}
		/// <summary>
		/// Hides object.GetType with new, so it reports the held attribute's type. GetWrappedType
		/// below reports this wrapper's own type through base.GetType().
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(12)]
		public new Type GetType()
		{
			return this._LoadBalancingSupportedAttribute.GetType();
		}
		[global::System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Returns the inner instance by reference: the same object that every other member
		/// forwards to.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			return this._LoadBalancingSupportedAttribute;
		}
		[global::System.Runtime.InteropServices.DispId(15)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._LoadBalancingSupportedAttribute);
		}
		[global::System.Runtime.InteropServices.DispId(16)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._LoadBalancingSupportedAttribute);
		}
	}
}
