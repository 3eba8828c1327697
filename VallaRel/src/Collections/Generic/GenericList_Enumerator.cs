/*
 * Wraps a System.Collections.Generic.List<T>.Enumerator that is held behind a ClrObject handle,
 * and exposes its members through fixed COM dispatch IDs. Each public constructor and the
 * ClrObject conversion unwrap their argument and pass it to one internal constructor, which
 * validates the type and records the element type. Every later member forwards by name to the
 * stored handle. The usual enumerator order therefore applies: call MoveNext, read Current only
 * after it returns true, and call Dispose when done.
 */
using System;
using System.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Collections.Generic
{
    public class GenericList_Enumerator : IClrObject
    {
        private ClrObject _instance = null;
        private Type _t = null;

        /// <summary>
        /// Accepts the object's own type, or its base type when only the base is generic. Anything
        /// else throws, and the message names paramName so callers see which argument was rejected.
        /// </summary>
        internal GenericList_Enumerator(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                throw new ArgumentNullException(paramName);
            }
            System.Type type = genericObject.GetType();
            if (!type.IsGenericType)
            {
                if (type.BaseType != null && type.BaseType.IsGenericType)
                {
                    type = type.BaseType;
                }
                else
                {
                    throw new ApplicationException(paramName + " is not a generic type");
                }
            }
            if (!ClrUtils.ValidateGenericType(type, typeof(System.Collections.Generic.List<>.Enumerator)))
            {
                throw new ApplicationException(paramName + " object is not of generic type 'System.Collections.Generic.List<>.Enumerator'");
            }

            this._instance = ClrUtils.AsClrObject(genericObject);
            // The element type is the first generic argument of the checked type: a
            // List<int>.Enumerator stores typeof(int).
            this._t = (Type)type.GetGenericArguments()[0];
        }

        public GenericList_Enumerator(object genericObject)
            : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        { }

        public GenericList_Enumerator(GenericIEnumerator enumerator)
            : this(ClrUtils.UnwrapObject(enumerator), "enumerator")
        { }

        /// <summary>
        /// Null stays null. Otherwise the handle is unwrapped and checked again, so a handle to
        /// anything but a list enumerator throws during the conversion.
        /// </summary>
        public static implicit operator GenericList_Enumerator(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericList_Enumerator(ClrUtils.UnwrapObject(rObject), "CorObject");
            }

            return null;
        }

        /// <summary>
        /// Returns the stored handle itself rather than building a new one.
        /// </summary>
        public static implicit operator ClrObject(GenericList_Enumerator genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }

            return null;
        }

        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get { return this._t; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public object Current
        {
            // Current and Current_ read the same Current property; only the type requested from
            // the handle differs.
            get { return this._instance.GetPropertyValue<object>("Current"); }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject Current_
        {
            get { return this._instance.GetPropertyValue<ClrObject>("Current"); }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public void Dispose()
        {
            this._instance.InvokeMethod("Dispose");
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool MoveNext()
        {
            return this._instance.InvokeMethod<bool>("MoveNext");
        }
        
        [System.Runtime.InteropServices.DispId(5)]
		public override bool Equals(object obj)
        {
			// Forwards to the wrapped Equals(object) overload, which the explicit parameter-type
			// array selects, and passes obj as given.
			return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
			return this._instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
		}

        [System.Runtime.InteropServices.DispId(7)]
		public override int GetHashCode()
        {
			return this._instance.InvokeMethod<int>("GetHashCode");
		}

        [System.Runtime.InteropServices.DispId(8)]
		public override string ToString()
        {
			return this._instance.InvokeMethod<string>("ToString");
		}

        [System.Runtime.InteropServices.DispId(9)]
		public new Type GetType()
        {
			return this._instance.GetType();
		}

        [System.Runtime.InteropServices.DispId(10)]
		public ValueType AsValueType()
        {
			// Wraps the handle itself, whereas the other As methods below wrap the unwrapped
			// object.
			return ClrUtils.Wrap<ValueType>(this._instance);
		}

        [System.Runtime.InteropServices.DispId(11)]
		public GenericIEnumerator AsGenericIEnumerator()
        {
			return ClrUtils.Wrap<GenericIEnumerator>(this.Unwrap());
		}

		[System.Runtime.InteropServices.DispId(12)]
		public IDisposable AsIDisposable()
        {
			return ClrUtils.Wrap<IDisposable>(this.Unwrap());
		}

        [System.Runtime.InteropServices.DispId(13)]
		public IEnumerator AsIEnumerator()
        {
			return ClrUtils.Wrap<IEnumerator>(this.Unwrap());
		}

        [System.Runtime.InteropServices.DispId(14)]
		public Type GetWrappedType()
        {
			// Calls object.GetType on the wrapper, so it reports the wrapper's own class, while
			// GetType above goes through the handle.
			return (Type)base.GetType();
		}

        [System.Runtime.InteropServices.DispId(15)]
		public object Unwrap()
        {
			return this._instance.Unwrap();
		}

        [System.Runtime.InteropServices.DispId(16)]
		public IntPtr AsPointer()
        {
			return this._instance.AsPointer();
		}

        [System.Runtime.InteropServices.DispId(17)]
		public ClrObject AsClrObject()
        {
			return this._instance.AsClrObject();
		}
    }
}
