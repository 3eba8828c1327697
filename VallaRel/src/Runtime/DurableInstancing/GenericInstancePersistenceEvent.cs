/*
 * Wraps a runtime object whose type must be a constructed InstancePersistenceEvent<>. The object
 * is kept only as a ClrObject, and its members are reached by name through InvokeMethod and
 * GetPropertyValue rather than through a typed field. Every construction path runs through the
 * internal constructor, which validates the object and records its first generic argument. The
 * conversion back to ClrObject returns that same stored instance.
 */
using System;

using VallaRel.Common;
using VallaRel.Xml.Linq;

namespace VallaRel.Runtime.DurableInstancing
{
    public class GenericInstancePersistenceEvent
        :
        IClrObject
    {
        ClrObject _instance;
        /// <summary>
        /// The first generic argument of the wrapped object's type; for an
        /// InstancePersistenceEvent&lt;Foo&gt; object this is typeof(Foo).
        /// </summary>
        Type _t;

        /// <summary>
        /// paramName only feeds the error text, so each public entry point passes its own parameter
        /// name. The checks run in order (null, then generic, then matching definition) and the
        /// first failure throws. IsGenericType is tested on the object's own runtime type, not on
        /// its base types.
        /// </summary>
        internal GenericInstancePersistenceEvent(object genericObject, string paramName)
        {
            if (genericObject == null)
            {
                var e = new System.ArgumentNullException(paramName);
                throw (e);
            }
            
            System.Type t = genericObject.GetType();
            if ( ! t.IsGenericType)
            {
                var e = new System.ApplicationException(paramName + " is not a generic type");
                throw (e);
            }

            if ( ! VallaRel.Common.ClrUtils.ValidateGenericType(t, typeof(System.Runtime.DurableInstancing.InstancePersistenceEvent<>)))
            {
                var e = new System.ApplicationException(paramName + " object is not of generic type 'System.Runtime.DurableInstancing.InstancePersistenceEvent<>'");
                throw (e);
            }
            _instance = VallaRel.Common.ClrUtils.AsClrObject(genericObject);
            // Index 0 always exists here, because a type that passed IsGenericType has at least
            // one type argument.
            _t = t.GetGenericArguments()[0];
        }

        /// <summary>
        /// The argument is unwrapped first so that the generic-type checks test the underlying
        /// object rather than a wrapper around it.
        /// </summary>
        public GenericInstancePersistenceEvent(object genericObject)
            :
            this(VallaRel.Common.ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        public GenericInstancePersistenceEvent(InstancePersistenceEvent nstancepersistenceevent)
            :
            this(VallaRel.Common.ClrUtils.UnwrapObject(nstancepersistenceevent), "nstancepersistenceevent")
        {
        }

        /// <summary>
        /// Null maps to null instead of throwing; a non-null object that fails validation throws,
        /// naming "CorObject" in the message.
        /// </summary>
        public static implicit operator GenericInstancePersistenceEvent(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                return new GenericInstancePersistenceEvent(VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            return null;
        }

        public static implicit operator VallaRel.ClrObject(GenericInstancePersistenceEvent genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            return null;
        }

        /// <summary>
        /// DispId values are the ids that late-bound callers dispatch on, so they must stay unique
        /// within the class; renumbering one sends existing callers to a different member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type T
        {
            get
            {
                return this._t;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public XName Name
        {
            get
            {
                return _instance.GetPropertyValue<XName>("Name");
            }            
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(InstancePersistenceEvent persistenceEvent)
        {
            var args = new object[] { persistenceEvent };
            // The parameter-type array selects the Equals(InstancePersistenceEvent) overload on
            // the wrapped object; the argument goes into the array as received and is not
            // unwrapped here.
            return _instance.InvokeMethod<bool>(nameof(Equals), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(System.Runtime.DurableInstancing.InstancePersistenceEvent) }), args);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override bool Equals(object obj)
        {
            var args = new object[] { obj };
            return _instance.InvokeMethod<bool>(nameof(Equals), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), args);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            var args = new object[] { obj };
            // Selects the Equals(object) overload on the wrapped object, the same one the override
            // above uses, with the ClrObject passed as given.
            return _instance.InvokeMethod<bool>(nameof(Equals), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[] { typeof(object) }), args);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>(nameof(GetHashCode));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>(nameof(ToString));
        }

        /// <summary>
        /// Hides object.GetType instead of overriding it, so a call made through an object
        /// reference still returns the wrapper's own type rather than asking _instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        {
            return _instance.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public InstancePersistenceEvent AsInstancePersistenceEvent()
        {
            return VallaRel.Common.ClrUtils.Wrap<InstancePersistenceEvent>(_instance);
        }

        /// <summary>
        /// Wraps the raw object returned by Unwrap, whereas AsInstancePersistenceEvent wraps the
        /// stored ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public GenericIEquatable AsGenericIEquatable()
        {
            return VallaRel.Common.ClrUtils.Wrap<GenericIEquatable>(this.Unwrap());
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Type GetWrappedType()
        {
            // base.GetType() gives this wrapper's runtime type, the counterpart to GetType, which
            // delegates to _instance.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

    }
}
