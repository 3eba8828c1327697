/*
 * Holds a runtime System.Data.Services.Internal.ExpandedWrapper<,,,,,> with six type arguments in
 * a ClrObject handle and surfaces its members with explicit dispatch ids. Input objects are
 * unwrapped and must be non-null and generic, and they must satisfy ValidateGenericType against
 * the six-argument definition before the handle and type arguments are stored. Alternatively, six
 * Type values are used to close that definition and create a new instance. Reads and writes of the
 * five ProjectedProperty pairs, ExpandedElement and Description, and calls such as Equals and
 * GetExpandedPropertyValue, all go through the one shared handle.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Services.Internal
{
    public class GenericExpandedWrapper6 : IClrObject
    {
        /// <summary>
        /// Shared by every forwarding member, and handed out unchanged by the conversion to
        /// ClrObject.
        /// </summary>
        private ClrObject _instance;

        /// <summary>
        /// Six type arguments, captured once from the validated runtime type or from the creating
        /// call.
        /// </summary>
        private Type _t1;
        private Type _t2;
        private Type _t3;
        private Type _t4;
        private Type _t5;
        private Type _t6;

        /// <summary>
        /// Common validation path. paramName is used only in exception text, so callers report
        /// genericObject, expandedwrapper or CorObject.
        /// </summary>
        internal GenericExpandedWrapper6(object genericObject, string paramName)
        {
            // Null is caught here, after any unwrapping, with ArgumentNullException.
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            Type type = genericObject.GetType();
            // A non-generic object is rejected here, before the definition check runs.
            if (!type.IsGenericType)
            {
                throw new System.ApplicationException(paramName + " is not a generic type");
            }
            // Checked against the six-argument open definition; other arities are left for
            // ValidateGenericType to refuse.
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Data.Services.Internal.ExpandedWrapper<,,,,,>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Data.Services.Internal.ExpandedWrapper<,,,,,>'");
            }

            // Set only once validation has passed, so a thrown exception leaves no wrapper behind.
            _instance = ClrUtils.AsClrObject(genericObject);
            // Indexes 0 to 5 follow the six-parameter definition. For
            // ExpandedWrapper<A,B,C,D,E,F>, _t1 is A and _t6 is F.
            _t1 = (Type)type.GetGenericArguments()[0];
            _t2 = (Type)type.GetGenericArguments()[1];
            _t3 = (Type)type.GetGenericArguments()[2];
            _t4 = (Type)type.GetGenericArguments()[3];
            _t5 = (Type)type.GetGenericArguments()[4];
            _t6 = (Type)type.GetGenericArguments()[5];
        }
        /// <summary>
        /// Unwraps its argument first; that result, not the argument itself, goes through the
        /// checks.
        /// </summary>
        public GenericExpandedWrapper6(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }
        /// <summary>
        /// Narrows a GenericExpandedWrapper to this six-argument view, throwing
        /// ApplicationException if its object fails validation.
        /// </summary>
        public GenericExpandedWrapper6(GenericExpandedWrapper expandedwrapper)
            : this(ClrUtils.UnwrapObject(expandedwrapper), "expandedwrapper")
        {
        }
        /// <summary>
        /// Creates a new instance rather than adopting one. MakeGenericType fails on a null Type or
        /// a constraint violation, and CreateInstance fails without a public parameterless
        /// constructor.
        /// </summary>
        public GenericExpandedWrapper6(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6)
        {
            this.CreateGenericExpandedWrapper6(t1, t2, t3, t4, t5, t6, new object[] { });
        }
        /// <summary>
        /// Null stays null. A non-null ClrObject that does not hold a valid six-argument
        /// ExpandedWrapper makes the conversion throw at the assignment.
        /// </summary>
        public static implicit operator GenericExpandedWrapper6(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericExpandedWrapper6(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }
        /// <summary>
        /// Gives back the wrapper's own handle reference; changes made through it show up through
        /// this wrapper too.
        /// </summary>
        public static implicit operator ClrObject(GenericExpandedWrapper6 genericObj)
        {
            return genericObj?._instance;
        }



        /// <summary>
        /// Ids run 0 to 31 here. The same names sit at different ids in the four- and five-argument
        /// classes (T1 is 0 in all three, but ProjectedProperty0 is 6 here).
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

        /// <summary>
        /// Five ProjectedProperty names (0 to 4) for six type arguments. Each is exposed as object
        /// and, in the underscore twin, as ClrObject over the same underlying property.
        /// </summary>
        [DispId(6)]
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

        [DispId(7)]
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

        [DispId(8)]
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

        [DispId(9)]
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

        [DispId(10)]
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

        [DispId(11)]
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

        [DispId(12)]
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

        [DispId(13)]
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

        [DispId(14)]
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

        [DispId(15)]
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

        /// <summary>
        /// Only Description lacks a ClrObject twin; it is typed as string both ways.
        /// </summary>
        [DispId(16)]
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
        /// ExpandedElement is paired like the projected properties; both setters write one value.
        /// </summary>
        [DispId(17)]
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

        [DispId(18)]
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
        /// The only caller passes an empty args array, so the parameterless CreateInstance branch
        /// runs; the args branch would need a constructor matching those values.
        /// </summary>
        private void CreateGenericExpandedWrapper6(Type t1, Type t2, Type t3, Type t4, Type t5, Type t6, params object[] args)
        {
            Type oType = typeof(System.Data.Services.Internal.ExpandedWrapper<,,,,,>).MakeGenericType(new System.Type[] { (Type)t1, (Type)t2, (Type)t3, (Type)t4, (Type)t5, (Type)t6 });
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(oType, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(oType));
            // The type fields are assigned only after CreateInstance returns, mirroring the object
            // path where they come from the validated type.
            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
            _t4 = t4;
            _t5 = t5;
            _t6 = t6;
        }

        /// <summary>
        /// CreateTypeArray(typeof(string)) picks the one-string overload. The underscore variant
        /// returns the same call's result as ClrObject.
        /// </summary>
        [DispId(19)]
        public object GetExpandedPropertyValue(string name)
        {
            return _instance.InvokeMethod<object>("GetExpandedPropertyValue", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), new object[] { name });
        }

        [DispId(20)]
        public  ClrObject GetExpandedPropertyValue_(string name)
        {
            return _instance.InvokeMethod<ClrObject>("GetExpandedPropertyValue", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), new object[] { name });
        }

        [DispId(21)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// Both Equals overloads use the wrapped instance's object-parameter Equals and forward
        /// their argument as given.
        /// </summary>
        [DispId(22)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(23)]
        public  bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        /// <summary>
        /// Hashing is delegated as well, so this wrapper's identity plays no part.
        /// </summary>
        [DispId(24)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Hides object.GetType. A reference typed as this class gets _instance.GetType(); an
        /// object-typed reference gets GenericExpandedWrapper6.
        /// </summary>
        [DispId(25)]
        public Type GetType()
        {
            return _instance.GetType();
        }
        /// <summary>
        /// Wraps the handle, unlike AsIExpandedResult below, which wraps the raw object from
        /// Unwrap().
        /// </summary>
        [DispId(26)]
        public GenericExpandedWrapper AsGenericExpandedWrapper()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericExpandedWrapper>(_instance);
        }

        [DispId(27)]
        public IExpandedResult AsIExpandedResult()
        {
            return VallaRel.Common.ClrUtils.Wrap<IExpandedResult>(Unwrap());
        }


        /// <summary>
        /// base.GetType() is object.GetType, so this reports the wrapper class, not the wrapped
        /// ExpandedWrapper.
        /// </summary>
        [DispId(28)]
        public  Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject are direct pass-throughs to _instance.
        /// </summary>
        [DispId(29)]
        public  object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(30)]
        public  IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(31)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

    }
}
