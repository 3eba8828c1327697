using System;

namespace VallaRel.ComponentModel
{
    using VallaRel.Runtime.InteropServices;
    using VallaRel.Globalization;
    using VallaRel.Common;

    /// <summary>
    /// Wrapper that exposes a System.ComponentModel.ToolboxItemAttribute to the host. Every member
    /// forwards to the wrapped attribute, and its DispId numbering is separate from other wrapper
    /// types.
    /// </summary>
    public class ToolboxItemAttribute : IClrObject
    {
        /// <summary>
        /// Set only by the constructors. Every member dereferences it without a null check.
        /// </summary>
        private System.ComponentModel.ToolboxItemAttribute _ToolboxItemAttribute;

        /// <summary>
        /// Wraps an object, ToolboxItemAttribute, in a CLR .NET namespace(ComponentModel) class, ToolboxItemAttribute.
        /// </summary>
        public ToolboxItemAttribute(System.ComponentModel.ToolboxItemAttribute toolboxItemAttribute)
        { 
            // Stored as given, with no null check. A null here fails on the first forwarded call.
            _ToolboxItemAttribute = toolboxItemAttribute;
        }
        
        /// <summary>
        /// Wraps an new object, ToolboxItemAttribute, with the given parameter.
        /// </summary>
        public ToolboxItemAttribute(bool defaultType)
        { 
            // True selects the native default toolbox item type, and false selects none.
            _ToolboxItemAttribute = new System.ComponentModel.ToolboxItemAttribute(defaultType);
        }
        
        /// <summary>
        /// Wraps an new object, ToolboxItemAttribute, with the given parameter.
        /// </summary>
        public ToolboxItemAttribute(string toolboxItemTypeName)
        { 
            _ToolboxItemAttribute = new System.ComponentModel.ToolboxItemAttribute(toolboxItemTypeName);
        }
        
        /// <summary>
        /// Wraps an new object, ToolboxItemAttribute, with the given parameter.
        /// </summary>
        public ToolboxItemAttribute(Type toolboxItemType)
        { 
            // The host Type is cast to System.Type before construction.
            _ToolboxItemAttribute = new System.ComponentModel.ToolboxItemAttribute((System.Type)toolboxItemType);
        }
        
        /// <summary>
        /// Wraps an existing Clr .NET object, ToolboxItemAttribute
        /// </summary>
        public ToolboxItemAttribute(Attribute attribute):
            this(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.ToolboxItemAttribute>(attribute))
        { 
        }
        
        /// <summary>
        /// Wraps an existing Clr .NET object, ToolboxItemAttribute, as a ToolboxItemAttribute class.
        /// </summary>
        public static implicit operator ToolboxItemAttribute(System.ComponentModel.ToolboxItemAttribute toolboxItemAttribute)
        {
            // Null stays null. Each non-null conversion allocates a new wrapper around the same
            // native attribute.
            return (toolboxItemAttribute == null ? null : new ToolboxItemAttribute(toolboxItemAttribute));
        }
        
        public static implicit operator System.ComponentModel.ToolboxItemAttribute(ToolboxItemAttribute toolboxItemAttribute)
        {
            // Returns the stored native attribute itself, not a copy.
            return toolboxItemAttribute == null ? null : toolboxItemAttribute._ToolboxItemAttribute;
        }
        
        /// <summary>
        /// Wraps an ClrObject, ToolboxItemAttribute, in a CLR .NET namespace(ComponentModel) class, ToolboxItemAttribute.
        /// </summary>
        public static implicit operator ToolboxItemAttribute(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException if the ClrObject does not hold a
            // ToolboxItemAttribute.
            return (rObject == (ClrObject)null ? null : new ToolboxItemAttribute((System.ComponentModel.ToolboxItemAttribute)ClrUtils.UnwrapObject(rObject)));
        }
        
