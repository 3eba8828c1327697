/*
 * Wraps one System.STAThreadAttribute instance and forwards most members to it, so that the
 * attribute can be handled through the VallaRel Attribute, ClrObject and Type wrappers. The
 * private field set by a constructor is the only state. The implicit operators convert between
 * this wrapper, the framework attribute and ClrObject, and each maps a null source to null instead
 * of wrapping it. Arguments that may arrive wrapped go through ClrUtils.UnwrapObject before they
 * reach the framework method. DispId numbers give each member a fixed dispatch identifier.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel {

    public class STAThreadAttribute : IClrObject
    {

        /// <summary>
        /// The wrapped framework attribute. Only the constructors assign it, and each forwarding
        /// member reads it.
        /// </summary>
        private System.STAThreadAttribute _STAThreadAttribute;

        public STAThreadAttribute(System.STAThreadAttribute sTAThreadAttribute)
        {
            _STAThreadAttribute = sTAThreadAttribute;
        }

        public STAThreadAttribute()
        {
            _STAThreadAttribute = new System.STAThreadAttribute();
        }

        /// <summary>
        /// Chains to the adopting constructor with whatever ClrUtils.UnWrap extracts from the
        /// Attribute wrapper as a System.STAThreadAttribute.
        /// </summary>
        public STAThreadAttribute(Attribute attribute)
            : this(ClrUtils.UnWrap<System.STAThreadAttribute>(attribute))
        { } 

        public static implicit operator STAThreadAttribute(System.STAThreadAttribute sTAThreadAttribute)
        {
            return sTAThreadAttribute != null ? new STAThreadAttribute(sTAThreadAttribute) : null;
        }

        public static implicit operator System.STAThreadAttribute(STAThreadAttribute sTAThreadAttribute)
        {
            return sTAThreadAttribute != null ? sTAThreadAttribute._STAThreadAttribute : null;
        }

        /// <summary>
        /// The unwrapped value is cast directly to System.STAThreadAttribute, so a ClrObject
        /// holding any other type throws InvalidCastException here.
        /// </summary>
        public static implicit operator STAThreadAttribute(ClrObject rObject)
        {
            return rObject != null ? new STAThreadAttribute((System.STAThreadAttribute)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(STAThreadAttribute sTAThreadAttribute)
        {
            return sTAThreadAttribute != null ? sTAThreadAttribute._STAThreadAttribute.AsClrObject() : null;
        }

	[DispId(0)]
        public System.Object TypeId 
        { 
            get { return _STAThreadAttribute.TypeId; } 
        }

	/// <summary>
	/// Same value as TypeId, returned through AsClrObject for callers that need the ClrObject form.
	/// </summary>
	[DispId(1)]
        public ClrObject TypeId_ 
        { 
            get { return _STAThreadAttribute.TypeId.AsClrObject(); } 
        }

	/// <summary>
	/// The argument is passed through ClrUtils.UnwrapObject first, so the framework comparison sees
	/// the unwrapped value rather than a wrapper instance.
	/// </summary>
	[DispId(2)]
        public override System.Boolean Equals(System.Object obj) 
        { 
            return _STAThreadAttribute.Equals(ClrUtils.UnwrapObject(obj)); 
        }

	[DispId(3)]
        public System.Boolean Equals(ClrObject obj) 
        { 
            return _STAThreadAttribute.Equals(ClrUtils.UnwrapObject(obj)); 
        }

	[DispId(4)]
        public override System.Int32 GetHashCode() 
        { 
            return _STAThreadAttribute.GetHashCode(); 
        }

	[DispId(5)]
        public System.Boolean Match(System.Object obj) 
        { 
            return _STAThreadAttribute.Match(ClrUtils.UnwrapObject(obj)); 
        }

	[DispId(6)]
        public System.Boolean Match(ClrObject obj) 
        { 
            return _STAThreadAttribute.Match(ClrUtils.UnwrapObject(obj)); 
        }

	[DispId(7)]
        public System.Boolean IsDefaultAttribute() 
        { 
            return _STAThreadAttribute.IsDefaultAttribute(); 
        }

	[DispId(8)]
        public override System.String ToString() 
        { 
            return _STAThreadAttribute.ToString(); 
        }

	[DispId(9)]
        public Attribute AsAttribute() 
        { 
            return _STAThreadAttribute.Wrap<Attribute>(); 
        }

	[DispId(10)]
        public Runtime.InteropServices._Attribute AsIAttribute() 
        { 
            return _STAThreadAttribute.Wrap<Runtime.InteropServices._Attribute>(); 
        }

	/// <summary>
	/// Reports the runtime type of the held framework attribute, cast to the VallaRel Type wrapper,
	/// while GetWrappedType reports the type of this wrapper.
	/// </summary>
	[DispId(11)]
        public Type GetType() 
        { 
            return (Type)_STAThreadAttribute.GetType();
        }

	/// <summary>
	/// base.GetType gives the runtime type of this wrapper object, not of the attribute it holds.
	/// </summary>
	[DispId(12)]
        public Type GetWrappedType() 
        { 
            return (Type)base.GetType(); 
        }

	[DispId(13)]
        public System.Object Unwrap() 
        { 
            return _STAThreadAttribute; 
        }

	[DispId(14)]
        public IntPtr AsPointer() 
        { 
            return _STAThreadAttribute.AsPointer(); 
        }

	[DispId(15)]
        public ClrObject AsClrObject() 
        { 
            return _STAThreadAttribute.AsClrObject(); 
        }
    }
}
