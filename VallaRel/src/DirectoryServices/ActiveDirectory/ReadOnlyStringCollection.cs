/*
 * Wraps a framework ReadOnlyStringCollection so it can be handled through the program's own
 * ClrObject-based types. The framework collection sits in one private field that every member
 * reads. It enters through the constructors or the implicit conversions, and it leaves through the
 * reverse conversions, Unwrap and the pointer and ClrObject helpers; null on either side converts
 * to null. Each member forwards to the framework collection, converting arrays and enumerators at
 * the boundary. The DispId attributes number the members 0 to 17 for late-bound dispatch.
 */
namespace VallaRel.DirectoryServices.ActiveDirectory
{
    using System;
    using System.DirectoryServices.ActiveDirectory;

    using VallaRel.Collections;
    using VallaRel.Common;

    public class ReadOnlyStringCollection : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructor. No member checks it for null, so a wrapper made around
        /// null fails with NullReferenceException when any member is called.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ReadOnlyStringCollection _ReadOnlyStringCollection;

        public ReadOnlyStringCollection(System.DirectoryServices.ActiveDirectory.ReadOnlyStringCollection readOnlyStringCollection)
        {
            _ReadOnlyStringCollection = readOnlyStringCollection;
        }

        /// <summary>
        /// Accepts another wrapper typed as ReadOnlyCollectionBase. ClrUtils.UnWrap extracts it as
        /// a framework ReadOnlyStringCollection before delegating to the first constructor.
        /// </summary>
        public ReadOnlyStringCollection(ReadOnlyCollectionBase readonlycollectionbase)
            : this( VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.ReadOnlyStringCollection>(readonlycollectionbase) )
        {
        }

        /// <summary>
        /// A null framework collection gives a null wrapper, so null stays null across the implicit
        /// conversion.
        /// </summary>
        public static implicit operator ReadOnlyStringCollection(System.DirectoryServices.ActiveDirectory.ReadOnlyStringCollection readOnlyStringCollection)
        {
            if (readOnlyStringCollection != null)
                return new ReadOnlyStringCollection(readOnlyStringCollection);
            return null;
        }

        /// <summary>
        /// Returns the exact instance stored at construction, so converting back and forth yields
        /// the object that was wrapped.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ReadOnlyStringCollection(ReadOnlyStringCollection readOnlyStringCollection)
        {
            if (readOnlyStringCollection != null)
                return readOnlyStringCollection._ReadOnlyStringCollection;
            return null;
        }

        public static implicit operator ReadOnlyStringCollection(ClrObject rObject)
        {
            // If UnwrapObject yields an object of another type, the cast throws
            // InvalidCastException. A null result passes the cast and produces a wrapper whose
            // field is null.
            if ((rObject != null))
                return new ReadOnlyStringCollection( (System.DirectoryServices.ActiveDirectory.ReadOnlyStringCollection) VallaRel.Common.ClrUtils.UnwrapObject(rObject) );
            return null;
        }

