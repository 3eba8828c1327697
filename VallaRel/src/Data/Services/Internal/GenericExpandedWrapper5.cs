/*
 * Gives a typed, dispatch-id-annotated view over a runtime
 * System.Data.Services.Internal.ExpandedWrapper<,,,,> with five type arguments, held through a
 * ClrObject handle. The existing-object path unwraps its input and rejects nulls, non-generics and
 * other definitions before storing the handle. The Type path closes the generic definition over
 * five types and instantiates it. After either path, T1 to T5 come from cached fields. The four
 * ProjectedProperty pairs, ExpandedElement, Description and the object methods are forwarded by
 * name to the one shared instance.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Services.Internal
{
    public class GenericExpandedWrapper5 : IClrObject
    {
        /// <summary>
        /// The single handle shared by all forwarding members and returned by the ClrObject
        /// conversion.
        /// </summary>
        private ClrObject _instance;

        /// <summary>
        /// Five cached type arguments; they reflect the type seen at construction only.
        /// </summary>
        private Type _t1;
        private Type _t2;
        private Type _t3;
        private Type _t4;
        private Type _t5;

        /// <summary>
        /// All object-based entry points funnel here. paramName exists only so the thrown exception
        /// names the caller's parameter.
        /// </summary>
        internal GenericExpandedWrapper5(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            Type type = genericObject.GetType();
            // The order matters: the generic test comes first, so a plain object gets the "is not
            // a generic type" message instead of the definition mismatch.
            if (!type.IsGenericType)
            {
                throw new System.ApplicationException(paramName + " is not a generic type");
            }
            // Compared against the five-argument open definition; a four- or six-argument
            // ExpandedWrapper is left for this check to judge.
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Data.Services.Internal.ExpandedWrapper<,,,,>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Data.Services.Internal.ExpandedWrapper<,,,,>'");
            }

            // Stored only after both checks pass, so a rejected object never yields a wrapper.
            _instance = ClrUtils.AsClrObject(genericObject);
            // Indexes 0 to 4 follow the five-parameter definition checked above. For
            // ExpandedWrapper<A,B,C,D,E>, _t1 is A and _t5 is E.
            _t1 = (Type)type.GetGenericArguments()[0];
            _t2 = (Type)type.GetGenericArguments()[1];
            _t3 = (Type)type.GetGenericArguments()[2];
            _t4 = (Type)type.GetGenericArguments()[3];
            _t5 = (Type)type.GetGenericArguments()[4];
        }
        /// <summary>
        /// Unwraps before validating; a result of null throws ArgumentNullException labelled
        /// genericObject.
        /// </summary>
        public GenericExpandedWrapper5(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }
        /// <summary>
        /// Converts a GenericExpandedWrapper into this five-argument view, re-running every check
        /// on its underlying object.
        /// </summary>
        public GenericExpandedWrapper5(GenericExpandedWrapper expandedwrapper)
            : this(ClrUtils.UnwrapObject(expandedwrapper), "expandedwrapper")
        {
        }
        /// <summary>
        /// Builds a new instance. Passing typeof(string) five times, for example, asks
        /// MakeGenericType for ExpandedWrapper&lt;string,string,string,string,string&gt;; a null
        /// Type, a constraint violation or a missing public parameterless constructor makes this
        /// throw.
        /// </summary>
        public GenericExpandedWrapper5(Type t1, Type t2, Type t3, Type t4, Type t5)
        {
            this.CreateGenericExpandedWrapper5(t1, t2, t3, t4, t5, new object[] { });
        }
        /// <summary>
        /// A null ClrObject gives a null wrapper. Any other value is validated, so a mismatched
        /// object throws during the implicit conversion.
        /// </summary>
        public static implicit operator GenericExpandedWrapper5(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericExpandedWrapper5(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }
        /// <summary>
        /// Returns the same handle reference, not a copy held by this wrapper, and null for a null
        /// wrapper.
        /// </summary>
        public static implicit operator ClrObject(GenericExpandedWrapper5 genericObj)
        {
            return genericObj?._instance;
        }



        /// <summary>
        /// Ids run 0 to 28 here. They are fixed per class and differ from the four- and
        /// six-argument classes for the same names, so ids cannot be shared across them.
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

        /// <summary>
        /// There are four ProjectedProperty names (0 to 3) for five type arguments. Each has an
        /// object getter and a ClrObject twin that read and write the same underlying property.
        /// </summary>
        [DispId(5)]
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

        [DispId(6)]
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

        [DispId(7)]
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

        [DispId(8)]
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

        [DispId(9)]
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

        [DispId(10)]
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

        [DispId(11)]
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

        [DispId(12)]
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

        /// <summary>
        /// Description alone has no ClrObject twin and is read as a string.
        /// </summary>
        [DispId(13)]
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
        /// ExpandedElement follows the same paired pattern; writes through either form replace one
        /// value.
        /// </summary>
        [DispId(14)]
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

        [DispId(15)]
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
        /// The args parameter allows constructor arguments, but the constructor above always passes
        /// an empty array, which selects the parameterless CreateInstance overload.
        /// </summary>
        private void CreateGenericExpandedWrapper5(Type t1, Type t2, Type t3, Type t4, Type t5, params object[] args)
        {
            Type oType = typeof(System.Data.Services.Internal.ExpandedWrapper<,,,,>).MakeGenericType(new System.Type[] { (Type)t1, (Type)t2, (Type)t3, (Type)t4, (Type)t5 });
            // With args, CreateInstance must find a matching constructor on the closed type or it
            // throws.
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(oType, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(oType));
            // The fields are written only once CreateInstance has returned, so a failed creation
            // leaves them unset along with the constructor's exception.
            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
            _t4 = t4;
            _t5 = t5;
        }

        /// <summary>
        /// The single-string type array pins the overload; GetExpandedPropertyValue_ below differs
        /// only in returning ClrObject.
        /// </summary>
        [DispId(16)]
        public object GetExpandedPropertyValue(string name)
        {
            return _instance.InvokeMethod<object>("GetExpandedPropertyValue", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), new object[] { name });
        }

        [DispId(17)]
        public  ClrObject GetExpandedPropertyValue_(string name)
        {
            return _instance.InvokeMethod<ClrObject>("GetExpandedPropertyValue", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), new object[] { name });
        }

        [DispId(18)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// Equality comes from the wrapped instance; obj is sent as given, and the ClrObject
        /// overload below uses the same object-parameter signature.
        /// </summary>
        [DispId(19)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(20)]
        public  bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        /// <summary>
        /// The hash code comes from the wrapped instance too, matching how Equals is answered.
        /// </summary>
        [DispId(21)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Hides object.GetType. The result depends on the static type of the reference used, which
        /// is either _instance.GetType() or this wrapper's type.
        /// </summary>
        [DispId(22)]
        public Type GetType()
        {
            return _instance.GetType();
        }
        /// <summary>
        /// This wraps the ClrObject handle, while AsIExpandedResult wraps the unwrapped raw object;
        /// the inputs differ.
        /// </summary>
        [DispId(23)]
        public GenericExpandedWrapper AsGenericExpandedWrapper()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericExpandedWrapper>(_instance);
        }

        [DispId(24)]
        public IExpandedResult AsIExpandedResult()
        {
            return VallaRel.Common.ClrUtils.Wrap<IExpandedResult>(Unwrap());
        }


        /// <summary>
        /// Calls object.GetType through base, so the answer is GenericExpandedWrapper5 itself.
        /// </summary>
        [DispId(25)]
        public  Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject simply pass through to _instance.
        /// </summary>
        [DispId(26)]
        public  object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(27)]
        public  IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(28)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

    }
}
