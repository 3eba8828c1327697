/*
 * Wraps a System.Runtime.CompilerServices.RuleCache<T> whose type argument is known only at run
 * time, and exposes only the members it shares with object. The constructor unwraps its argument,
 * checks that the type is generic and a RuleCache<>, then keeps it as a ClrObject along with its
 * type argument. Every other member forwards to that ClrObject. Implicit conversions to and from
 * ClrObject re-run the same validation on the way in.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.CompilerServices
	{
	public class GenericRuleCache : IClrObject
		{
		private ClrObject _instance;
		private Type _t;
		public GenericRuleCache(object genericObject)
			{
			// The null check is on the argument as given, before unwrapping. The later checks then
			// run on the unwrapped object.
			if (genericObject == null) throw new ArgumentNullException("genericObject");
			object obj = VallaRel.Common.ClrUtils.UnwrapObject(genericObject);
			Type type = obj.GetType();
			if (!type.IsGenericType) throw new ApplicationException("Object is not a generic type");
			if (!VallaRel.Common.ClrUtils.ValidateGenericType(type, typeof(System.Runtime.CompilerServices.RuleCache<>)))
				 throw new ApplicationException("Object is not of generic type 'System.Runtime.CompilerServices.RuleCache<>'");
			this._instance = VallaRel.Common.ClrUtils.AsClrObject(obj);
			// The first generic argument is stored; for RuleCache<Func<int>> this is
			// typeof(Func<int>).
			this._t = ((Type)(type.GetGenericArguments()[0]));
			}

		public static implicit operator GenericRuleCache(ClrObject rObject)
		  {
			if (rObject != null)
				 return new GenericRuleCache(VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		  }
		
		public static implicit operator ClrObject(GenericRuleCache genericObj)
		  {
			if (genericObj != null)
				 return genericObj._instance;
			return null;
		  }

		[DispId(0)]
		public Type T
			{
			get
				{
				return this._t;
				}
			}

		[DispId(1)]
		public override string ToString()
			{
			return this._instance.InvokeMethod<string>("ToString");
			}

		[DispId(2)]
		public override bool Equals(object obj)
			{
			// The object parameter type makes the underlying Equals(object) the method invoked.
			return this._instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[]{obj});
			}

		[DispId(3)]
		public bool Equals(ClrObject obj)
			{
			return this._instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[]{obj});
			}

		[DispId(4)]
		public override int GetHashCode()
			{
			return this._instance.InvokeMethod<int>("GetHashCode");
			}

		[DispId(5)]
		public new Type GetType()
			{
			// Hides object.GetType with the result of calling GetType on _instance; GetWrappedType
			// returns the wrapper's type.
			return this._instance.GetType();
			}

		[DispId(6)]
		public Type GetWrappedType()
			{
			return ((Type)(base.GetType()));
			}

		[DispId(7)]
		public object Unwrap()
			{
			return this._instance.Unwrap();
			}

		[DispId(8)]
		public IntPtr AsPointer()
			{
			return this._instance.AsPointer();
			}

		[DispId(9)]
		public ClrObject AsClrObject()
			{
			return this._instance.AsClrObject();
			}
		}
	}
