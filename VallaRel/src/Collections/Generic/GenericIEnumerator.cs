/*
 * Wraps a boxed enumerator object whose runtime type, or its direct base type, is generic and
 * passes the IEnumerator<> check, holding it in a ClrObject and recording its element type in T.
 * The constructor unwraps the object, runs the type checks and finds the element type once. After
 * that, members reach the object by reflection through the held ClrObject, or hand it back through
 * Unwrap. The implicit conversions let a ClrObject become a wrapper, which runs all the checks,
 * and let a wrapper become the very ClrObject it holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Collections.Generic
{
    public class GenericIEnumerator : IClrObject
    {
        /// <summary>
        /// Set only by the constructor, and every instance member goes through it to reach the
        /// enumerated object.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// Element type found by GetEnumeratorElementType; it does not change for the life of the
        /// wrapper.
        /// </summary>
        private Type _t;

        public GenericIEnumerator(object genericObject)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(nameof(genericObject));
            }

            // Unwrapping first makes the checks below see the runtime type of the underlying
            // object, not the type of a wrapper that was passed in.
            var o = ClrUtils.UnwrapObject(genericObject);

            System.Type type = o.GetType();

            // Falls back one level only: a non-generic class whose direct base is generic is
            // accepted by checking that base instead. Deeper inheritance chains are not walked.
            if (!type.IsGenericType)
            {
                if (type.BaseType != null && type.BaseType.IsGenericType)
                {
                    type = type.BaseType;
                }
                else
                {
                    throw new ApplicationException("Object is not a generic type");
                }
            }

            // The check runs on the possibly replaced base type, and T below is read from the
            // enumerator interface of that same type.
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Collections.Generic.IEnumerator<>)))
            {
                throw new ApplicationException("Object is not of generic type 'System.Collections.Generic.IEnumerator<>'");
            }

            _instance = ClrUtils.AsClrObject(o);
            _t = GetEnumeratorElementType(type);
        }

        /// <summary>
        /// Prefers the argument of a closed IEnumerator&lt;&gt; interface. For example,
        /// List&lt;int&gt;.Enumerator implements IEnumerator&lt;int&gt;, which yields int. Only
        /// when no such interface is found does it take the type's own first generic argument. That
        /// argument exists because the constructor, the only caller, passes a generic type.
        /// </summary>
        private static Type GetEnumeratorElementType(System.Type type)
        {
            foreach (System.Type i in type.GetInterfaces())
            {
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IEnumerator<>))
                {
                    return i.GetGenericArguments()[0];
                }
            }
            return type.GetGenericArguments()[0];
        }

        /// <summary>
        /// Null maps to null. Any other value runs the full constructor, so this implicit
        /// conversion can throw ApplicationException when the object is not a suitable enumerator.
        /// </summary>
        public static implicit operator GenericIEnumerator(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                return new GenericIEnumerator(ClrUtils.UnwrapObject(rObject));
            }
            else
            {
                return null;
            }
        }

        public static implicit operator ClrObject(GenericIEnumerator genericObj)
        {
            if (genericObj != null)
            {
                // Returns the held ClrObject itself rather than a newly built one.
                return genericObj._instance;
            }
            else
            {
                return null;
            }
        }

        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object Current
        {
            get
            {
                // Current and Current_ read the same Current property by reflection and differ
                // only in returning it as object or as ClrObject.
                return this._instance.GetPropertyValue<object>("Current");
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject Current_
        {
            get
            {
                return this._instance.GetPropertyValue<ClrObject>("Current");
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public IDisposable AsIDisposable()
        {
            // AsIDisposable and AsIEnumerator each wrap the object that Unwrap returns, so both
            // are built over the one underlying enumerator.
            return ClrUtils.Wrap<IDisposable>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(Unwrap());
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType()
        {
            return _instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            // Reports the wrapper class's own type, whereas GetType reports through the held
            // ClrObject.
            return (Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }
    }

}
