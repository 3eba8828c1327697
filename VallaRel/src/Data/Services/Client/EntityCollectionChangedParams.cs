/*
 * Wraps a System.Data.Services.Client EntityCollectionChangedParams instance so it can be handled
 * as an IClrObject and exposed with fixed dispatch IDs. One private field holds the wrapped
 * instance. Every property and method reads that field and forwards the call, converting results
 * into library wrapper types such as DataServiceContext, ClrObject and Collections.ICollection
 * where needed. Implicit operators convert between the library type, this wrapper and ClrObject
 * without explicit construction, and each maps null to null.
 */
using System;
using System.Collections.Generic;
using System.Data.Services.Client;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Collections;
using DWORD = System.UInt32;
using System.Collections.Specialized;
using VallaRel;
using Collections = VallaRel.Collections;

namespace VallaRel.Data.Services.Client
{
    #region Type Definitions
    public class EntityCollectionChangedParams : IClrObject
    {

        #region Class Declaration
        /// <summary>
        /// The wrapped instance is set once in the constructor; no member reassigns it, and every
        /// member reads from it.
        /// </summary>
        private System.Data.Services.Client.EntityCollectionChangedParams _EntityCollectionChangedParams;
        #endregion Class Declaration
        #region Constructor
        /// <summary>
        /// Stores the argument as given with no null check, so a null here makes later member calls
        /// throw; the implicit operators avoid this by returning null instead of wrapping null.
        /// </summary>
        public EntityCollectionChangedParams(System.Data.Services.Client.EntityCollectionChangedParams entityCollectionChangedParams)
        {
            _EntityCollectionChangedParams = entityCollectionChangedParams;
        }
        #endregion
        #region Overloaded Operators
        
        /// <summary>
        /// A null library value gives a null wrapper reference rather than a wrapper around null.
        /// </summary>
        public static implicit operator EntityCollectionChangedParams(System.Data.Services.Client.EntityCollectionChangedParams entityCollectionChangedParams)
        {
            if (entityCollectionChangedParams != null)
                return new EntityCollectionChangedParams(entityCollectionChangedParams);
            else
                return null;
        
        }            
        
        /// <summary>
        /// Returns the same instance held in the field rather than a new one.
        /// </summary>
        public static implicit operator System.Data.Services.Client.EntityCollectionChangedParams(EntityCollectionChangedParams entityCollectionChangedParams)
        {
            if (entityCollectionChangedParams != null)
                return (System.Data.Services.Client.EntityCollectionChangedParams)entityCollectionChangedParams._EntityCollectionChangedParams;
            else
                return null;
        
        }            
        
        /// <summary>
        /// Unwraps the ClrObject and casts the result to the library type; if the unwrapped object
        /// is some other type, the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator EntityCollectionChangedParams (ClrObject rObject)
        {
            if (rObject != null)
                return new EntityCollectionChangedParams((System.Data.Services.Client.EntityCollectionChangedParams)rObject.UnwrapObject());
            else
                return null;
        }
        
        /// <summary>
        /// Builds the ClrObject from the wrapped instance, not from this wrapper.
        /// </summary>
        public static implicit operator ClrObject (EntityCollectionChangedParams entityCollectionChangedParams) 
        {
            if (entityCollectionChangedParams != null)
                return entityCollectionChangedParams._EntityCollectionChangedParams.AsClrObject();
            else
                return null;
        }
        #endregion

        
        /// <summary>
        /// DispId values 0 through 18 give each member a fixed dispatch ID for late-bound callers,
        /// so renumbering them changes which member such callers reach.
        /// </summary>
        [DispId(0)]
        public VallaRel.Data.Services.Client.DataServiceContext Context
        {
            get
            {
                // Casts the library's context to this library's own DataServiceContext wrapper
                // type.
                return (VallaRel.Data.Services.Client.DataServiceContext)(_EntityCollectionChangedParams.Context);
            }
        }
        
        [DispId(1)]
        public System.Object SourceEntity
        {
            get
            {
                return _EntityCollectionChangedParams.SourceEntity;
            }
        }
        
        /// <summary>
        /// Gives the same entity as SourceEntity, but as a ClrObject for callers that work with
        /// that type; the trailing underscore keeps the two names distinct.
        /// </summary>
        [DispId(2)]
        public ClrObject SourceEntity_
        {
            get
            {
                return (_EntityCollectionChangedParams.SourceEntity).AsClrObject();
            }
        }
        
        [DispId(3)]
        public string PropertyName
        {
            get
            {
                return _EntityCollectionChangedParams.PropertyName;
            }
        }
        
        [DispId(4)]
        public string SourceEntitySet
        {
            get
            {
                return _EntityCollectionChangedParams.SourceEntitySet;
            }
        }
        
        [DispId(5)]
        public System.Object TargetEntity
        {
            get
            {
                return _EntityCollectionChangedParams.TargetEntity;
            }
        }
        
        [DispId(6)]
        public ClrObject TargetEntity_
        {
            get
            {
                return (_EntityCollectionChangedParams.TargetEntity).AsClrObject();
            }
        }
        
        [DispId(7)]
        public string TargetEntitySet
        {
            get
            {
                return _EntityCollectionChangedParams.TargetEntitySet;
            }
        }
        
        [DispId(8)]
        public Collections.ICollection Collection
        {
            get
            {
                // Calls Wrap on the library's collection on each read, so every read goes through
                // that conversion again.
                return _EntityCollectionChangedParams.Collection.Wrap<Collections.ICollection>();
            }
        }
        
        [DispId(9)]
        public NotifyCollectionChangedAction Action
        {
            get
            {
                return _EntityCollectionChangedParams.Action;
            }
        }
        
        [DispId(10)]
        public override string ToString()
        {
            return _EntityCollectionChangedParams.ToString();
        }
        
        [DispId(11)]
        public override bool Equals(System.Object obj)
        {
            // Unwraps the argument before comparing, so passing either a wrapper or a raw instance
            // compares against the wrapped instance's own Equals.
            return _EntityCollectionChangedParams.Equals((System.Object)obj.UnwrapObject());
        }
        
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _EntityCollectionChangedParams.Equals((System.Object)obj.UnwrapObject());
        }
        
        [DispId(13)]
        public override int GetHashCode()
        {
            return _EntityCollectionChangedParams.GetHashCode();
        }
        
        /// <summary>
        /// Hides object.GetType and reports the type of the wrapped library instance, not the type
        /// of this wrapper.
        /// </summary>
        [DispId(14)]
        public new Type GetType()
        {
            return (Type)_EntityCollectionChangedParams.GetType();
        }
        
        [DispId(15)]
        public Type GetWrappedType()
        {
            // base.GetType() resolves to object.GetType, so this returns the wrapper class's own
            // type.
            return (Type)base.GetType(); 
        }
        
        [DispId(16)]
        public object Unwrap()
        {
            // Returns the stored instance itself, the same object the implicit conversion to the
            // library type yields.
            return _EntityCollectionChangedParams;
        }
        
        [DispId(17)]
        public VallaRel.IntPtr AsPointer()
        {
            return _EntityCollectionChangedParams.AsPointer();
        }
        
        [DispId(18)]
        public VallaRel.ClrObject AsClrObject()
        {
            return _EntityCollectionChangedParams.AsClrObject();
        }

    }
    #endregion Type Definitions
    
}