        /// <summary>
        /// Wraps an ToolboxItemAttribute as an ClrObject
        /// </summary>
        public static implicit operator ClrObject(ToolboxItemAttribute toolboxItemAttribute)
        {
            // Wraps the native attribute, not this wrapper. Null maps to null.
            return (toolboxItemAttribute == null ? null : ClrUtils.AsClrObject(toolboxItemAttribute._ToolboxItemAttribute));
        }

        /// <summary>
        /// Gets the type of the toolbox item associated with the toolbox item attribute. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Type ToolboxItemType
        {
            get
            {
                // The native attribute resolves the type from its stored name. A name that cannot
                // be resolved surfaces here rather than at construction.
                return (Type)_ToolboxItemAttribute.ToolboxItemType;
            }
        }
        
        /// <summary>
        /// Gets the fully qualified type name of the toolbox item associated with the toolbox item attribute. 
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public string ToolboxItemTypeName
        {
            get
            {
                return _ToolboxItemAttribute.ToolboxItemTypeName;
            }
        }

        /// <summary>
        /// When implemented in a derived class, gets a unique ID for this attribute type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object TypeId
        {
            get
            {
                // Returned as a native object. The property below gives the wrapped form.
                return _ToolboxItemAttribute.TypeId;
            }
        }
        
        /// <summary>
        /// When implemented in a derived class, gets a unique ID for this attribute type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject TypeId_
        {
            get
            {
                // ClrObject form of TypeId. It is a separate property because its return type
                // differs.
                return ClrUtils.AsClrObject(_ToolboxItemAttribute.TypeId);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the value of this instance is the default value for the derived class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public bool IsDefaultAttribute()
        {
            // Compares against the native default attribute.
            return _ToolboxItemAttribute.IsDefaultAttribute();
        }

        /// <summary>
        /// Determines whether the specified object is equal to the wrapped attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and its native attribute can compare
            // equal.
            return _ToolboxItemAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Determines whether the specified object is equal to the wrapped attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _ToolboxItemAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code of the wrapped attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public override int GetHashCode()
        {
            // Forwarded so it stays consistent with the forwarded Equals.
            return _ToolboxItemAttribute.GetHashCode();
        }

        /// <summary>
        /// When overridden in a derived class, returns whether the value of the given object is equal to the value of the current attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public bool Match(object obj)
        {
            // The argument is unwrapped before matching.
            return _ToolboxItemAttribute.Match(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// When overridden in a derived class, returns whether the value of the given object is equal to the value of the current attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public bool Match(ClrObject obj)
        {
            return _ToolboxItemAttribute.Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override string ToString()
        {
            return _ToolboxItemAttribute.ToString();
        }

        /// <summary>
        /// Inherits from Attribute class
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public Attribute AsAttribute()
        {
            // Same native instance, wrapped as the base Attribute type.
            return ClrUtils.Wrap<Attribute>(_ToolboxItemAttribute);
        }

        /// <summary>
        /// .NET attribute interface method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // Same native instance, exposed through the host attribute interface wrapper.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(_ToolboxItemAttribute);
        }

        /// <summary>
        /// .NET system method
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetType()
        {
            // Returns the runtime type of the wrapped attribute.
            return (Type)_ToolboxItemAttribute.GetType();
        }
        
        /// <summary>
        /// .NET system method
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType() returns this wrapper's own runtime type.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Acts as the ToolboxItemAttribute wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // Returns the live native attribute, not a copy.
            return _ToolboxItemAttribute;
        }
        
        /// <summary>
        /// Gets the system pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the wrapped native attribute.
            return ClrUtils.AsPointer(_ToolboxItemAttribute);
        }

        /// <summary>
        /// Acts as the IClrObject interface method AsClrObject().
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            // Wraps the native attribute, not this wrapper.
            return ClrUtils.AsClrObject(_ToolboxItemAttribute);
        }

    } // ToolboxItemAttribute class
    
} // VallaRel.ComponentModel namespace
