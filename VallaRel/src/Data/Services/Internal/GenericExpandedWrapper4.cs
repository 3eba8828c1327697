/*
 * Wraps a runtime System.Data.Services.Internal.ExpandedWrapper<,,,> (four type arguments) behind
 * a ClrObject handle and exposes its members with explicit COM dispatch ids. A wrapper is built in
 * one of two ways. One path unwraps an existing object, checks it against that generic definition
 * and holds it. The other builds the closed generic type from four Type arguments and creates a
 * new instance. The type arguments are cached at construction, while every other member forwards
 * through the shared _instance handle. Implicit conversions lead to and from ClrObject.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Services.Internal
{
    public class GenericExpandedWrapper4 : IClrObject
    {
        /// <summary>
        /// Handle on the wrapped instance; both construction paths set it, and every forwarding
        /// member below reads it.
        /// </summary>
        private ClrObject _instance;

        /// <summary>
        /// Type arguments in declaration order, cached once at construction and never re-read from
        /// the instance.
        /// </summary>
        private Type _t1;
        private Type _t2;
        private Type _t3;
        private Type _t4;

        /// <summary>
        /// Shared validation path for the public object and GenericExpandedWrapper constructors and
        /// the ClrObject conversion. paramName only labels the exceptions, so each caller reports
        /// its own name, or "CorObject".
        /// </summary>
        internal GenericExpandedWrapper4(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            Type type = genericObject.GetType();
            // A non-generic object fails here with ApplicationException. A generic of another
            // definition passes this test and is left to ValidateGenericType.
            if (!type.IsGenericType)
            {
                throw new System.ApplicationException(paramName + " is not a generic type");
            }
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Data.Services.Internal.ExpandedWrapper<,,,>)))
            {
                throw new System.ApplicationException(paramName + " object is not of generic type 'System.Data.Services.Internal.ExpandedWrapper<,,,>'");
            }

            _instance = ClrUtils.AsClrObject(genericObject);
            // Indexes 0 to 3 match the four-parameter definition validated above. For example,
            // ExpandedWrapper<A,B,C,D> gives _t1 = A and _t4 = D.
            _t1 = (Type)type.GetGenericArguments()[0];
            _t2 = (Type)type.GetGenericArguments()[1];
            _t3 = (Type)type.GetGenericArguments()[2];
            _t4 = (Type)type.GetGenericArguments()[3];
        }
        /// <summary>
        /// The argument is unwrapped first, so the checks see the underlying object. An argument
        /// that unwraps to null ends in ArgumentNullException naming genericObject.
        /// </summary>
        public GenericExpandedWrapper4(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }
        /// <summary>
        /// Re-validates the object behind a GenericExpandedWrapper, so this four-argument view
        /// throws ApplicationException when that object fails the checks.
        /// </summary>
        public GenericExpandedWrapper4(GenericExpandedWrapper expandedwrapper)
            : this(ClrUtils.UnwrapObject(expandedwrapper), "expandedwrapper")
        {
        }
        /// <summary>
        /// Creates a fresh instance instead of wrapping one. MakeGenericType throws if an argument
        /// is null or breaks the definition's constraints, and CreateInstance needs a public
        /// parameterless constructor on the closed type.
        /// </summary>
        public GenericExpandedWrapper4(Type t1, Type t2, Type t3, Type t4)
        {
            this.CreateGenericExpandedWrapper4(t1, t2, t3, t4, new object[] { });
        }
        /// <summary>
        /// Null converts to null. A non-null ClrObject whose object fails the checks throws from
        /// inside the implicit conversion, that is, at a plain assignment.
        /// </summary>
        public static implicit operator GenericExpandedWrapper4(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericExpandedWrapper4(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }
        /// <summary>
        /// Hands back the very _instance reference the wrapper uses, so writes through either
        /// reference reach one underlying object.
        /// </summary>
        public static implicit operator ClrObject(GenericExpandedWrapper4 genericObj)
        {
            return genericObj?._instance;
        }



        /// <summary>
        /// Dispatch ids are explicit and run 0 to 25 in this class. The same member name carries a
        /// different id in the five- and six-argument classes; ProjectedProperty0 is 4 here but 5
        /// and 6 there.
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

        /// <summary>
        /// Each ProjectedProperty and ExpandedElement appears twice over one underlying name: read
        /// as object, or as ClrObject in the underscore twin. Both setters write that same
        /// property, so the later write wins.
        /// </summary>
        [DispId(4)]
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

        [DispId(5)]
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

        [DispId(6)]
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

        [DispId(7)]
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

        [DispId(8)]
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

        [DispId(9)]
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

        [DispId(10)]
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

        [DispId(11)]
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

        [DispId(12)]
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
        /// is the one taken.
        /// </summary>
        private void CreateGenericExpandedWrapper4(Type t1, Type t2, Type t3, Type t4, params object[] args)
        {
            Type oType = typeof(System.Data.Services.Internal.ExpandedWrapper<,,,>).MakeGenericType(new System.Type[] { (Type)t1, (Type)t2, (Type)t3, (Type)t4 });
            if (args.Length > 0)
                _instance = new ClrObject(System.Activator.CreateInstance(oType, args));
            else
                _instance = new ClrObject(System.Activator.CreateInstance(oType));
            _t1 = t1;
            _t2 = t2;
            _t3 = t3;
            _t4 = t4;
        }

        /// <summary>
        /// The type array selects the overload taking a single string. The underscore variant below
        /// makes the same call but returns a ClrObject.
        /// </summary>
        [DispId(13)]
        public object GetExpandedPropertyValue(string name)
        {
            return _instance.InvokeMethod<object>("GetExpandedPropertyValue", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), new object[] { name });
        }

        [DispId(14)]
        public  ClrObject GetExpandedPropertyValue_(string name)
        {
            return _instance.InvokeMethod<ClrObject>("GetExpandedPropertyValue", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(string)), new object[] { name });
        }

        [DispId(15)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        /// <summary>
        /// Equals and GetHashCode are both answered by the wrapped instance, not by this wrapper's
        /// identity.
        /// </summary>
        [DispId(16)]
        public override bool Equals(object obj)
        {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(17)]
        public  bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", VallaRel.Common.ClrUtils.CreateTypeArray(typeof(object)), new object[] { obj });
        }

        [DispId(18)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        /// <summary>
        /// Hides object.GetType rather than overriding it. A GenericExpandedWrapper4-typed
        /// reference gets _instance.GetType(), while an object-typed reference still gets the
        /// wrapper's own type.
        /// </summary>
        [DispId(19)]
        public Type GetType()
        {
            return _instance.GetType();
        }
        /// <summary>
        /// Wraps the ClrObject handle itself, whereas AsIExpandedResult below wraps the raw object
        /// returned by Unwrap().
        /// </summary>
        [DispId(20)]
        public GenericExpandedWrapper AsGenericExpandedWrapper()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericExpandedWrapper>(_instance);
        }

        [DispId(21)]
        public IExpandedResult AsIExpandedResult()
        {
            return VallaRel.Common.ClrUtils.Wrap<IExpandedResult>(Unwrap());
        }


        /// <summary>
        /// base is object here, so this returns the runtime type of this wrapper class, not what
        /// GetType above reports.
        /// </summary>
        [DispId(22)]
        public  Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwrap, AsPointer and AsClrObject delegate straight to _instance and add no checks.
        /// </summary>
        [DispId(23)]
        public  object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(24)]
        public  IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

    }
}
