/*
 * Wraps a System.Runtime.CompilerServices.StrongBox<T> for a T chosen at run time. It either
 * adopts an existing box after checking it is a generic StrongBox<> or creates one through
 * MakeGenericType and Activator.CreateInstance. The boxed value is the public Value field of
 * StrongBox<T>, so reads and writes use GetFieldValue and SetFieldValue on the held ClrObject
 * rather than property access. Two accessors expose that one field, one typed object and one typed
 * ClrObject. Every value written is unwrapped first.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Runtime.CompilerServices
	{
	public class GenericStrongBox : IClrObject
		{
		private ClrObject _instance;
		private Type _t;
		public GenericStrongBox(object genericObject)
			{
			if (genericObject == null) throw new ArgumentNullException("genericObject");
			// Unwrapping happens after the null check and before the type tests, so a wrapper
			// around a StrongBox<T> is accepted.
			object obj = VallaRel.Common.ClrUtils.UnwrapObject(genericObject);
			Type type = obj.GetType();
			if (!type.IsGenericType) throw new ApplicationException("Object is not a generic type");
			if (!VallaRel.Common.ClrUtils.ValidateGenericType(type, typeof(System.Runtime.CompilerServices.StrongBox<>)))
				 throw new ApplicationException("Object is not of generic type 'System.Runtime.CompilerServices.StrongBox<>'");
			this._instance = VallaRel.Common.ClrUtils.AsClrObject(obj);
			this._t = ((Type)(type.GetGenericArguments()[0]));
			}

		public GenericStrongBox(Type t)
		{
			// An empty argument array takes the parameterless Activator.CreateInstance path,
			// leaving the box's Value at default(T).
			this.CreateGenericStrongBox(t, new object[]{});
		}

		public GenericStrongBox(Type t, object value)
		{
			// The value is unwrapped and passed as the single constructor argument. For
			// (typeof(int), 5) this creates a StrongBox<int> holding 5.
			this.CreateGenericStrongBox(t, new object[]{VallaRel.Common.ClrUtils.UnwrapObject(value)});
		}

		public GenericStrongBox(Type t, ClrObject value)
		{
			this.CreateGenericStrongBox(t, new object[]{VallaRel.Common.ClrUtils.UnwrapObject(value)});
		}

		public static implicit operator GenericStrongBox(ClrObject rObject)
		  {
			if (rObject != null)
				 return new GenericStrongBox(VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			return null;
		  }
		
		public static implicit operator ClrObject(GenericStrongBox genericObj)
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
		public object Value
			{
			get
				{
				// Reads the public field named Value on the box; StrongBox<T> exposes it as a
				// field, not a property.
				return this._instance.GetFieldValue<object>("Value");
				}
			set
				{
				this._instance.SetFieldValue("Value", VallaRel.Common.ClrUtils.UnwrapObject(value));
				}
			}

		[DispId(2)]
		public ClrObject Value_
			{
			get
				{
				return this._instance.GetFieldValue<ClrObject>("Value");
				}
			set
				{
				this._instance.SetFieldValue("Value", VallaRel.Common.ClrUtils.UnwrapObject(value));
				}
			}

		/// <summary>
		/// The length test chooses between the argument-passing and parameterless CreateInstance
		/// overloads; _t is set only after creation succeeds.
		/// </summary>
		private void CreateGenericStrongBox(Type t, params object[] args)
			{
			Type type = typeof(System.Runtime.CompilerServices.StrongBox<>).MakeGenericType(t);
			if (args.Length > 0) this._instance = new ClrObject(System.Activator.CreateInstance(type, args)); else
				this._instance = new ClrObject(System.Activator.CreateInstance(type));
			this._t = t;
			}

		[DispId(3)]
		public override string ToString()
			{
			return this._instance.InvokeMethod<string>("ToString");
			}

		[DispId(4)]
		public override bool Equals(object obj)
			{
			return this._instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[]{obj});
			}

		[DispId(5)]
		public bool Equals(ClrObject obj)
			{
			return this._instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[]{obj});
			}

		[DispId(6)]
		public override int GetHashCode()
			{
			return this._instance.InvokeMethod<int>("GetHashCode");
			}

		[DispId(7)]
		public new Type GetType()
			{
			return this._instance.GetType();
			}

		[DispId(8)]
		public VallaRel.Runtime.CompilerServices.IStrongBox AsIStrongBox()
			{
			// Gives a VallaRel IStrongBox view built by ClrUtils.Wrap from the unwrapped box, so
			// Value can be reached without knowing T.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.CompilerServices.IStrongBox>(this.Unwrap());
			}

		[DispId(9)]
		public Type GetWrappedType()
			{
			return ((Type)(base.GetType()));
			}

		[DispId(10)]
		public object Unwrap()
			{
			return this._instance.Unwrap();
			}

		[DispId(11)]
		public IntPtr AsPointer()
			{
			return this._instance.AsPointer();
			}

		[DispId(12)]
		public ClrObject AsClrObject()
			{
			return this._instance.AsClrObject();
			}
		}
	}
