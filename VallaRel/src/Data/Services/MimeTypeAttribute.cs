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
    /// COM-visible wrapper for a System.Data.Services.MimeTypeAttribute object.
    /// </summary>
    public class MimeTypeAttribute : IClrObject
    {
        /// <summary>
        /// Holds the native attribute that every member reads; the wrapper never changes it after
        /// construction.
        /// </summary>
        private System.Data.Services.MimeTypeAttribute _MimeTypeAttribute;

        /// <summary>
        /// Creates a new instance of the <see cref="MimeTypeAttribute"/>, a COM-visible wrapper for a System.Data.Services.MimeTypeAttribute, initialized with the specified <paramref name="mimeTypeAttribute"/>.
        /// </summary>
        /// <param name="mimeTypeAttribute">A System.Data.Services.MimeTypeAttribute to be wrapped.</param>
		public MimeTypeAttribute(System.Data.Services.MimeTypeAttribute mimeTypeAttribute)
		{
		    // Stored as given; a null argument is kept and fails later, on first member access.
		    _MimeTypeAttribute = mimeTypeAttribute;
		}

        /// <summary>
        /// Creates a new instance of the <see cref="MimeTypeAttribute"/>, a COM-visible wrapper for a System.Data.Services.MimeTypeAttribute, initialized with the specified parameter(s).
        /// </summary>
        public MimeTypeAttribute(string memberName, string mimeType)
        {
            // Builds a fresh native attribute, so script can create the metadata without already
            // having a native instance.
            _MimeTypeAttribute = new System.Data.Services.MimeTypeAttribute(memberName, mimeType);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="MimeTypeAttribute"/>, a COM-visible wrapper for a System.Data.Services.MimeTypeAttribute, from a given <see cref="Attribute"/> object.
        /// </summary>
        /// <param name="attribute">An Attribute to be wrapped as a <see cref="VallaRel.Data.Services.MimeTypeAttribute"/>.</param>
        public MimeTypeAttribute(Attribute attribute) : this(attribute.UnWrap<System.Data.Services.MimeTypeAttribute>())
        {
        }
		
		/// <summary>
        /// Performs an implicit conversion from System.Data.Services.MimeTypeAttribute to <see cref="VallaRel.Data.Services.MimeTypeAttribute"/>
        /// </summary>
        /// <param name="mimeTypeAttribute">An System.Data.Services.MimeTypeAttribute object</param>
        /// <returns>An instance of the <see cref="VallaRel.Data.Services.MimeTypeAttribute"/> that is a COM-visible wrapper for the System.Data.Services.MimeTypeAttribute object contained or referenced by <paramref name="mimeTypeAttribute"/></returns>
        public static implicit operator MimeTypeAttribute(System.Data.Services.MimeTypeAttribute mimeTypeAttribute)
		{
			// Null maps to null, so optional attributes pass through the conversion without an
			// exception.
			if (mimeTypeAttribute!=null)
			    return new MimeTypeAttribute(mimeTypeAttribute);
			return null;
		}
        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Data.Services.MimeTypeAttribute"/> to System.Data.Services.MimeTypeAttribute
        /// </summary>
        /// <param name="mimeTypeAttribute">An instance of the <see cref="VallaRel.Data.Services.MimeTypeAttribute"/> that is a COM-visible wrapper for a .NET Framework System.Data.Services.MimeTypeAttribute object</param>
        /// <returns>An instance of the System.Data.Services.MimeTypeAttribute object contained or referenced by <paramref name="mimeTypeAttribute"/></returns>
        public static implicit operator System.Data.Services.MimeTypeAttribute(MimeTypeAttribute mimeTypeAttribute)
		{
			// Returns the stored native attribute, not a copy, so the caller shares it with this
			// wrapper.
			if (mimeTypeAttribute!=null)
                return mimeTypeAttribute._MimeTypeAttribute;
			return null;
		}
		
        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> to <see cref="VallaRel.Data.Services.MimeTypeAttribute"/>
        /// </summary>
        /// <param name="rObject">A COM-visible instance of a .NET Framework type</param>
        /// <returns>An instance of the <see cref="VallaRel.Data.Services.MimeTypeAttribute"/> that is a COM-visible wrapper for the System.Data.Services.MimeTypeAttribute object contained by <paramref name="rObject"/> </returns>
        public static implicit operator MimeTypeAttribute(ClrObject rObject)
		{
            // The cast throws InvalidCastException when the ClrObject holds some other type; only
            // null is let through as null.
            if (rObject != null)
                return new MimeTypeAttribute((System.Data.Services.MimeTypeAttribute)rObject.UnwrapObject());
			return null;
		}
		
        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Data.Services.MimeTypeAttribute"/> to <see cref="VallaRel.Runtime.InteropServices.ClrObject"/>
        /// </summary>
        /// <param name="mimeTypeAttribute">An instance of the <see cref="VallaRel.Data.Services.MimeTypeAttribute"/> that is a COM-visible wrapper for a .NET Framework System.Data.Services.MimeTypeAttribute instance</param>
        /// <returns>A <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> that is a COM-visible instance of the System.Data.Services.MimeTypeAttribute object wrapped by <paramref name="mimeTypeAttribute"/></returns>
		public static implicit operator ClrObject(MimeTypeAttribute mimeTypeAttribute)
		{
		    // A null wrapper maps to a null ClrObject.
		    if (mimeTypeAttribute != null)
                return ClrUtils.AsClrObject(mimeTypeAttribute._MimeTypeAttribute);
		    return null;
		}

	
        /// <summary>
        /// COM-visible wrapper for the System.Data.Services.MimeTypeAttribute.MemberName property 
        /// </summary>
        [DispId(0)]
        public string MemberName
        {
            get
            {
			    return _MimeTypeAttribute.MemberName;
		    }
		}
	
        /// <summary>
        /// COM-visible wrapper for the System.Data.Services.MimeTypeAttribute.MimeType property 
        /// </summary>
        [DispId(1)]
        public string MimeType
        {
            get
            {
			    return _MimeTypeAttribute.MimeType;
		    }
		}
	
        /// <summary>
        /// COM-visible wrapper for the System.Data.Services.MimeTypeAttribute.TypeId property 
        /// </summary>
        [DispId(2)]
        public object TypeId
        {
            get
            {
			    return _MimeTypeAttribute.TypeId;
		    }
		}
	
        /// <summary>
        /// COM-visible wrapper for the System.Data.Services.MimeTypeAttribute.TypeId property 
        /// </summary>
        [DispId(3)]
        public ClrObject TypeId_
        {
            get
            {
			    // Wraps TypeId, because COM callers cannot always handle the raw object it
			    // returns.
			    return _MimeTypeAttribute.TypeId.AsClrObject();
		    }
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.MimeTypeAttribute.Equals(obj) method provided through .NET Framework equality/inequality or an instance overload.
        /// </summary>
        /// <param name="obj">COM wrapper for System.Object</param>
        [DispId(4)]
        public override bool Equals(object obj)
		{
		    // The argument is unwrapped, so comparing against another wrapper compares the two
		    // native attributes.
		    return _MimeTypeAttribute.Equals(obj.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.MimeTypeAttribute.Equals(obj) method provided through .NET Framework equality/inequality or an instance overload.
        /// </summary>
        /// <param name="obj">COM wrapper for System.Object</param>
        [DispId(5)]
        public bool Equals(ClrObject obj)
		{
		    // Same comparison as the object overload, reached through the ClrObject dispatch id.
		    return _MimeTypeAttribute.Equals(obj.UnwrapObject());
		}
	
		/// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        [DispId(6)]
        public override int GetHashCode()
		{
		    // Forwards to the native hash so that it stays consistent with the forwarded Equals
		    // above.
		    return _MimeTypeAttribute.GetHashCode();
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.MimeTypeAttribute.Match(obj) method 
        /// </summary>
        /// <param name="obj">COM wrapper for System.Object</param>
        [DispId(7)]
        public bool Match(object obj)
		{
		    // The argument is unwrapped before matching, for the same reason as in Equals.
		    return _MimeTypeAttribute.Match(obj.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.MimeTypeAttribute.Match(obj) method 
        /// </summary>
        /// <param name="obj">COM wrapper for System.Object</param>
        [DispId(8)]
        public bool Match(ClrObject obj)
		{
		    return _MimeTypeAttribute.Match(obj.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.MimeTypeAttribute.IsDefaultAttribute() method 
        /// </summary>
        [DispId(9)]
        public bool IsDefaultAttribute()
		{
		    return _MimeTypeAttribute.IsDefaultAttribute();
		}
	
		/// <summary>
        /// Returns the fully qualified type name of this instance.
        /// </summary>
        [DispId(10)]
        public override string ToString()
		{
		    return _MimeTypeAttribute.ToString();
		}
	
		/// <summary>
        /// Returns the System.Data.Services.MimeTypeAttribute wrapped by this VallaRel.Data.Services.MimeTypeAttribute instance as an Attribute.
        /// </summary>
        [DispId(11)]
        public Attribute AsAttribute()
        {
            // Rewraps the same native attribute under the generic Attribute wrapper so that
            // attribute-based APIs can accept it.
            return _MimeTypeAttribute.Wrap<Attribute>();
        }
        /// <summary>
        /// Returns the System.Data.Services.MimeTypeAttribute wrapped by this VallaRel.Data.Services.MimeTypeAttribute instance as a VallaRel.Runtime.InteropServices._Attribute.
        /// </summary>
        [DispId(12)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _MimeTypeAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }
        /// <summary>
        /// Allows the caller to get the .NET Framework type of the object that 
        /// a <see cref="MimeTypeAttribute"/> instance exposes.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="VallaRel.Interop.Type"/> that is 
        /// the COM-visible wrapper for the .NET Framework <see cref="System.Type"/>
        /// of the object that the <see cref="MimeTypeAttribute"/> specializes.
        /// </returns>
        [DispId(13)]
        public new Type GetType()
        {
            // Reports the native attribute's type; GetWrappedType reports this wrapper's type.
            return (Type)this._MimeTypeAttribute.GetType();
        }
        /// <summary>
        /// Allows the caller to get the .NET Framework type of this 
        /// <see cref="MimeTypeAttribute"/> instance.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="VallaRel.Interop.Type"/> that is the 
        /// .NET Framework <see cref="System.Type"/> of the Data.Services.MimeTypeAttribute.
        /// </returns>
        [DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType is needed here because GetType is hidden by the member above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns a reference to the .NET Framework System.Data.Services.MimeTypeAttribute object 
        /// wrapped by the current <see cref="MimeTypeAttribute"/> instance in the runtime specified.
        /// </summary>
        /// <returns>An object reference for the .NET Framework instance wrapped by the current <see cref="MimeTypeAttribute"/> instance</returns>
        [DispId(15)]
        public object Unwrap()
        {
            // Returns the shared native reference, not a copy.
            return _MimeTypeAttribute;
        }
        /// <summary>
        /// Returns an <see cref="System.IntPtr"/> Value pointing to an IUnknown interface reference on a <see cref="System.Data.Services.MimeTypeAttribute"/> instance.
        /// </summary>
        /// <returns>An IUnknown interface pointer for a .NET Framework instance accessed through the <see cref="VallaRel.Data.Services.MimeTypeAttribute"/> class</returns>
        [DispId(16)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the native attribute, not to this wrapper.
            return ClrUtils.AsPointer(_MimeTypeAttribute);
        }
        /// <summary>
        /// Creates a new <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> from the current <see cref="VallaRel.Data.Services.MimeTypeAttribute"/> for storage in an COM VARIANT object.
        /// </summary>
        /// <returns>A <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> wrapper around the current VallaRel.Data.Services.MimeTypeAttribute</returns>        
        [DispId(17)]
        public ClrObject AsClrObject()
        {
           return this._MimeTypeAttribute.AsClrObject();
        }
    }
}
