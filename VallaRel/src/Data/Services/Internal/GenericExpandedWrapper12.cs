/*
 * Gives late-bound access to a twelve-argument ExpandedWrapper from System.Data.Services.Internal,
 * made up of the expanded element plus eleven projected properties. An existing object is
 * unwrapped, tested for being generic and for matching the twelve-argument definition, and held in
 * _instance, with its arguments copied to _t1 to _t12. Alternatively, twelve Type values are
 * closed over that definition and a new target is created. Property accessors read and write the
 * target's members by name, and most methods invoke the target's method of the same name. The
 * class keeps no state beyond the handle and the type list.
 */
using VallaRel;
using VallaRel.Common;
using System;
using System.Data.Services.Internal;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Services.Internal
{
	public class GenericExpandedWrapper12 : IClrObject
	{
		private ClrObject _instance;
		/// <summary>
		/// _t1 is the element type behind ExpandedElement. For N from 2 to 12, _tN is the type of
		/// ProjectedProperty(N-2); for example, _t12 belongs to ProjectedProperty10.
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
		private Type _t12;
		/// <summary>
		/// DispIds here run 0 to 49 in member order, so the same member has a different id than in
		/// GenericExpandedWrapper11. For example, ProjectedProperty0 is 12 here and 11 there, so
		/// late-bound callers must not assume ids carry over between the two classes.
		/// </summary>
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

		[DispId(11)]
		public Type T12
		{
			get
			{
				return _t12;
			}
		}

		/// <summary>
		/// The order of checks decides the reported error. Null throws ArgumentNullException, a
		/// non-generic object gets the "is not a generic type" message, and only after that is the
		/// definition compared.
		/// </summary>
		internal GenericExpandedWrapper12(object genericObject, string paramName)
		{
			if (genericObject == null)
			{
				throw new ArgumentNullException(paramName);
			}
			Type type = genericObject.GetType();
			if (!type.IsGenericType)
			{
				throw new ApplicationException(paramName + " is not a generic type");
			}
			if (!ClrUtils.ValidateGenericType(type, typeof(ExpandedWrapper<, , , , , , , , , , , >)))
			{
				throw new ApplicationException(paramName + " object is not of generic type 'System.Data.Services.Internal.ExpandedWrapper<,,,,,,,,,,,>'");
			}
			_instance = ClrUtils.AsClrObject(genericObject);
			// GetGenericArguments lists the arguments in declaration order, so index 0 lands in
			// _t1 and index 11 in _t12.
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
			_t12 = type.GetGenericArguments()[11];
		}

		/// <summary>
		/// Both the validation and the held instance use the result of ClrUtils.UnwrapObject rather
		/// than the argument as passed.
		/// </summary>
		public GenericExpandedWrapper12(object genericObject)
			: this(ClrUtils.UnwrapObject(genericObject), "genericObject")
		{
		}

		/// <summary>
		/// Same path as above, with exception messages naming "expandedwrapper".
		/// </summary>
		public GenericExpandedWrapper12(GenericExpandedWrapper expandedwrapper)
			: this(ClrUtils.UnwrapObject(expandedwrapper), "expandedwrapper")
		{
		}

		/// <summary>
		/// Exactly one type is given per generic slot, and the wrapper starts from a newly created
		/// target whose properties have not yet been set.
		/// </summary>
		public GenericExpandedWrapper12(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12)
		{
			CreateGenericExpandedWrapper12(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12);
		}

		public static implicit operator GenericExpandedWrapper12(ClrObject rObject)
		{
			if (rObject != null)
			{
				return new GenericExpandedWrapper12(ClrUtils.UnwrapObject(rObject), "CorObject");
			}
			return null;
		}

		public static implicit operator ClrObject(GenericExpandedWrapper12 genericObj)
		{
			return genericObj?._instance;
		}

		/// <summary>
		/// The object getter and the ClrObject getter of each pair address one target member
		/// through the same string literal. Renaming a member means editing both getters and both
		/// setters.
		/// </summary>
		[DispId(12)]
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

		[DispId(13)]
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

		[DispId(14)]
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

		[DispId(15)]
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

		[DispId(16)]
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

		[DispId(17)]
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

		[DispId(18)]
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

		[DispId(19)]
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

		[DispId(20)]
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

		[DispId(21)]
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

		[DispId(22)]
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

		[DispId(23)]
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

		[DispId(24)]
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

		[DispId(25)]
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

		[DispId(26)]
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

		[DispId(27)]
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

		[DispId(28)]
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

		[DispId(29)]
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

		[DispId(30)]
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

		[DispId(31)]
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

		/// <summary>
		/// ProjectedProperty10 is the slot this class has beyond GenericExpandedWrapper11, and its
		/// type is _t12.
		/// </summary>
		[DispId(32)]
		public object ProjectedProperty10
		{
			get
			{
				return _instance.GetPropertyValue<object>("ProjectedProperty10");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty10", value);
			}
		}

		[DispId(33)]
		public ClrObject ProjectedProperty10_
		{
			get
			{
				return _instance.GetPropertyValue<ClrObject>("ProjectedProperty10");
			}
			set
			{
				_instance.SetPropertyValue("ProjectedProperty10", value);
			}
		}

		/// <summary>
		/// Unlike the projected members and ExpandedElement, Description is typed string and has no
		/// ClrObject twin.
		/// </summary>
		[DispId(34)]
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

		/// <summary>
		/// This is typed object here, although on the target it is declared with the type held in
		/// _t1.
		/// </summary>
		[DispId(35)]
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

		[DispId(36)]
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

		private void CreateGenericExpandedWrapper12(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, Type t7, Type t8, Type t9, Type t10, Type t11, Type t12, params object[] args)
		{
			Type type = typeof(ExpandedWrapper<, , , , , , , , , , , >).MakeGenericType(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11, t12);
			// With no args, CreateInstance needs a public parameterless constructor on the closed
			// type; with args, it picks a constructor matching them. The new object is then
			// wrapped in a new ClrObject.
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
			_t12 = t12;
		}

		/// <summary>
		/// The target overload is chosen by name plus a single string parameter type. Any mismatch
		/// with the target's signature only surfaces when the call runs, not at compile time.
		/// </summary>
		[DispId(37)]
		public object GetExpandedPropertyValue(string name)
		{
			return _instance.InvokeMethod<object>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(new System.Type[1] { typeof(string) }), new object[1]
			{
				name
			});
		}

		[DispId(38)]
		public ClrObject GetExpandedPropertyValue_(string name)
		{
			return _instance.InvokeMethod<ClrObject>("GetExpandedPropertyValue", ClrUtils.CreateTypeArray(new System.Type[1] { typeof(string) }), new object[1]
			{
				name
			});
		}

		/// <summary>
		/// ToString and GetHashCode call the target's parameterless methods of those names.
		/// </summary>
		[DispId(39)]
		public override string ToString()
		{
			return _instance.InvokeMethod<string>("ToString");
		}

		[DispId(40)]
		public override bool Equals(object obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[1] { typeof(object) }), new object[1]
			{
				obj
			});
		}

		[DispId(41)]
		public bool Equals(ClrObject obj)
		{
			return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(new System.Type[1] { typeof(object) }), new object[1]
			{
				obj
			});
		}

		[DispId(42)]
		public override int GetHashCode()
		{
			return _instance.InvokeMethod<int>("GetHashCode");
		}

		/// <summary>
		/// Because this is declared with new rather than override, the result depends on the static
		/// type of the reference. Through this class it returns _instance.GetType(), but through a
		/// reference typed as object it returns the wrapper's own type.
		/// </summary>
		[DispId(43)]
		public new Type GetType()
		{
			return _instance.GetType();
		}

		/// <summary>
		/// This starts from the ClrObject handle, while AsIExpandedResult starts from the raw
		/// object returned by Unwrap. Both pass through ClrUtils.Wrap to view the held target under
		/// another wrapper type.
		/// </summary>
		[DispId(44)]
		public GenericExpandedWrapper AsGenericExpandedWrapper()
		{
			return ClrUtils.Wrap<GenericExpandedWrapper>(_instance);
		}

		[DispId(45)]
		public IExpandedResult AsIExpandedResult()
		{
			return ClrUtils.Wrap<IExpandedResult>(Unwrap());
		}

		/// <summary>
		/// This calls object.GetType on the wrapper itself, giving for example
		/// GenericExpandedWrapper12, and is not routed through _instance.
		/// </summary>
		[DispId(46)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Unwrap, AsPointer and AsClrObject pass straight through to the same-named calls on
		/// _instance.
		/// </summary>
		[DispId(47)]
		public object Unwrap()
		{
			return _instance.Unwrap();
		}

		[DispId(48)]
		public IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[DispId(49)]
		public ClrObject AsClrObject()
		{
			return _instance.AsClrObject();
		}
	}
}
