/*
 * Exposes a LINQ to SQL FunctionAttribute, which maps a method to a database function or stored
 * procedure, through the VallaRel interop layer. One framework instance is held, and the Name and
 * IsComposable settings, comparisons and conversions are forwarded to it. Writes through the
 * properties change that shared instance. Implicit operators convert between the wrapper, the
 * framework type and ClrObject, and each maps null to null. AsAttribute and AsIAttribute present
 * the same inner attribute as its base types.
 */
using System;
using System.Data.Common;
using System.Runtime.InteropServices;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Data.Linq.Mapping
{
    public class FunctionAttribute : IClrObject
    {
        /// <summary>
        /// The single framework attribute behind this wrapper. Only the constructors assign it.
        /// </summary>
        private System.Data.Linq.Mapping.FunctionAttribute _FunctionAttribute;
        public FunctionAttribute(System.Data.Linq.Mapping.FunctionAttribute functionAttribute)
        {
            this._FunctionAttribute = functionAttribute;
        }
        
        /// <summary>
        /// Creates a framework attribute with default settings, so this wrapper starts with an
        /// instance no other code holds.
        /// </summary>
        public FunctionAttribute()
        {
            _FunctionAttribute = new System.Data.Linq.Mapping.FunctionAttribute();
        }
        
        /// <summary>
        /// Recovers the framework FunctionAttribute from an Attribute wrapper with UnWrap and wraps
        /// that same object.
        /// </summary>
        public FunctionAttribute(Attribute attribute) : this(attribute.UnWrap<System.Data.Linq.Mapping.FunctionAttribute>()) { }
        public static implicit operator FunctionAttribute(System.Data.Linq.Mapping.FunctionAttribute functionAttribute)
        {
            return functionAttribute == null ? null : new FunctionAttribute(functionAttribute);
        }
        public static implicit operator System.Data.Linq.Mapping.FunctionAttribute(FunctionAttribute functionAttribute)
        {
            return functionAttribute == null ? null : functionAttribute._FunctionAttribute;
        }
        public static implicit operator FunctionAttribute(ClrObject rObject)
        {
            // The direct cast throws InvalidCastException if the unwrapped object is not a
            // FunctionAttribute.
            return rObject == (ClrObject)null ? null : new FunctionAttribute((System.Data.Linq.Mapping.FunctionAttribute)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(FunctionAttribute functionAttribute)
        {
            return functionAttribute == null ? null : functionAttribute._FunctionAttribute.AsClrObject();
        }

        /// <summary>
        /// The database-side name of the function or procedure, passed through unchanged.
        /// </summary>
        [DispId(0)]
        public string Name
        {
            get
            {
                return _FunctionAttribute.Name;
            }
            set
            {
                _FunctionAttribute.Name = value;
            }
        }
        /// <summary>
        /// When true, LINQ to SQL treats the mapped method as a function that can be used inside a
        /// query. When false, it treats the method as a stored procedure.
        /// </summary>
        [DispId(1)]
        public bool IsComposable
        {
            get
            {
                return _FunctionAttribute.IsComposable;
            }
            set
            {
                _FunctionAttribute.IsComposable = value;
            }
        }

        /// <summary>
        /// Returns the raw TypeId, which System.Attribute by default sets to the attribute's Type.
        /// TypeId_ below gives the same value as a ClrObject.
        /// </summary>
        [DispId(2)]
        public object TypeId
        {
            get
            {
                return _FunctionAttribute.TypeId;
            }
        }
        [DispId(3)]
        public ClrObject TypeId_
        {
            get
            {
                return _FunctionAttribute.TypeId.AsClrObject();
            }
        }

        /// <summary>
        /// Both Equals overloads unwrap the argument first. System.Attribute equality compares the
        /// type and the field values, so two separate attributes with identical settings can
        /// compare equal.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _FunctionAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _FunctionAttribute.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            // Forwarded so that the hash stays consistent with the forwarded Equals.
            return _FunctionAttribute.GetHashCode();
        }

        /// <summary>
        /// Unwraps the argument and forwards it. System.Attribute's default Match defers to Equals.
        /// </summary>
        [DispId(7)]
        public bool Match(object obj)
        {
            return _FunctionAttribute.Match(obj.UnwrapObject());
        }

        [DispId(8)]
        public bool Match(ClrObject obj)
        {
            return _FunctionAttribute.Match(obj.UnwrapObject());
        }

        [DispId(9)]
        public bool IsDefaultAttribute()
        {
            // System.Attribute returns false here unless a subclass overrides it.
            return _FunctionAttribute.IsDefaultAttribute();
        }

        [DispId(10)]
        public override string ToString()
        {
            return _FunctionAttribute.ToString();
        }

        [DispId(11)]
        public Attribute AsAttribute()
        {
            // Presents the inner attribute as its Attribute base type through the VallaRel Wrap
            // helper.
            return _FunctionAttribute.Wrap<Attribute>();
        }

        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _FunctionAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }
        [DispId(13)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the framework attribute's type. GetWrappedType
            // below returns the wrapper's own type.
            return _FunctionAttribute.GetType();
        }
        [DispId(14)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(15)]
        public object Unwrap()
        {
            return this._FunctionAttribute;
        }
        [DispId(16)]
        public IntPtr AsPointer()
        {
            // Delegates to the VallaRel AsPointer helper for the inner attribute, so the result
            // refers to the framework object.
            return this._FunctionAttribute.AsPointer();
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return this._FunctionAttribute.AsClrObject();
        }
    }
}
