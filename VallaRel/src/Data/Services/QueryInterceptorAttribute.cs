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
    /// COM-visible wrapper for a System.Data.Services.QueryInterceptorAttribute object.
    /// </summary>
    public class QueryInterceptorAttribute : IClrObject
    {
        /// <summary>
        /// Holds the native attribute; no member modifies it.
        /// </summary>
        private System.Data.Services.QueryInterceptorAttribute _QueryInterceptorAttribute;

        /// <summary>
        /// Creates a new instance of the <see cref="QueryInterceptorAttribute"/>, a COM-visible wrapper for a System.Data.Services.QueryInterceptorAttribute, initialized with the specified <paramref name="queryInterceptorAttribute"/>.
        /// </summary>
        /// <param name="queryInterceptorAttribute">A System.Data.Services.QueryInterceptorAttribute to be wrapped.</param>
		public QueryInterceptorAttribute(System.Data.Services.QueryInterceptorAttribute queryInterceptorAttribute)
		{
		    // Stored as given; a null argument is kept and fails later, on first member access.
		    _QueryInterceptorAttribute = queryInterceptorAttribute;
		}

        /// <summary>
        /// Creates a new instance of the <see cref="QueryInterceptorAttribute"/>, a COM-visible wrapper for a System.Data.Services.QueryInterceptorAttribute, initialized with the specified parameter(s).
        /// </summary>
        public QueryInterceptorAttribute(string entitySetName)
        {
            // Builds a native attribute bound to the given entity set name; the native constructor
            // applies any rules on that name.
            _QueryInterceptorAttribute = new System.Data.Services.QueryInterceptorAttribute(entitySetName);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="QueryInterceptorAttribute"/>, a COM-visible wrapper for a System.Data.Services.QueryInterceptorAttribute, from a given <see cref="Attribute"/> object.
        /// </summary>
        /// <param name="attribute">An Attribute to be wrapped as a <see cref="VallaRel.Data.Services.QueryInterceptorAttribute"/>.</param>
        public QueryInterceptorAttribute(Attribute attribute) : this(attribute.UnWrap<System.Data.Services.QueryInterceptorAttribute>())
        {
        }
		
		/// <summary>
        /// Performs an implicit conversion from System.Data.Services.QueryInterceptorAttribute to <see cref="VallaRel.Data.Services.QueryInterceptorAttribute"/>
        /// </summary>
        /// <param name="queryInterceptorAttribute">An System.Data.Services.QueryInterceptorAttribute object</param>
        /// <returns>An instance of the <see cref="VallaRel.Data.Services.QueryInterceptorAttribute"/> that is a COM-visible wrapper for the System.Data.Services.QueryInterceptorAttribute object contained or referenced by <paramref name="queryInterceptorAttribute"/></returns>
        public static implicit operator QueryInterceptorAttribute(System.Data.Services.QueryInterceptorAttribute queryInterceptorAttribute)
		{
			// Null maps to null, so optional attributes pass through the conversion without an
			// exception.
			if (queryInterceptorAttribute!=null)
			    return new QueryInterceptorAttribute(queryInterceptorAttribute);
			return null;
		}
        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Data.Services.QueryInterceptorAttribute"/> to System.Data.Services.QueryInterceptorAttribute
        /// </summary>
        /// <param name="queryInterceptorAttribute">An instance of the <see cref="VallaRel.Data.Services.QueryInterceptorAttribute"/> that is a COM-visible wrapper for a .NET Framework System.Data.Services.QueryInterceptorAttribute object</param>
        /// <returns>An instance of the System.Data.Services.QueryInterceptorAttribute object contained or referenced by <paramref name="queryInterceptorAttribute"/></returns>
        public static implicit operator System.Data.Services.QueryInterceptorAttribute(QueryInterceptorAttribute queryInterceptorAttribute)
		{
			// Returns the stored native attribute, not a copy.
			if (queryInterceptorAttribute!=null)
                return queryInterceptorAttribute._QueryInterceptorAttribute;
			return null;
		}
		
        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> to <see cref="VallaRel.Data.Services.QueryInterceptorAttribute"/>
        /// </summary>
        /// <param name="rObject">A COM-visible instance of a .NET Framework type</param>
        /// <returns>An instance of the <see cref="VallaRel.Data.Services.QueryInterceptorAttribute"/> that is a COM-visible wrapper for the System.Data.Services.QueryInterceptorAttribute object contained by <paramref name="rObject"/> </returns>
        public static implicit operator QueryInterceptorAttribute(ClrObject rObject)
		{
            // The cast throws InvalidCastException when the ClrObject holds some other type; only
            // null maps to null.
            if (rObject != null)
                return new QueryInterceptorAttribute((System.Data.Services.QueryInterceptorAttribute)rObject.UnwrapObject());
			return null;
		}
		
        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Data.Services.QueryInterceptorAttribute"/> to <see cref="VallaRel.Runtime.InteropServices.ClrObject"/>
        /// </summary>
        /// <param name="queryInterceptorAttribute">An instance of the <see cref="VallaRel.Data.Services.QueryInterceptorAttribute"/> that is a COM-visible wrapper for a .NET Framework System.Data.Services.QueryInterceptorAttribute instance</param>
        /// <returns>A <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> that is a COM-visible instance of the System.Data.Services.QueryInterceptorAttribute object wrapped by <paramref name="queryInterceptorAttribute"/></returns>
		public static implicit operator ClrObject(QueryInterceptorAttribute queryInterceptorAttribute)
		{
		    // A null wrapper maps to a null ClrObject.
		    if (queryInterceptorAttribute != null)
                return ClrUtils.AsClrObject(queryInterceptorAttribute._QueryInterceptorAttribute);
		    return null;
		}

	
        /// <summary>
        /// COM-visible wrapper for the System.Data.Services.QueryInterceptorAttribute.EntitySetName property 
        /// </summary>
        [DispId(0)]
        public string EntitySetName
        {
            get
            {
			    return _QueryInterceptorAttribute.EntitySetName;
		    }
		}
	
        /// <summary>
        /// COM-visible wrapper for the System.Data.Services.QueryInterceptorAttribute.TypeId property 
        /// </summary>
        [DispId(1)]
        public object TypeId
        {
            get
            {
			    return _QueryInterceptorAttribute.TypeId;
		    }
		}
	
        /// <summary>
        /// COM-visible wrapper for the System.Data.Services.QueryInterceptorAttribute.TypeId property 
        /// </summary>
        [DispId(2)]
        public ClrObject TypeId_
        {
            get
            {
			    // Wraps TypeId for COM callers that need a ClrObject.
			    return _QueryInterceptorAttribute.TypeId.AsClrObject();
		    }
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.QueryInterceptorAttribute.Equals(obj) method provided through .NET Framework equality/inequality or an instance overload.
        /// </summary>
        /// <param name="obj">COM wrapper for System.Object</param>
        [DispId(3)]
        public override bool Equals(object obj)
		{
		    // The argument is unwrapped, so comparing two wrappers compares the native attributes.
		    return _QueryInterceptorAttribute.Equals(obj.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.QueryInterceptorAttribute.Equals(obj) method provided through .NET Framework equality/inequality or an instance overload.
        /// </summary>
        /// <param name="obj">COM wrapper for System.Object</param>
        [DispId(4)]
        public bool Equals(ClrObject obj)
		{
		    // Same comparison as the object overload, reached through the ClrObject dispatch id.
		    return _QueryInterceptorAttribute.Equals(obj.UnwrapObject());
		}
	
		/// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
		{
		    // Forwards to the native hash so that it stays consistent with Equals.
		    return _QueryInterceptorAttribute.GetHashCode();
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.QueryInterceptorAttribute.Match(obj) method 
        /// </summary>
        /// <param name="obj">COM wrapper for System.Object</param>
        [DispId(6)]
        public bool Match(object obj)
		{
		    // Unwraps before matching, as Equals does.
		    return _QueryInterceptorAttribute.Match(obj.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.QueryInterceptorAttribute.Match(obj) method 
        /// </summary>
        /// <param name="obj">COM wrapper for System.Object</param>
        [DispId(7)]
        public bool Match(ClrObject obj)
		{
		    return _QueryInterceptorAttribute.Match(obj.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the System.Data.Services.QueryInterceptorAttribute.IsDefaultAttribute() method 
        /// </summary>
        [DispId(8)]
        public bool IsDefaultAttribute()
		{
		    return _QueryInterceptorAttribute.IsDefaultAttribute();
		}
	
		/// <summary>
        /// Returns the fully qualified type name of this instance.
        /// </summary>
        [DispId(9)]
        public override string ToString()
		{
		    return _QueryInterceptorAttribute.ToString();
		}
	
		/// <summary>
        /// Returns the System.Data.Services.QueryInterceptorAttribute wrapped by this VallaRel.Data.Services.QueryInterceptorAttribute instance as an Attribute.
        /// </summary>
        [DispId(10)]
        public Attribute AsAttribute()
        {
            // Rewraps the same native attribute as a generic Attribute wrapper.
            return _QueryInterceptorAttribute.Wrap<Attribute>();
        }
        /// <summary>
        /// Returns the System.Data.Services.QueryInterceptorAttribute wrapped by this VallaRel.Data.Services.QueryInterceptorAttribute instance as a VallaRel.Runtime.InteropServices._Attribute.
        /// </summary>
        [DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            return _QueryInterceptorAttribute.Wrap<VallaRel.Runtime.InteropServices._Attribute>();
        }
        /// <summary>
        /// Allows the caller to get the .NET Framework type of the object that 
        /// a <see cref="QueryInterceptorAttribute"/> instance exposes.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="VallaRel.Interop.Type"/> that is 
        /// the COM-visible wrapper for the .NET Framework <see cref="System.Type"/>
        /// of the object that the <see cref="QueryInterceptorAttribute"/> specializes.
        /// </returns>
        [DispId(12)]
        public new Type GetType()
        {
            // Reports the native attribute's type, not the wrapper's.
            return (Type)this._QueryInterceptorAttribute.GetType();
        }
        /// <summary>
        /// Allows the caller to get the .NET Framework type of this 
        /// <see cref="QueryInterceptorAttribute"/> instance.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="VallaRel.Interop.Type"/> that is the 
        /// .NET Framework <see cref="System.Type"/> of the Data.Services.QueryInterceptorAttribute.
        /// </returns>
        [DispId(13)]
        public Type GetWrappedType()
        {
            // base.GetType is needed here because GetType is hidden above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns a reference to the .NET Framework System.Data.Services.QueryInterceptorAttribute object 
        /// wrapped by the current <see cref="QueryInterceptorAttribute"/> instance in the runtime specified.
        /// </summary>
        /// <returns>An object reference for the .NET Framework instance wrapped by the current <see cref="QueryInterceptorAttribute"/> instance</returns>
        [DispId(14)]
        public object Unwrap()
        {
            // Returns the shared native reference, not a copy.
            return _QueryInterceptorAttribute;
        }
        /// <summary>
        /// Returns an <see cref="System.IntPtr"/> Value pointing to an IUnknown interface reference on a <see cref="System.Data.Services.QueryInterceptorAttribute"/> instance.
        /// </summary>
        /// <returns>An IUnknown interface pointer for a .NET Framework instance accessed through the <see cref="VallaRel.Data.Services.QueryInterceptorAttribute"/> class</returns>
        [DispId(15)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the native attribute, not to this wrapper.
            return ClrUtils.AsPointer(_QueryInterceptorAttribute);
        }
        /// <summary>
        /// Creates a new <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> from the current <see cref="VallaRel.Data.Services.QueryInterceptorAttribute"/> for storage in an COM VARIANT object.
        /// </summary>
        /// <returns>A <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> wrapper around the current VallaRel.Data.Services.QueryInterceptorAttribute</returns>        
        [DispId(16)]
        public ClrObject AsClrObject()
        {
           return this._QueryInterceptorAttribute.AsClrObject();
        }
    }
}
