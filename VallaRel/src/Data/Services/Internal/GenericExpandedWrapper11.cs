/*
 * Wraps an object of the eleven-argument System.Data.Services.Internal.ExpandedWrapper for
 * late-bound access, with an explicit DispId on each member. There are two ways to build it. An
 * existing object can be unwrapped, checked to be generic and to match that eleven-argument
 * definition, and then held in _instance. Or eleven Type values can be closed over the definition
 * to create a new instance. Either way the generic arguments are kept in _t1 to _t11 for the T1 to
 * T11 getters. The remaining properties, and most methods, forward to the held instance, reading
 * and writing its members or invoking its methods by name.
 */
using VallaRel;
using VallaRel.Common;
using System;
using System.Data.Services.Internal;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Services.Internal
{
	public class GenericExpandedWrapper11 : IClrObject
	{
		/// <summary>
		/// The properties and forwarded calls below all share this handle. The implicit conversion
		/// to ClrObject hands out this same reference rather than a new one.
		/// </summary>
		private ClrObject _instance;
		/// <summary>
		/// _t1 to _t11 hold the generic arguments in declaration order. _t1 is the expanded element
		/// type, and _t2 onward match ProjectedProperty0 onward. For example,
		/// ExpandedWrapper&lt;Customer, string, int, ...&gt; gives _t1 = Customer, _t2 = string and
		/// _t3 = int.
		/// </summary>
		private Type _t1;
		private Type _t2;
		private Type _t3;
		private Type _t4;
		private Type _t5;
		private Type _t6;
		private Type _t7;
		private Type _t8;
		private Type _t9;
		private Type _t10;
		private Type _t11;
		[DispId(0)]
		public Type T1
		{
			get
			{
				return _t1;
			}
		}

		[DispId(1)]
		public Type T2
		{
			get
			{
				return _t2;
			}
		}

		[DispId(2)]
		public Type T3
		{
			get
			{
				return _t3;
			}
		}

		[DispId(3)]
		public Type T4
		{
			get
			{
				return _t4;
			}
		}

		[DispId(4)]
		public Type T5
		{
			get
			{
				return _t5;
			}
		}

		[DispId(5)]
		public Type T6
		{
			get
			{
				return _t6;
			}
		}

		[DispId(6)]
		public Type T7
		{
			get
			{
				return _t7;
			}
		}

		[DispId(7)]
		public Type T8
		{
			get
			{
				return _t8;
			}
		}

		[DispId(8)]
		public Type T9
		{
			get
			{
				return _t9;
			}
		}

		[DispId(9)]
		public Type T10
		{
			get
			{
				return _t10;
			}
		}

		[DispId(10)]
		public Type T11
		{
			get
			{
				return _t11;
			}
		}

		/// <summary>
		/// This is the validation path shared by the object-taking constructors and the conversion
		/// from ClrObject; paramName only labels the exceptions. The null test comes first because
		/// GetType on null would throw NullReferenceException instead of the ArgumentNullException
		/// wanted here.
		/// </summary>
		internal GenericExpandedWrapper11(object genericObject, string paramName)
		{
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}
			Type type = genericObject.GetType();
			// This runs before ValidateGenericType so that a non-generic object gets its own
			// message. A string passed to the public constructor yields "genericObject is not a
			// generic type".
			if (!type.IsGenericType)
			{
				throw new ApplicationException(paramName + " is not a generic type");
			}
			// The open definition passed here has eleven slots. Objects built from the
			// twelve-argument definition are validated by GenericExpandedWrapper12 instead.
			if (!ClrUtils.ValidateGenericType(type, typeof(ExpandedWrapper<, , , , , , , , , , >)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Data.Services.Internal.ExpandedWrapper<,,,,,,,,,,>'");
			}
			_instance = ClrUtils.AsClrObject(genericObject);
			_t1 = type.GetGenericArguments()[0];
			_t2 = type.GetGenericArguments()[1];
			_t3 = type.GetGenericArguments()[2];
			_t4 = type.GetGenericArguments()[3];
			_t5 = type.GetGenericArguments()[4];
			_t6 = type.GetGenericArguments()[5];
			_t7 = type.GetGenericArguments()[6];
			_t8 = type.GetGenericArguments()[7];
			_t9 = type.GetGenericArguments()[8];
			_t10 = type.GetGenericArguments()[9];
			_t11 = type.GetGenericArguments()[10];
		}

		/// <summary>
		/// The null and generic checks apply to whatever ClrUtils.UnwrapObject returns, not to the
		/// argument itself, and any exception message names "genericObject".
		/// </summary>
		public GenericExpandedWrapper11(object genericObject)
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{
		}

		public GenericExpandedWrapper11(GenericExpandedWrapper expandedwrapper)
			: this(ClrUtils.UnwrapObject(expandedwrapper), "expandedwrapper")
		{
		}

		/// <summary>
		/// This builds a fresh target closed over the given types. T1 becomes the expanded element
		/// type, and T2 to T11 become the types of ProjectedProperty0 to ProjectedProperty9.
		/// </summary>
		public GenericExpandedWrapper11(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11)
		{
			CreateGenericExpandedWrapper11(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11);
		}

		/// <summary>
		/// A null ClrObject converts to a null wrapper instead of throwing. Any other value is
		/// unwrapped and validated like the object constructor, with "CorObject" naming it in
		/// exception messages.
		/// </summary>
		public static implicit operator GenericExpandedWrapper11(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new GenericExpandedWrapper11(ClrUtils.UnwrapObject(rObject), "CorObject");
			}
			return null;
		}

		/// <summary>
		/// A null wrapper gives null. Otherwise the shared handle comes back, so writes made
		/// through the result show up through this wrapper too.
		/// </summary>
		public static implicit operator ClrObject(GenericExpandedWrapper11 genericObj)
		{
			return genericObj?._instance;
		}

		/// <summary>
		/// Each projected member is exposed twice under the same name string. This getter asks for
		/// the value as object, and the underscored twin asks for it as ClrObject. Both setters
		/// write the same target member, so a write through either one is seen by both.
		/// </summary>
		[DispId(11)]
		public object ProjectedProperty0
		{
			get
			{
				return _instance.GetPropertyValue<object>("ProjectedProperty0");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty0", value);
			}
		}

		[DispId(12)]
		public ClrObject ProjectedProperty0_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("ProjectedProperty0");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty0", value);
			}
		}

		[DispId(13)]
		public object ProjectedProperty1
		{
			get
			{
				return _instance.GetPropertyValue<object>("ProjectedProperty1");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty1", value);
			}
		}

		[DispId(14)]
		public ClrObject ProjectedProperty1_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("ProjectedProperty1");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty1", value);
			}
		}

		[DispId(15)]
		public object ProjectedProperty2
		{
			get
			{
				return _instance.GetPropertyValue<object>("ProjectedProperty2");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty2", value);
			}
		}

		[DispId(16)]
		public ClrObject ProjectedProperty2_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("ProjectedProperty2");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty2", value);
			}
		}

		[DispId(17)]
		public object ProjectedProperty3
		{
			get
			{
				return _instance.GetPropertyValue<object>("ProjectedProperty3");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty3", value);
			}
		}

		[DispId(18)]
		public ClrObject ProjectedProperty3_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("ProjectedProperty3");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty3", value);
			}
		}

		[DispId(19)]
		public object ProjectedProperty4
		{
			get
			{
				return _instance.GetPropertyValue<object>("ProjectedProperty4");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty4", value);
			}
		}

		[DispId(20)]
		public ClrObject ProjectedProperty4_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("ProjectedProperty4");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty4", value);
			}
		}

		[DispId(21)]
		public object ProjectedProperty5
		{
			get
			{
				return _instance.GetPropertyValue<object>("ProjectedProperty5");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty5", value);
			}
		}

		[DispId(22)]
		public ClrObject ProjectedProperty5_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("ProjectedProperty5");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty5", value);
			}
		}

		[DispId(23)]
		public object ProjectedProperty6
		{
			get
			{
				return _instance.GetPropertyValue<object>("ProjectedProperty6");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty6", value);
			}
		}

		[DispId(24)]
		public ClrObject ProjectedProperty6_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("ProjectedProperty6");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty6", value);
			}
		}

		[DispId(25)]
		public object ProjectedProperty7
		{
			get
			{
				return _instance.GetPropertyValue<object>("ProjectedProperty7");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty7", value);
			}
		}

		[DispId(26)]
		public ClrObject ProjectedProperty7_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("ProjectedProperty7");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty7", value);
			}
		}

		[DispId(27)]
		public object ProjectedProperty8
		{
			get
			{
				return _instance.GetPropertyValue<object>("ProjectedProperty8");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty8", value);
			}
		}

		[DispId(28)]
		public ClrObject ProjectedProperty8_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("ProjectedProperty8");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty8", value);
			}
		}

		[DispId(29)]
		public object ProjectedProperty9
		{
			get
			{
				return _instance.GetPropertyValue<object>("ProjectedProperty9");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty9", value);
			}
		}

		[DispId(30)]
		public ClrObject ProjectedProperty9_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("ProjectedProperty9");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty9", value);
			}
		}

		[DispId(31)]
		public string Description
		{
			get
			{
				return _instance.GetPropertyValue<string>("Description");
			}
			set
			{
				_instance.SetPropertyValue("Description", value);
			}
		}

		[DispId(32)]
		public object ExpandedElement
		{
			get
			{
				return _instance.GetPropertyValue<object>("ExpandedElement");
			}
			set
			{
				_instance.SetPropertyValue("ExpandedElement", value);
			}
		}

		[DispId(33)]
		public ClrObject ExpandedElement_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("ExpandedElement");
			}
			set
			{
				_instance.SetPropertyValue("ExpandedElement", value);
			}
		}

		/// <summary>
		/// The closed type is built first, so a null type argument throws from MakeGenericType
		/// before _instance or any _t field is assigned.
		/// </summary>
		private void CreateGenericExpandedWrapper11(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, params object[] args)
		{
			Type type = typeof(ExpandedWrapper<, , , , , , , , , , >).MakeGenericType(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11);
			_instance = ((args.Length == 0) ? new ClrObject(System.Activator.CreateInstance(type)) : new ClrObject(System.Activator.CreateInstance(type, args)));
			_t1 = t1;
			_t2 = t2;
			_t3 = t3;
			_t4 = t4;
			_t5 = t5;
			_t6 = t6;
			_t7 = t7;
			_t8 = t8;
			_t9 = t9;
			_t10 = t10;
			_t11 = t11;
		}

		[DispId(34)]
		public object GetExpandedPropertyValue(string name)
		{
			return _instance.InvokeMethod<object>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(new System.Type[1] { typeof(string) }), new object[1]
			{
				name
			});
		}

		[DispId(35)]
		public ClrObject GetExpandedPropertyValue_(string name)
		{
			return _instance.InvokeMethod<ClrObject>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(new System.Type[1] { typeof(string) }), new object[1]
			{
				name
			});
		}

		[DispId(36)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}

		/// <summary>
		/// Both Equals overloads call the target's Equals(object) with the argument as given.
		/// Equality, like GetHashCode, is therefore decided by the wrapped object rather than by
		/// this wrapper.
		/// </summary>
		[DispId(37)]
		public override bool Equals(object obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[1] { typeof(object) }), new object[1]
			{
				obj
			});
		}

		[DispId(38)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[1] { typeof(object) }), new object[1]
			{
				obj
			});
		}

		[DispId(39)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		[DispId(40)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		[DispId(41)]
		public GenericExpandedWrapper AsGenericExpandedWrapper()
		{
			return ClrUtils.Wrap<GenericExpandedWrapper>(_instance);
		}

		[DispId(42)]
		public IExpandedResult AsIExpandedResult()
		{
			return ClrUtils.Wrap<IExpandedResult>(Unwrap());
		}

		[DispId(43)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(44)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[DispId(45)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[DispId(46)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
	}
}
