/*
 * Wraps System.Runtime.InteropServices.AutomationProxyAttribute in an IClrObject whose single
 * private field holds the framework attribute. A wrapper can adopt an existing attribute, build
 * one from a Boolean, or take a base Attribute and chain through ClrUtils.UnWrap<T>. After that
 * the wrapper is read-only: it exposes Value and TypeId and forwards equality, matching and
 * formatting to the inner instance. Implicit conversions pass the same inner reference between the
 * wrapper, the framework type and ClrObject, with null mapped to null.
 */
using System;
using System.Data.SqlClient;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
    public class AutomationProxyAttribute : IClrObject
    {
        /// <summary>
        /// Every member except GetWrappedType dereferences this field, so it must be non-null for
        /// the wrapper to be usable.
        /// </summary>
        private System.Runtime.InteropServices.AutomationProxyAttribute _AutomationProxyAttribute;

        public AutomationProxyAttribute(System.Runtime.InteropServices.AutomationProxyAttribute automationProxyAttribute)
        {
            this._AutomationProxyAttribute = automationProxyAttribute; 
        }

        /// <summary>
        /// The flag is fixed at construction because Value has no setter, so a different flag needs
        /// a new wrapper. For example, new AutomationProxyAttribute(false).Value reads false.
        /// </summary>
        public AutomationProxyAttribute(Boolean val)
        {
            this._AutomationProxyAttribute = new System.Runtime.InteropServices.AutomationProxyAttribute(val);
        }

        /// <summary>
        /// Chains to the adopting constructor with what ClrUtils.UnWrap&lt;T&gt; returns, so the
        /// field is set just as if the framework attribute had been passed directly.
        /// </summary>
        public AutomationProxyAttribute(System.Attribute attribute) 
            : this(ClrUtils.UnWrap<System.Runtime.InteropServices.AutomationProxyAttribute>(attribute))
        {
        }

        /// <summary>
        /// Maps null to null instead of wrapping it, so a missing attribute stays missing after
        /// conversion.
        /// </summary>
        public static implicit operator AutomationProxyAttribute(System.Runtime.InteropServices.AutomationProxyAttribute automationProxyAttribute)
        {
            if (automationProxyAttribute != null)
            {
                return new AutomationProxyAttribute(automationProxyAttribute);
            }

            return null;
        }

        /// <summary>
        /// Hands out the stored reference, not a copy, so the result is the instance this wrapper
        /// forwards to.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.AutomationProxyAttribute(AutomationProxyAttribute automationProxyAttribute)
        {
            if (automationProxyAttribute != null)
            {
                return automationProxyAttribute._AutomationProxyAttribute;
            }

            return null;
        }

        /// <summary>
        /// Casts the unwrapped object directly. Another type throws InvalidCastException, while a
        /// null result produces a wrapper around null.
        /// </summary>
        public static implicit operator AutomationProxyAttribute(ClrObject rObject)
        {
             if (rObject != null)
             {
                return new AutomationProxyAttribute((System.Runtime.InteropServices.AutomationProxyAttribute)ClrUtils.UnwrapObject(rObject));
             }

             return null;
        }

        public static implicit operator ClrObject(AutomationProxyAttribute automationProxyAttribute)
        {
            if (automationProxyAttribute != null)
            {
                return ClrUtils.AsClrObject(automationProxyAttribute._AutomationProxyAttribute);
            }

            return null;
        }

        #region Properties

        /// <summary>
        /// Read from the inner attribute on each access. The field is not reassigned after
        /// construction, so this keeps reporting the constructor's flag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Boolean Value
        {
               get
                {
                    return _AutomationProxyAttribute.Value;
                }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Object TypeId
        {
               get
                {
                    return _AutomationProxyAttribute.TypeId;
                }
        }

        /// <summary>
        /// Gives the same TypeId, passed through ClrUtils.AsClrObject for callers that need a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject TypeId_
        {
               get
                {
                    return ClrUtils.AsClrObject(_AutomationProxyAttribute.TypeId);
                }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The argument is unwrapped before the inner attribute compares it. GetHashCode also
        /// forwards to the inner attribute, so equality and hashing stay paired.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public override Boolean Equals(System.Object obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _AutomationProxyAttribute.Equals(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Boolean Equals(ClrObject obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _AutomationProxyAttribute.Equals(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public override Int32 GetHashCode() 
        {
            return _AutomationProxyAttribute.GetHashCode();
        }

        /// <summary>
        /// Match takes the unwrapped argument, as Equals does, so a wrapper argument is judged on
        /// what ClrUtils.UnwrapObject yields.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public Boolean Match(System.Object obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _AutomationProxyAttribute.Match(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(ClrObject obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _AutomationProxyAttribute.Match(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Boolean IsDefaultAttribute() 
        {
            return _AutomationProxyAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString() 
        {
            return _AutomationProxyAttribute.ToString();
        }

        /// <summary>
        /// Passes the inner attribute, not this wrapper, to ClrUtils.Wrap typed as the base
        /// Attribute. AsIAttribute does the same for the _Attribute interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public System.Attribute AsAttribute() 
        {
            return (System.Attribute)ClrUtils.Wrap<System.Attribute>(_AutomationProxyAttribute);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public System.Runtime.InteropServices._Attribute AsIAttribute() 
        {
            return (System.Runtime.InteropServices._Attribute)ClrUtils.Wrap<System.Runtime.InteropServices._Attribute>(_AutomationProxyAttribute);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner attribute's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public new VallaRel.Type GetType()
        {
            System.Type type  = _AutomationProxyAttribute.GetType();
            if (type == null)
            {
                return null;
            }
            return (System.Type)type;
        }

        /// <summary>
        /// Uses base.GetType, so it reports this wrapper class's own type rather than the inner
        /// attribute's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetWrappedType()
        {
            System.Type type = base.GetType();
            if (type == null)
            {
                return null;
            }
            return (System.Type)type;
        }

        [System.Runtime.InteropServices.DispId(14)]
        public System.Object Unwrap()
        {
            return _AutomationProxyAttribute;
        }

        /// <summary>
        /// The pointer comes from the inner attribute, not from this wrapper object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_AutomationProxyAttribute);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_AutomationProxyAttribute);
        }

        #endregion
    }
}
