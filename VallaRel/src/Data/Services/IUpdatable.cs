using System;
using System.Linq;
using System.ComponentModel.Composition;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Data.Services
{
    /// <summary>
    /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable interface.
    /// </summary>
    public class IUpdatable : IClrObject
    {
        /// <summary>
        /// Holds the native provider that every member forwards to. Nothing here checks it for
        /// null, so a wrapper built around null fails only when a member is first called.
        /// </summary>
        private System.Data.Services.IUpdatable _IUpdatable;

        /// <summary>
        /// Creates a new instance of the <see cref="IUpdatable"/> that COM-visible wrapper for an instance of the Microsoft.Data.Services (System.Data.Services).IUpdatable initialized with the specified <paramref name="iUpdatable"/>.
        /// </summary>
        /// <param name="iUpdatable">A Microsoft.Data.Services (System.Data.Services).IUpdatable to be wrapped</param>
        public IUpdatable(System.Data.Services.IUpdatable iUpdatable)
        {
            // The reference is stored as given, so the wrapper and the COM caller share one native
            // provider and see each other's pending changes.
            _IUpdatable = iUpdatable;
        }
        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> to <see cref="VallaRel.Data.Services.IUpdatable"/>
        /// </summary>
        /// <param name="rObject">A COM-visible instance of a .NET Framework type</param>
        /// <returns>An instance of the <see cref="VallaRel.Data.Services.IUpdatable"/> that is a COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable object contained by <paramref name="rObject"/> </returns>
        public static implicit operator IUpdatable(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper, so an empty variant from script stays empty
            // instead of becoming a wrapper around nothing.
            if (rObject != null)
                return new IUpdatable((System.Data.Services.IUpdatable)rObject.UnwrapObject());
            // Reached only for null input; every non-null input yields a new wrapper, even when it
            // holds the same native object as another wrapper.
            return null;
        }
        /// <summary>
        /// Performs an implicit conversion from <see cref="VallaRel.Data.Services.IUpdatable"/> to <see cref="VallaRel.Runtime.InteropServices.ClrObject"/>
        /// </summary>
        /// <param name="iUpdatable">An instance of the <see cref="VallaRel.Data.Services.IUpdatable"/> that is a COM-visible wrapper for a .NET Framework Microsoft.Data.Services (System.Data.Services).IUpdatable instance</param>
        /// <returns>A <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> that is a COM-visible instance of the Microsoft.Data.Services (System.Data.Services).IUpdatable object wrapped by <paramref name="iUpdatable"/></returns>
		public static implicit operator ClrObject(IUpdatable iUpdatable)
		{
		    // A null wrapper maps to a null ClrObject, so the two conversions round-trip null
		    // without any checks at the call site.
		    if (iUpdatable != null)
                return ClrUtils.AsClrObject(iUpdatable._IUpdatable);
            return null;
		}

        /// <summary>
        /// Gives assembly code the native provider without going through the COM-visible Unwrap
        /// member.
        /// </summary>
        internal System.Data.Services.IUpdatable AsObject { get { return _IUpdatable; } }
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.CreateResource(containerName, fullTypeName) method 
        /// </summary>
        /// <param name="containerName">COM wrapper for System.String</param>
        /// <param name="fullTypeName">COM wrapper for System.String</param>
        [DispId(0)]
		public object CreateResource(string containerName,string fullTypeName)
		{
			// The object-returning overload hands back the native resource unchanged. The next
			// overload boxes the same result as a ClrObject for callers that need a
			// variant-friendly handle.
			return _IUpdatable.CreateResource(containerName,fullTypeName);
		}

        /// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.CreateResource(containerName, fullTypeName) method 
        /// </summary>
        /// <param name="containerName">COM wrapper for System.String</param>
        /// <param name="fullTypeName">COM wrapper for System.String</param>
        [DispId(1)]
		public ClrObject CreateResource_(string containerName,string fullTypeName)
		{
			// Returns the same resource as the overload above, wrapped so a COM client can pass it
			// back into SetValue or SaveChanges through the ClrObject overloads.
			return _IUpdatable.CreateResource(containerName,fullTypeName).AsClrObject();
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.GetResource(query, fullTypeName) method 
        /// </summary>
        /// <param name="query">COM wrapper for System.Linq.IQueryable</param>
        /// <param name="fullTypeName">COM wrapper for System.String</param>
        [DispId(2)]
		public object GetResource(VallaRel.Linq.IQueryable query,string fullTypeName)
		{
			// The query wrapper is unwrapped to the native IQueryable first, because the provider
			// evaluates the native query and not the COM wrapper.
			return _IUpdatable.GetResource(query.UnWrap<System.Linq.IQueryable>(),fullTypeName);
		}

        /// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.GetResource(query, fullTypeName) method 
        /// </summary>
        /// <param name="query">COM wrapper for System.Linq.IQueryable</param>
        /// <param name="fullTypeName">COM wrapper for System.String</param>
        [DispId(3)]
		public ClrObject GetResource_(VallaRel.Linq.IQueryable query,string fullTypeName)
		{
			// Unwraps the query the same way as the object overload and then wraps the located
			// resource for COM callers.
			return _IUpdatable.GetResource(query.UnWrap<System.Linq.IQueryable>(),fullTypeName).AsClrObject();
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.ResetResource(resource) method 
        /// </summary>
        /// <param name="resource">COM wrapper for System.Object</param>
        [DispId(4)]
		public object ResetResource(object resource)
		{
			// UnwrapObject is applied to the argument, so a caller may pass either a wrapper or a
			// native resource and the provider still receives the native one.
			return _IUpdatable.ResetResource(resource.UnwrapObject());
		}

        /// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.ResetResource(resource) method 
        /// </summary>
        /// <param name="resource">COM wrapper for System.Object</param>
        [DispId(5)]
		public ClrObject ResetResource(ClrObject resource)
		{
			// The result is wrapped again, so the caller keeps a ClrObject handle across the reset
			// call.
			return _IUpdatable.ResetResource(resource.UnwrapObject()).AsClrObject();
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.SetValue(targetResource, propertyName, propertyValue) method 
        /// </summary>
        /// <param name="targetResource">COM wrapper for System.Object</param>
        /// <param name="propertyName">COM wrapper for System.String</param>
        /// <param name="propertyValue">COM wrapper for System.Object</param>
        [DispId(6)]
		public void SetValue(object targetResource,string propertyName,object propertyValue)
		{
			// The resource and the value are both unwrapped. A wrapper passed as the value would
			// otherwise be stored in the property instead of the object it holds.
			_IUpdatable.SetValue(targetResource.UnwrapObject(),propertyName,propertyValue.UnwrapObject());
		}

        /// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.SetValue(targetResource, propertyName, propertyValue) method 
        /// </summary>
        /// <param name="targetResource">COM wrapper for System.Object</param>
        /// <param name="propertyName">COM wrapper for System.String</param>
        /// <param name="propertyValue">COM wrapper for System.Object</param>
        [DispId(7)]
		public void SetValue(ClrObject targetResource,string propertyName,ClrObject propertyValue)
		{
			// Unwraps in the same order as the object overload, target first and then value, so
			// both overloads reach the provider with the same arguments.
			_IUpdatable.SetValue(targetResource.UnwrapObject(),propertyName,propertyValue.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.GetValue(targetResource, propertyName) method 
        /// </summary>
        /// <param name="targetResource">COM wrapper for System.Object</param>
        /// <param name="propertyName">COM wrapper for System.String</param>
        [DispId(8)]
		public object GetValue(object targetResource,string propertyName)
		{
			// Only the target is unwrapped; the property name is passed through as a plain string.
			return _IUpdatable.GetValue(targetResource.UnwrapObject(),propertyName);
		}

        /// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.GetValue(targetResource, propertyName) method 
        /// </summary>
        /// <param name="targetResource">COM wrapper for System.Object</param>
        /// <param name="propertyName">COM wrapper for System.String</param>
        [DispId(9)]
		public ClrObject GetValue(ClrObject targetResource,string propertyName)
		{
			// Reads the same value as the overload above and wraps it as a ClrObject for the COM
			// caller.
			return _IUpdatable.GetValue(targetResource.UnwrapObject(),propertyName).AsClrObject();
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.SetReference(targetResource, propertyName, propertyValue) method 
        /// </summary>
        /// <param name="targetResource">COM wrapper for System.Object</param>
        /// <param name="propertyName">COM wrapper for System.String</param>
        /// <param name="propertyValue">COM wrapper for System.Object</param>
        [DispId(10)]
		public void SetReference(object targetResource,string propertyName,object propertyValue)
		{
			// The referenced resource is unwrapped so that the navigation property points at the
			// native entity.
			_IUpdatable.SetReference(targetResource.UnwrapObject(),propertyName,propertyValue.UnwrapObject());
		}

        /// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.SetReference(targetResource, propertyName, propertyValue) method 
        /// </summary>
        /// <param name="targetResource">COM wrapper for System.Object</param>
        /// <param name="propertyName">COM wrapper for System.String</param>
        /// <param name="propertyValue">COM wrapper for System.Object</param>
        [DispId(11)]
		public void SetReference(ClrObject targetResource,string propertyName,ClrObject propertyValue)
		{
			// Forwards the same arguments as the object overload, with both resources unwrapped.
			_IUpdatable.SetReference(targetResource.UnwrapObject(),propertyName,propertyValue.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.AddReferenceToCollection(targetResource, propertyName, resourceToBeAdded) method 
        /// </summary>
        /// <param name="targetResource">COM wrapper for System.Object</param>
        /// <param name="propertyName">COM wrapper for System.String</param>
        /// <param name="resourceToBeAdded">COM wrapper for System.Object</param>
        [DispId(12)]
		public void AddReferenceToCollection(object targetResource,string propertyName,object resourceToBeAdded)
		{
			// The added resource must be unwrapped; a wrapper placed in the collection would not
			// be the entity the provider tracks.
			_IUpdatable.AddReferenceToCollection(targetResource.UnwrapObject(),propertyName,resourceToBeAdded.UnwrapObject());
		}

        /// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.AddReferenceToCollection(targetResource, propertyName, resourceToBeAdded) method 
        /// </summary>
        /// <param name="targetResource">COM wrapper for System.Object</param>
        /// <param name="propertyName">COM wrapper for System.String</param>
        /// <param name="resourceToBeAdded">COM wrapper for System.Object</param>
        [DispId(13)]
		public void AddReferenceToCollection(ClrObject targetResource,string propertyName,ClrObject resourceToBeAdded)
		{
			// Same call as the object overload, reached through the ClrObject dispatch id.
			_IUpdatable.AddReferenceToCollection(targetResource.UnwrapObject(),propertyName,resourceToBeAdded.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.RemoveReferenceFromCollection(targetResource, propertyName, resourceToBeRemoved) method 
        /// </summary>
        /// <param name="targetResource">COM wrapper for System.Object</param>
        /// <param name="propertyName">COM wrapper for System.String</param>
        /// <param name="resourceToBeRemoved">COM wrapper for System.Object</param>
        [DispId(14)]
		public void RemoveReferenceFromCollection(object targetResource,string propertyName,object resourceToBeRemoved)
		{
			// Removal compares the native object, so the argument is unwrapped before it is
			// forwarded.
			_IUpdatable.RemoveReferenceFromCollection(targetResource.UnwrapObject(),propertyName,resourceToBeRemoved.UnwrapObject());
		}

        /// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.RemoveReferenceFromCollection(targetResource, propertyName, resourceToBeRemoved) method 
        /// </summary>
        /// <param name="targetResource">COM wrapper for System.Object</param>
        /// <param name="propertyName">COM wrapper for System.String</param>
        /// <param name="resourceToBeRemoved">COM wrapper for System.Object</param>
        [DispId(15)]
		public void RemoveReferenceFromCollection(ClrObject targetResource,string propertyName,ClrObject resourceToBeRemoved)
		{
			// Same call as the object overload, reached through the ClrObject dispatch id.
			_IUpdatable.RemoveReferenceFromCollection(targetResource.UnwrapObject(),propertyName,resourceToBeRemoved.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.DeleteResource(targetResource) method 
        /// </summary>
        /// <param name="targetResource">COM wrapper for System.Object</param>
        [DispId(16)]
		public void DeleteResource(object targetResource)
		{
			// Unwraps the target so that the provider deletes its own tracked instance.
			_IUpdatable.DeleteResource(targetResource.UnwrapObject());
		}

        /// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.DeleteResource(targetResource) method 
        /// </summary>
        /// <param name="targetResource">COM wrapper for System.Object</param>
        [DispId(17)]
		public void DeleteResource(ClrObject targetResource)
		{
			// Same call as the object overload, reached through the ClrObject dispatch id.
			_IUpdatable.DeleteResource(targetResource.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.SaveChanges() method 
        /// </summary>
        [DispId(18)]
		public void SaveChanges()
		{
			// Commits the pending changes that the calls above recorded on this shared provider.
			_IUpdatable.SaveChanges();
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.ResolveResource(resource) method 
        /// </summary>
        /// <param name="resource">COM wrapper for System.Object</param>
        [DispId(19)]
		public object ResolveResource(object resource)
		{
			// Turns a provider token back into the actual resource. The token is unwrapped first,
			// because CreateResource_ and GetResource_ hand tokens out wrapped.
			return _IUpdatable.ResolveResource(resource.UnwrapObject());
		}

        /// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.ResolveResource(resource) method 
        /// </summary>
        /// <param name="resource">COM wrapper for System.Object</param>
        [DispId(20)]
		public ClrObject ResolveResource(ClrObject resource)
		{
			// Wraps the resolved resource so the COM caller gets a ClrObject back.
			return _IUpdatable.ResolveResource(resource.UnwrapObject()).AsClrObject();
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services (System.Data.Services).IUpdatable.ClearChanges() method 
        /// </summary>
        [DispId(21)]
		public void ClearChanges()
		{
			// Drops the pending changes that were not saved, on the same shared provider.
			_IUpdatable.ClearChanges();
		}

        /// <summary>
        /// Allows the caller to get the .NET Framework type of the object that 
        /// a <see cref="VallaRel.Data.Services.IUpdatable"/> instance exposes.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="VallaRel.Interop.Type"/> that is 
        /// the COM-visible wrapper for the .NET Framework <see cref="System.Type"/>
        /// of the object that the <see cref="VallaRel.Data.Services.IUpdatable"/> specializes.
        /// </returns>
        [DispId(22)]
        public new Type GetType()
        {
            // This reports the type of the wrapped provider, not of this wrapper; GetWrappedType
            // below covers the wrapper.
            return (Type)this._IUpdatable.GetType();
        }
        /// <summary>
        /// Allows the caller to get the .NET Framework type of this 
        /// <see cref="VallaRel.Data.Services.IUpdatable"/> instance.
        /// </summary>
        /// <returns>
        /// An instance of the <see cref="VallaRel.Interop.Type"/> that is the 
        /// .NET Framework <see cref="System.Type"/> of the VallaRel.Data.Services.IUpdatable.
        /// </returns>
        [DispId(23)]
        public Type GetWrappedType()
        {
            // base.GetType reports the wrapper's own runtime type, because this class hides
            // GetType with the member above.
            return (Type)base.GetType();
        }

        /// <summary>
        /// Returns a reference to the .NET Framework Microsoft.Data.Services (System.Data.Services).IUpdatable object 
        /// wrapped by the current <see cref="VallaRel.Data.Services.IUpdatable"/> instance in the runtime specified.
        /// </summary>
        /// <returns>An object reference for the .NET Framework instance wrapped by the current <see cref="VallaRel.Data.Services.IUpdatable"/> instance</returns>
        [DispId(24)]
        public object Unwrap()
        {
            // Returns the stored reference itself, so the caller shares the provider with this
            // wrapper.
            return _IUpdatable;
        }
        /// <summary>
        /// Returns an <see cref="System.IntPtr"/> Value pointing to an IUnknown interface reference on a <see cref="System.Data.Services.IUpdatable"/> instance.
        /// </summary>
        /// <returns>An IUnknown interface pointer for a .NET Framework instance accessed through the <see cref="VallaRel.Data.Services.IUpdatable"/> class</returns>
        [DispId(25)]
        public IntPtr AsPointer()
        {
            // Gives COM an IUnknown pointer for the native provider, not for this wrapper.
            return ClrUtils.AsPointer(_IUpdatable);
        }
        /// <summary>
        /// Creates a new <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> from the current <see cref="VallaRel.Data.Services.IUpdatable"/> for storage in an COM VARIANT object.
        /// </summary>
        /// <returns>A <see cref="VallaRel.Runtime.InteropServices.ClrObject"/> wrapper around the current VallaRel.Data.Services.IUpdatable</returns>        
        [DispId(26)]
        public ClrObject AsClrObject()
        {
           // Wraps the native provider rather than this wrapper object.
           return this._IUpdatable.AsClrObject();
        }
    }
}