        public static implicit operator ClrObject(ReadOnlyStringCollection readOnlyStringCollection)
        {
            // Converts the inner collection, so the result refers to the framework object and not
            // to this wrapper.
            if (readOnlyStringCollection != null)
                return VallaRel.Common.ClrUtils.AsClrObject(readOnlyStringCollection._ReadOnlyStringCollection);
            return null; 
        }

//-   Public Property [System.DirectoryServices.ActiveDirectory.ReadOnlyStringCollection].Item                  ReadOnlyStringCollection.Item ( Integer )   As String                                                                                               
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public System.String this[System.Int32 index]
        {
            get
            {
                // DispId 0 marks this indexer as the default member for late-bound callers.
                // Strings come back unchanged from the framework collection, and an index below 0
                // or at least Count throws there.
                return _ReadOnlyStringCollection[index];
            }
        }

//-   Public Property [System.DirectoryServices.ActiveDirectory.ReadOnlyStringCollection].Count                 ReadOnlyStringCollection.Count As Integer                                                                                                            
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public System.Int32 Count
        {
            get
            {
                // Read from the framework collection on every call; nothing is stored in the
                // wrapper.
                return _ReadOnlyStringCollection.Count;
            }
        }

//-   Public Method   [System.DirectoryServices.ActiveDirectory.ReadOnlyStringCollection].Contains               ReadOnlyStringCollection.Contains(String)                                              As Boolean                            
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public System.Boolean Contains(System.String value)
        {
            // The string is passed as-is, with no conversion, so the comparison rules are those of
            // the framework collection.
            return _ReadOnlyStringCollection.Contains(value);
        }

//-   Public Method   [System.DirectoryServices.ActiveDirectory.ReadOnlyStringCollection].IndexOf                ReadOnlyStringCollection.IndexOf(String)                                               As Integer                            
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public System.Int32 IndexOf(System.String value)
        {
            // Gives -1 when the string is not present; otherwise it gives its zero-based position.
            return _ReadOnlyStringCollection.IndexOf(value);
        }

//-   Public Method   [System.DirectoryServices.ActiveDirectory.ReadOnlyStringCollection].CopyTo                ReadOnlyStringCollection.CopyTo(System.String[], Integer)                                                                            
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void CopyTo(StringArray values, System.Int32 index)
        {
            // The StringArray wrapper is cast to string[], and copying starts at position index in
            // that array. For example, Count 4 with index 1 needs length 5 or more, or the
            // framework call throws.
            _ReadOnlyStringCollection.CopyTo( (System.String[]) values, index);
        }

//-   Public Method   [System.DirectoryServices.ActiveDirectory.ReadOnlyStringCollection].GetEnumerator         ReadOnlyStringCollection.GetEnumerator()                                               As IEnumerator                        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The framework enumerator is handed to ClrUtils.Wrap, so callers receive the
            // program's IEnumerator type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>( _ReadOnlyStringCollection.GetEnumerator() );
        }

//-   Public Method   [System.Object].ToString                 Overrides Function ReadOnlyStringCollection.ToString()                                                 As String                             
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override System.String ToString()
        {
            // Delegates to the framework collection, so the text describes that object rather than
            // this wrapper.
            return _ReadOnlyStringCollection.ToString();
        }

//-   Public Method   [System.Object].Equals                   Overrides Function ReadOnlyStringCollection.Equals(Object)                                             As Boolean                            
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public override System.Boolean Equals(System.Object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject and is compared with the inner
            // collection. GetHashCode also uses the inner collection, so the two agree.
            return _ReadOnlyStringCollection.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
        }

//-   Public Method   [System.Object].Equals                                                                 ReadOnlyStringCollection.Equals(Object)                                                As Boolean                            
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public System.Boolean Equals(ClrObject obj)
        {
            // Overload selected at compile time for ClrObject arguments; otherwise it does the
            // same comparison as the override above.
            return _ReadOnlyStringCollection.Equals( VallaRel.Common.ClrUtils.UnwrapObject(obj) );
        }

//-   Public Method   [System.Object].GetHashCode              Overrides Function ReadOnlyStringCollection.GetHashCode()                                              As Integer                            
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override System.Int32 GetHashCode()
        {
            return _ReadOnlyStringCollection.GetHashCode();
        }

//      AsReadOnlyCollectionBase                                                                                                                                                                                 
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            // The three As methods below all give the same inner collection to ClrUtils.Wrap, only
            // changing the requested target type.
            return VallaRel.Common.ClrUtils.Wrap<ReadOnlyCollectionBase>(_ReadOnlyStringCollection);
        }

//      AsICollection                                                                                                                                                                                            
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(_ReadOnlyStringCollection);
        }

//      AsIEnumerable                                                                                                                                                                                            
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IEnumerable>(_ReadOnlyStringCollection);
        }

//      GetType                                                                                                                                                                                                  
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public new VallaRel.Type GetType()
        {
            // Declared with new to hide object.GetType; it reports the framework collection's
            // runtime type as a VallaRel.Type.
            return _ReadOnlyStringCollection.GetType();
        }

//      GetWrappedType                                                                                                                                                                                           
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.Type GetWrappedType()
        {
            // base.GetType reaches object.GetType on this wrapper, so the wrapper's own class is
            // returned, the reverse of GetType above.
            return base.GetType();
        }

//      Unwrap                                                                                                                                                                                                   
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public Object Unwrap()
        {
            // Hands out the stored field unchanged, which is null when the wrapper was created
            // around null.
            return _ReadOnlyStringCollection;
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public VallaRel.IntPtr AsPointer()
        {
            // Takes the pointer of the inner collection, not of the wrapper.
            return VallaRel.Common.ClrUtils.AsPointer( _ReadOnlyStringCollection );
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject( _ReadOnlyStringCollection );
        }
    }
}
