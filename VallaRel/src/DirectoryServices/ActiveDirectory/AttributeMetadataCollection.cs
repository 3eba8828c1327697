/*
 * Wraps a framework AttributeMetadataCollection so it can be handled through the program's own
 * ClrObject-based types. The framework collection sits in one private field that every member
 * reads. Instances come from the constructors or from the implicit conversions. Those conversions
 * also turn a wrapper back into the framework collection or a ClrObject, and null on either side
 * converts to null. Each member then forwards to the framework collection, converting element,
 * array and enumerator types at the boundary. The DispId attributes number the members 0 to 17 for
 * late-bound dispatch.
 */
namespace VallaRel.DirectoryServices.ActiveDirectory
{
    using System;
    using System.DirectoryServices.ActiveDirectory;

    using VallaRel.Collections;
    using VallaRel.Common;

    public class AttributeMetadataCollection : IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned. Every member dereferences it without a
        /// null check, so a wrapper built around null throws NullReferenceException on first use.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.AttributeMetadataCollection _AttributeMetadataCollection;

        public AttributeMetadataCollection(System.DirectoryServices.ActiveDirectory.AttributeMetadataCollection attributeMetadataCollection)
        {
            _AttributeMetadataCollection = attributeMetadataCollection;
        }

        /// <summary>
        /// Lets a ReadOnlyCollectionBase wrapper be rewrapped as this type. The argument goes
        /// through ClrUtils.UnWrap for the framework AttributeMetadataCollection type, then chains
        /// to the main constructor.
        /// </summary>
        public AttributeMetadataCollection(ReadOnlyCollectionBase readonlycollectionbase)
            : this( VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.AttributeMetadataCollection>(readonlycollectionbase) )
        {
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so null checks by callers still
        /// hold after the implicit conversion.
        /// </summary>
        public static implicit operator AttributeMetadataCollection(System.DirectoryServices.ActiveDirectory.AttributeMetadataCollection attributeMetadataCollection)
        {
            if (attributeMetadataCollection != null)
                return new AttributeMetadataCollection(attributeMetadataCollection);
            return null;
        }

        /// <summary>
        /// Hands back the stored instance itself, so a round trip from framework to wrapper and
        /// back yields the original object.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.AttributeMetadataCollection(AttributeMetadataCollection attributeMetadataCollection)
        {
            if (attributeMetadataCollection != null)
                return attributeMetadataCollection._AttributeMetadataCollection;
            return null;
        }

        public static implicit operator AttributeMetadataCollection(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the unwrapped object is of
            // another type. A null result from UnwrapObject passes the cast and yields a wrapper
            // around null.
            if ((rObject != null))
                return new AttributeMetadataCollection( (System.DirectoryServices.ActiveDirectory.AttributeMetadataCollection) VallaRel.Common.ClrUtils.UnwrapObject(rObject) );
            return null;
        }

        public static implicit operator ClrObject(AttributeMetadataCollection attributeMetadataCollection)
        {
            // Built from the inner collection rather than from this wrapper, so the ClrObject
            // refers to the framework object.
            if (attributeMetadataCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(attributeMetadataCollection._AttributeMetadataCollection);
            return null; 
        }

//-   Public Property [System.DirectoryServices.ActiveDirectory.AttributeMetadataCollection].Item              AttributeMetadataCollection.Item ( Integer )   As AttributeMetadata                                                                                 
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public AttributeMetadata this[System.Int32 index]
        {
            get
            {
                // DispId 0 makes this indexer the default member for late-bound callers. An index
                // outside 0 to Count - 1 throws from the underlying collection. The cast turns the
                // framework element into this namespace's AttributeMetadata type.
                return (AttributeMetadata) _AttributeMetadataCollection[index];
            }
        }

//-   Public Property [System.DirectoryServices.ActiveDirectory.AttributeMetadataCollection].Count             AttributeMetadataCollection.Count As Integer                                                                                                         
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Int32 Count
        {
            get
            {
                // Read from the framework collection on each call rather than cached in the
                // wrapper.
                return _AttributeMetadataCollection.Count;
            }
        }

//-   Public Method   [System.DirectoryServices.ActiveDirectory.AttributeMetadataCollection].Contains           AttributeMetadataCollection.Contains(System.DirectoryServices.ActiveDirectory.AttributeMetadata)       As Boolean                            
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Boolean Contains(AttributeMetadata metadata)
        {
            // The wrapper argument is converted implicitly to the framework AttributeMetadata
            // before the lookup, so the search runs over the framework elements.
            return _AttributeMetadataCollection.Contains(metadata);
        }

//-   Public Method   [System.DirectoryServices.ActiveDirectory.AttributeMetadataCollection].IndexOf            AttributeMetadataCollection.IndexOf(System.DirectoryServices.ActiveDirectory.AttributeMetadata)        As Integer                            
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public System.Int32 IndexOf(AttributeMetadata metadata)
        {
            // Returns -1 when the element is absent; the argument is converted the same way as in
            // Contains.
            return _AttributeMetadataCollection.IndexOf(metadata);
        }

//-   Public Method   [System.DirectoryServices.ActiveDirectory.AttributeMetadataCollection].CopyTo            AttributeMetadataCollection.CopyTo(System.DirectoryServices.ActiveDirectory.AttributeMetadata[], Integer)   As Void                                 
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void CopyTo(AttributeMetadataArray metadata, System.Int32 index)
        {
            // The array wrapper is cast to a framework AttributeMetadata[], and elements are
            // written into it starting at index. The framework call throws if the array lacks room
            // for Count items from that position; for example, Count 3 with index 2 needs an array
            // of length at least 5.
            _AttributeMetadataCollection.CopyTo( (System.DirectoryServices.ActiveDirectory.AttributeMetadata[]) metadata, index);
        }

//-   Public Method   [System.DirectoryServices.ActiveDirectory.AttributeMetadataCollection].GetEnumerator     AttributeMetadataCollection.GetEnumerator()                                            As IEnumerator                        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The framework enumerator is passed through ClrUtils.Wrap so callers iterate through
            // the program's IEnumerator type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>( _AttributeMetadataCollection.GetEnumerator() );
        }

//-   Public Method   [System.Object].ToString                 Overrides Function AttributeMetadataCollection.ToString()                                              As String                             
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override System.String ToString()
        {
            // Text comes from the wrapped collection, not from this wrapper class.
            return _AttributeMetadataCollection.ToString();
        }

//-   Public Method   [System.Object].Equals                   Overrides Function AttributeMetadataCollection.Equals(Object)                                          As Boolean                            
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override System.Boolean Equals(System.Object obj)
        {
            // Compares the wrapped collection, not this wrapper, against the argument after
            // ClrUtils.UnwrapObject. GetHashCode below hashes that same wrapped object, so
            // equality and hashing agree.
            return _AttributeMetadataCollection.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
        }

//-   Public Method   [System.Object].Equals                                                                 AttributeMetadataCollection.Equals(Object)                                             As Boolean                            
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.Boolean Equals(ClrObject obj)
        {
            // Chosen at compile time for ClrObject arguments; otherwise it performs the same
            // comparison as the override above.
            return _AttributeMetadataCollection.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
        }

//-   Public Method   [System.Object].GetHashCode              Overrides Function AttributeMetadataCollection.GetHashCode()                                           As Integer                            
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override System.Int32 GetHashCode()
        {
            return _AttributeMetadataCollection.GetHashCode();
        }

//      AsReadOnlyCollectionBase                                                                                                                                                                                 
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            // This and the next two methods pass the same inner collection to ClrUtils.Wrap, each
            // with a different target type.
            return VallaRel.Common.ClrUtils.Wrap<ReadOnlyCollectionBase>(_AttributeMetadataCollection);
        }

//      AsICollection                                                                                                                                                                                            
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(_AttributeMetadataCollection);
        }

//      AsIEnumerable                                                                                                                                                                                            
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(_AttributeMetadataCollection);
        }

//      GetType                                                                                                                                                                                                  
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType with new and reports the wrapped collection's runtime type,
            // converted to VallaRel.Type.
            return _AttributeMetadataCollection.GetType();
        }

//      GetWrappedType                                                                                                                                                                                           
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType calls object.GetType on this wrapper, so the result is the wrapper
            // class's own type, the reverse of GetType above.
            return base.GetType();
        }

//      Unwrap                                                                                                                                                                                                   
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public Object Unwrap()
        {
            // Returns the stored field directly, so the result is null if the wrapper was built
            // around null.
            return _AttributeMetadataCollection;
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.IntPtr AsPointer()
        {
            // Works on the inner collection, so the pointer refers to the framework object rather
            // than to this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer( _AttributeMetadataCollection );
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit ClrObject conversion, without its null check on the
            // wrapper.
            return VallaRel.Common.ClrUtils.AsClrObject( _AttributeMetadataCollection );
        }
    }
}
