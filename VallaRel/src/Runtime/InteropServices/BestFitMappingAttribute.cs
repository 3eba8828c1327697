/*
 * Wraps System.Runtime.InteropServices.BestFitMappingAttribute behind IClrObject, holding the
 * framework attribute in one private field. BestFitMapping is fixed by the Boolean constructor,
 * while ThrowOnUnmappableChar can be set through the wrapper and writes straight into the inner
 * attribute. The implicit conversion to the framework type and Unwrap both return that same inner
 * reference. A value set through the wrapper is therefore visible to anyone holding the unwrapped
 * attribute, and the reverse. Equality, matching, hashing and formatting forward to the inner
 * instance.
 */
using System;
using System.Data.SqlClient;
using VallaRel.Common;

namespace VallaRel.Runtime.InteropServices
{
    public class BestFitMappingAttribute : IClrObject
    {
        /// <summary>
        /// This is shared, mutable state. The ThrowOnUnmappableChar setter writes to this object,
        /// and the conversions hand out this same reference rather than a copy.
        /// </summary>
        private System.Runtime.InteropServices.BestFitMappingAttribute _BestFitMappingAttribute;

        public BestFitMappingAttribute(System.Runtime.InteropServices.BestFitMappingAttribute bestFitMappingAttribute)
        {
            this._BestFitMappingAttribute = bestFitMappingAttribute; 
        }

        /// <summary>
        /// Sets only BestFitMapping. ThrowOnUnmappableChar keeps the framework attribute's initial
        /// value until it is assigned through the property.
        /// </summary>
        public BestFitMappingAttribute(Boolean BestFitMapping)
        {
            this._BestFitMappingAttribute = new System.Runtime.InteropServices.BestFitMappingAttribute(BestFitMapping);
        }

        /// <summary>
        /// Chains to the adopting constructor with what ClrUtils.UnWrap&lt;T&gt; returns for the
        /// base Attribute.
        /// </summary>
        public BestFitMappingAttribute(System.Attribute attribute) 
            : this(ClrUtils.UnWrap<System.Runtime.InteropServices.BestFitMappingAttribute>(attribute))
        {
        }

        /// <summary>
        /// Maps null to null. A non-null attribute is adopted, not copied, so later writes through
        /// the wrapper change that same attribute.
        /// </summary>
        public static implicit operator BestFitMappingAttribute(System.Runtime.InteropServices.BestFitMappingAttribute bestFitMappingAttribute)
        {
            if (bestFitMappingAttribute != null)
            {
                return new BestFitMappingAttribute(bestFitMappingAttribute);
            }

            return null;
        }

        /// <summary>
        /// Returns the stored reference itself. For example, after wrapper.ThrowOnUnmappableChar =
        /// true, the converted framework attribute also reads true.
        /// </summary>
        public static implicit operator System.Runtime.InteropServices.BestFitMappingAttribute(BestFitMappingAttribute bestFitMappingAttribute)
        {
            if (bestFitMappingAttribute != null)
            {
                return bestFitMappingAttribute._BestFitMappingAttribute;
            }

            return null;
        }

        /// <summary>
        /// Casts the unwrapped object directly. Another type throws InvalidCastException, while a
        /// null result produces a wrapper around null.
        /// </summary>
        public static implicit operator BestFitMappingAttribute(ClrObject rObject)
        {
             if (rObject != null)
             {
                return new BestFitMappingAttribute((System.Runtime.InteropServices.BestFitMappingAttribute)ClrUtils.UnwrapObject(rObject));
             }

             return null;
        }

        public static implicit operator ClrObject(BestFitMappingAttribute bestFitMappingAttribute)
        {
            if (bestFitMappingAttribute != null)
            {
                return ClrUtils.AsClrObject(bestFitMappingAttribute._BestFitMappingAttribute);
            }

            return null;
        }

        #region Properties

        [System.Runtime.InteropServices.DispId(0)]
        public Boolean ThrowOnUnmappableChar
        {
               get
                {
                    return _BestFitMappingAttribute.ThrowOnUnmappableChar;
                }

               // Writes through to the inner attribute. Every holder of that instance sees the
               // change, including other wrappers built around it by the implicit conversion.
               set
               {
                    _BestFitMappingAttribute.ThrowOnUnmappableChar = value;
               }
        }

        /// <summary>
        /// Read-only: the value comes from the constructor argument and cannot be changed through
        /// this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public Boolean BestFitMapping
        {
               get
                {
                    return _BestFitMappingAttribute.BestFitMapping;
                }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Object TypeId
        {
               get
                {
                    return _BestFitMappingAttribute.TypeId;
                }
        }

        /// <summary>
        /// Gives the same TypeId, passed through ClrUtils.AsClrObject for callers that need a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_
        {
               get
                {
                    return ClrUtils.AsClrObject(_BestFitMappingAttribute.TypeId);
                }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Unwraps the argument, then lets the inner attribute compare it. GetHashCode forwards the
        /// same way, so equality and hashing rest on the same instance.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public override Boolean Equals(System.Object obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _BestFitMappingAttribute.Equals(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Boolean Equals(ClrObject obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _BestFitMappingAttribute.Equals(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override Int32 GetHashCode() 
        {
            return _BestFitMappingAttribute.GetHashCode();
        }

        /// <summary>
        /// Match takes the unwrapped argument, as Equals does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(System.Object obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _BestFitMappingAttribute.Match(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Boolean Match(ClrObject obj) 
        {
            System.Object unWrappedobj = ClrUtils.UnwrapObject(obj);
            return _BestFitMappingAttribute.Match(unWrappedobj);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public Boolean IsDefaultAttribute() 
        {
            return _BestFitMappingAttribute.IsDefaultAttribute();
        }

        [System.Runtime.InteropServices.DispId(10)]
        public override String ToString() 
        {
            return _BestFitMappingAttribute.ToString();
        }

        /// <summary>
        /// Passes the inner attribute, not this wrapper, to ClrUtils.Wrap typed as the base
        /// Attribute. AsIAttribute does the same for the _Attribute interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public System.Attribute AsAttribute() 
        {
            return (System.Attribute)ClrUtils.Wrap<System.Attribute>(_BestFitMappingAttribute);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public System.Runtime.InteropServices._Attribute AsIAttribute() 
        {
            return (System.Runtime.InteropServices._Attribute)ClrUtils.Wrap<System.Runtime.InteropServices._Attribute>(_BestFitMappingAttribute);
        }

        /// <summary>
        /// Hides object.GetType and reports the inner attribute's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public new VallaRel.Type GetType()
        {
            System.Type type  = _BestFitMappingAttribute.GetType();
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
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            System.Type type = base.GetType();
            if (type == null)
            {
                return null;
            }
            return (System.Type)type;
        }

        /// <summary>
        /// Returns the live inner attribute, so writes to its ThrowOnUnmappableChar are visible
        /// through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public System.Object Unwrap()
        {
            return _BestFitMappingAttribute;
        }

        /// <summary>
        /// The pointer comes from the inner attribute, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_BestFitMappingAttribute);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_BestFitMappingAttribute);
        }

        #endregion
    }
}
