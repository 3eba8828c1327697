using System;
using System.Linq;
using System.ComponentModel.Composition;
using System.Resources;
using VallaRel.Reflection;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.CodeDom.Compiler;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Data.Services
{
    /// <summary>
    /// COM-visible wrapper for a System.Data.Services.SingleResultAttribute object.
    /// </summary>
    public class SingleResultAttribute : IClrObject
    {
        /// <summary>
        /// Holds the native attribute; no member modifies it.
        /// </summary>
        private System.Data.Services.SingleResultAttribute _SingleResultAttribute;

        /// <summary>
        /// Creates a new instance of the <see cref="SingleResultAttribute"/>, a COM-visible wrapper for a System.Data.Services.SingleResultAttribute, initialized with the specified <paramref name="singleResultAttribute"/>.
        /// </summary>
        /// <param name="singleResultAttribute">A System.Data.Services.SingleResultAttribute to be wrapped.</param>
		public SingleResultAttribute(System.Data.Services.SingleResultAttribute singleResultAttribute)
		{
		    // Stored as given; a null argument is kept and fails later, on first member access.
		    _SingleResultAttribute = singleResultAttribute;
		}

        /// <summary>
        /// Creates a new instance of the <see cref="SingleResultAttribute"/>, a COM-visible wrapper for a System.Data.Services.SingleResultAttribute.
        /// </summary>
        public SingleResultAttribute()
        {
            // The native attribute takes no arguments, so this constructor lets script create one
            // directly.
            _SingleResultAttribute = new System.Data.Services.SingleResultAttribute();
        }

        /// <summary>
        /// Creates a new instance of the <see cref="SingleResultAttribute"/>, a COM-visible wrapper for a System.Data.Services.SingleResultAttribute, from a given <see cref="Attribute"/> object.
        /// </summary>
        /// <param name="attribute">An Attribute to be wrapped as a <see cref="VallaRel.Data.Services.SingleResultAttribute"/>.</param>
        public SingleResultAttribute(Attribute attribute) : this(attribute.UnWrap<System.Data.Services.SingleResultAttribute>())
        {
        }
		
		/// <summary>
        /// Performs an implicit conversion from System.Data.Services.SingleResultAttribute to <see cref="VallaRel.Data.Services.SingleResultAttribute"/>
        /// </summary>
        /// <param name="singleResultAttribute">An System.Data.Services.SingleResultAttribute object</param>
        /// <returns>An instance of the <see cref="VallaRel.Data.Services.SingleResultAttribute"/> that is a COM-visible wrapper for the System.Data.Services.SingleResultAttribute object contained or referenced by <paramref name="singleResultAttribute"/></returns>
        public static implicit operator SingleResultAttribute(System.Data.Services.SingleResultAttribute singleResultAttribute)
		{
			// Null maps to null, so optional attributes pass through the conversion without an
			// exception.
			if (singleResultAttribute!=null)
			    return new SingleResultAttribute(singleResultAttribute);
			return null;
		}
        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Data.Services.SingleResultAttribute"/> to System.Data.Services.SingleResultAttribute
        /// </summary>
        /// <param name="singleResultAttribute">An instance of the <see cref="VallaRel.Data.Services.SingleResultAttribute"/> that is a COM-visible wrapper for a .NET Framework System.Data.Services.SingleResultAttribute object</param>
        /// <returns>An instance of the System.Data.Services.SingleResultAttribute object contained or referenced by <paramref name="singleResultAttribute"/></returns>
        public static implicit operator System.Data.Services.SingleResultAttribute(SingleResultAttribute singleResultAttribute)
		{
			// Returns the stored native attribute, not a copy.
			if (singleResultAttribute!=null)
                return singleResultAttribute._SingleResultAttribute;
			return null;
		}
		
        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> to <see cref="VallaRel.Data.Services.SingleResultAttribute"/>
        /// </summary>
        /// <param name="rObject">A COM-visible instance of a .NET Framework type</param>
        /// <returns>An instance of the <see cref="VallaRel.Data.Services.SingleResultAttribute"/> that is a COM-visible wrapper for the System.Data.Services.SingleResultAttribute object contained by <paramref name="rObject"/> </returns>
        public static implicit operator SingleResultAttribute(ClrObject rObject)
		{
            // The cast throws InvalidCastException when the ClrObject holds some other type; only
            // null maps to null.
            if (rObject != null)
                return new SingleResultAttribute((System.Data.Services.SingleResultAttribute)rObject.UnwrapObject());
			return null;
		}
		
        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Data.Services.SingleResultAttribute"/> to <see cref="VallaRel.Runtime.InteropServices.ClrObject"/>
        /// </summary>
        /// <param name="singleResultAttribute">An instance of the <see cref="VallaRel.Data.Services.SingleResultAttribute"/> that is a COM-visible wrapper for a .NET Framework System.Data.Services.SingleResultAttribute instance</param>
        /// <returns>A <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> that is a COM-visible instance of the System.Data.Services.SingleResultAttribute object wrapped by <paramref name="singleResultAttribute"/></returns>
		public static implicit operator ClrObject(SingleResultAttribute singleResultAttribute)
		{
		    // A null wrapper maps to a null ClrObject.
		    if (singleResultAttribute != null)
                return ClrUtils.AsClrObject(singleResultAttribute._SingleResultAttribute);
		    return null;
		}

	
        /// <summary>
        /// COM-visible wrapper for the System.Data.Services.SingleResultAttribute.TypeId property 
        /// </summary>
        [DispId(0)]
        public object TypeId
        {
            get
            {
			    return _SingleResultAttribute.TypeId;
		    }
		}
	
        /// <summary>
        /// COM-visible wrapper for the System.Data.Services.SingleResultAttribute.TypeId property 
        /// </summary>
        [DispId(1)]
        public ClrObject TypeId_
        {
            get
            {
			    // Wraps TypeId for COM callers that need a ClrObject.
			    return _SingleResultAttribute.TypeId.AsClrObject();
		    }
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.SingleResultAttribute.Equals(obj) method provided through .NET Framework equality/inequality or an instance overload.
        /// </summary>
        /// <param name="obj">COM wrapper for System.Object</param>
        [DispId(2)]
        public override bool Equals(object obj)
		{
		    // The argument is unwrapped, so comparing two wrappers compares the native attributes.
		    return _SingleResultAttribute.Equals(obj.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.SingleResultAttribute.Equals(obj) method provided through .NET Framework equality/inequality or an instance overload.
        /// </summary>
        /// <param name="obj">COM wrapper for System.Object</param>
        [DispId(3)]
        public bool Equals(ClrObject obj)
		{
		    // Same comparison as the object overload, reached through the ClrObject dispatch id.
		    return _SingleResultAttribute.Equals(obj.UnwrapObject());
		}
	
		/// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        [DispId(4)]
        public override int GetHashCode()
		{
		    // Forwards to the native hash so that it stays consistent with Equals.
		    return _SingleResultAttribute.GetHashCode();
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.SingleResultAttribute.Match(obj) method 
        /// </summary>
        /// <param name="obj">COM wrapper for System.Object</param>
        [DispId(5)]
        public bool Match(object obj)
		{
		    // Unwraps before matching, as Equals does.
		    return _SingleResultAttribute.Match(obj.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.SingleResultAttribute.Match(obj) method 
        /// </summary>
        /// <param name="obj">COM wrapper for System.Object</param>
        [DispId(6)]
        public bool Match(ClrObject obj)
		{
		    return _SingleResultAttribute.Match(obj.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.SingleResultAttribute.IsDefaultAttribute() method 
        /// </summary>
        [DispId(7)]
        public bool IsDefaultAttribute()
		{
		    return _SingleResultAttribute.IsDefaultAttribute();
		}
	
		/// <summary>
        /// Returns the fully qualified type name of this instance.
        /// </summary>
        [DispId(8)]
        public override string ToString()
		{
		    return _SingleResultAttribute.ToString();
		}
	
		/// <summary>
        /// Returns the System.Data.Services.SingleResultAttribute wrapped by this VallaRel.Data.Services.SingleResultAttribute instance as an Attribute.
        /// </summary>
        [DispId(9)]
        public Attribute AsAttribute()
        {
            // Rewraps the same native attribute as a generic Attribute wrapper.
            return _SingleResultAttribute.Wrap<Attribute>();
        }
        /// <summary>
        /// Returns the System.Data.Services.SingleResultAttribute wrapped by this VallaRel.Data.Services.SingleResultAttribute instance as a VallaRel.Runtime.InteropServices._Attribute.
        /// </summary>
        [DispId(10)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _SingleResultAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }
        /// <summary>
        /// Allows the caller to get the .NET Framework type of the object that 
        /// a <see cref="SingleResultAttribute"/> instance exposes.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="VallaRel.Interop.Type"/> that is 
        /// the COM-visible wrapper for the .NET Framework <see cref="System.Type"/>
        /// of the object that the <see cref="SingleResultAttribute"/> specializes.
        /// </returns>
        [DispId(11)]
        public new Type GetType()
        {
            // Reports the native attribute's type, not the wrapper's.
            return (Type)this._SingleResultAttribute.GetType();
        }
        /// <summary>
        /// Allows the caller to get the .NET Framework type of this 
        /// <see cref="SingleResultAttribute"/> instance.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="VallaRel.Interop.Type"/> that is the 
        /// .NET Framework <see cref="System.Type"/> of the Data.Services.SingleResultAttribute.
        /// </returns>
        [DispId(12)]
        public Type GetWrappedType()
        {
            // base.GetType is needed here because GetType is hidden above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns a reference to the .NET Framework System.Data.Services.SingleResultAttribute object 
        /// wrapped by the current <see cref="SingleResultAttribute"/> instance in the runtime specified.
        /// </summary>
        /// <returns>An object reference for the .NET Framework instance wrapped by the current <see cref="SingleResultAttribute"/> instance</returns>
        [DispId(13)]
        public object Unwrap()
        {
            // Returns the shared native reference, not a copy.
            return _SingleResultAttribute;
        }
        /// <summary>
        /// Returns an <see cref="System.IntPtr"/> Value pointing to an IUnknown interface reference on a <see cref="System.Data.Services.SingleResultAttribute"/> instance.
        /// </summary>
        /// <returns>An IUnknown interface pointer for a .NET Framework instance accessed through the <see cref="VallaRel.Data.Services.SingleResultAttribute"/> class</returns>
        [DispId(14)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the native attribute, not to this wrapper.
            return ClrUtils.AsPointer(_SingleResultAttribute);
        }
        /// <summary>
        /// Creates a new <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> from the current <see cref="VallaRel.Data.Services.SingleResultAttribute"/> for storage in an COM VARIANT object.
        /// </summary>
        /// <returns>A <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> wrapper around the current VallaRel.Data.Services.SingleResultAttribute</returns>        
        [DispId(15)]
        public ClrObject AsClrObject()
        {
           return this._SingleResultAttribute.AsClrObject();
        }
    }
}
