/*
 * Wraps a System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute so that
 * its Attribute members can be called through VallaRel types. A wrapper can adopt an existing
 * attribute, create a new one, or take one out of an Attribute wrapper. Implicit operators convert
 * to and from the System type and ClrObject, mapping null to null. Object arguments are unwrapped
 * before they reach the attribute, so comparisons see the underlying objects.
 */
using System;
using System.Security.Permissions;

using VallaRel.Common;
using VallaRel.Runtime.InteropServices;


namespace VallaRel.Runtime.ExceptionServices
{
    public class HandleProcessCorruptedStateExceptionsAttribute : IClrObject
    {
        System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute _HandleProcessCorruptedStateExceptionsAttribute;

        public HandleProcessCorruptedStateExceptionsAttribute(System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute handleProcessCorruptedStateExceptionsAttribute)
        {
            this._HandleProcessCorruptedStateExceptionsAttribute = handleProcessCorruptedStateExceptionsAttribute;
        }

        public HandleProcessCorruptedStateExceptionsAttribute()
        {
            this._HandleProcessCorruptedStateExceptionsAttribute = new System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute();
        }

        /// <summary>
        /// Uses UnWrap to obtain the attribute held by an Attribute wrapper, then adopts it through
        /// the first constructor.
        /// </summary>
        public HandleProcessCorruptedStateExceptionsAttribute(Attribute attribute)
            :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute>(attribute))
        {
        }

        public static implicit operator HandleProcessCorruptedStateExceptionsAttribute (System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute handleProcessCorruptedStateExceptionsAttribute)
        {
            if (handleProcessCorruptedStateExceptionsAttribute != null) {
                return new HandleProcessCorruptedStateExceptionsAttribute (handleProcessCorruptedStateExceptionsAttribute);
            }
            return null;
        }

        public static implicit operator System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute (HandleProcessCorruptedStateExceptionsAttribute handleProcessCorruptedStateExceptionsAttribute)
        {
            if (handleProcessCorruptedStateExceptionsAttribute != null) {
                return handleProcessCorruptedStateExceptionsAttribute._HandleProcessCorruptedStateExceptionsAttribute;
            }
            return null;
        }

        public static implicit operator HandleProcessCorruptedStateExceptionsAttribute(VallaRel.ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast throws InvalidCastException when the ClrObject holds another type.
                return new HandleProcessCorruptedStateExceptionsAttribute((System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptionsAttribute)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator VallaRel.ClrObject(HandleProcessCorruptedStateExceptionsAttribute handleProcessCorruptedStateExceptionsAttribute)
        {
            if (handleProcessCorruptedStateExceptionsAttribute != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(handleProcessCorruptedStateExceptionsAttribute._HandleProcessCorruptedStateExceptionsAttribute);
            }
            return null;
        }

        /// <summary>
        /// By default Attribute.TypeId is the attribute's type object; this returns whatever the
        /// wrapped attribute reports, as a plain object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object TypeId
        {
            get
            {
                return this._HandleProcessCorruptedStateExceptionsAttribute.TypeId;
            }
        }


        /// <summary>
        /// Returns the same TypeId value as above, but handed out as a ClrObject; the trailing
        /// underscore keeps the two member names distinct.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.ClrObject TypeId_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_HandleProcessCorruptedStateExceptionsAttribute.TypeId);
            }
        }

        /// <summary>
        /// Attribute overrides Equals to compare runtime type and field values rather than
        /// identity, so two separately created instances can compare equal. A wrapper argument is
        /// unwrapped first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public override bool Equals(object obj)
        {
            return this._HandleProcessCorruptedStateExceptionsAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(3)]
        public bool Equals(VallaRel.ClrObject obj)
        {
            return this._HandleProcessCorruptedStateExceptionsAttribute.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override int GetHashCode()
        {
            return this._HandleProcessCorruptedStateExceptionsAttribute.GetHashCode();
        }

        /// <summary>
        /// Attribute.Match defaults to Equals; the argument is unwrapped first, as in Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public bool Match(object obj)
        {
            return this._HandleProcessCorruptedStateExceptionsAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool Match(VallaRel.ClrObject obj)
        {
            return this._HandleProcessCorruptedStateExceptionsAttribute.Match(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsDefaultAttribute()
        {
            return this._HandleProcessCorruptedStateExceptionsAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return this._HandleProcessCorruptedStateExceptionsAttribute.ToString();
        }

        /// <summary>
        /// This method and AsIAttribute present the same inner attribute through another wrapper
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public Attribute AsAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<Attribute>(_HandleProcessCorruptedStateExceptionsAttribute);
        }


        [System.Runtime.InteropServices.DispId(10)]
        public _Attribute AsIAttribute()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_HandleProcessCorruptedStateExceptionsAttribute);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner attribute's type; a call through an object
        /// reference reports the wrapper's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Type GetType()
        {
            return this._HandleProcessCorruptedStateExceptionsAttribute.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own runtime type, the counterpart to GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the same inner attribute that the implicit operator to the System type yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public object Unwrap()
        {
            return this._HandleProcessCorruptedStateExceptionsAttribute;
        }

        /// <summary>
        /// The pointer is taken for the inner attribute, not for this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._HandleProcessCorruptedStateExceptionsAttribute);
        }

        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_HandleProcessCorruptedStateExceptionsAttribute);
        }

    }
}
