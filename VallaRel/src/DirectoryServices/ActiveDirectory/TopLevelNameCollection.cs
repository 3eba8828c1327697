/*
 * Wraps a framework TopLevelNameCollection as a read-only, index-addressable collection whose
 * members forward to one inner reference and convert each item to the namespace's TopLevelName on
 * the way out. The implicit conversions move between the wrapper, the inner collection and
 * ClrObject. Converting to ClrObject wraps the inner collection rather than the wrapper, so
 * converting back builds a fresh wrapper around the same inner instance.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using System.Collections;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class TopLevelNameCollection : IClrObject
    {
        #region "Fields" 

        /// <summary>
        /// Set only in the constructor and never replaced, so the wrapper reflects the inner
        /// collection's contents for its whole life.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.TopLevelNameCollection _TopLevelNameCollection; 

        #endregion 

        #region "Constructors" 

        public TopLevelNameCollection(
            System.DirectoryServices.ActiveDirectory.TopLevelNameCollection topLevelNameCollection)
        {
            _TopLevelNameCollection = topLevelNameCollection;
        }

        /// <summary>
        /// Unwraps the base-class wrapper to the framework TopLevelNameCollection through
        /// ClrUtils.UnWrap and then uses the main constructor.
        /// </summary>
        public TopLevelNameCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.DirectoryServices.ActiveDirectory.TopLevelNameCollection>(readonlycollectionbase)) 
        { } 
    
        #endregion 

        #region "Custom Operators" 

        public static implicit operator TopLevelNameCollection( System.DirectoryServices.ActiveDirectory.TopLevelNameCollection
            topLevelNameCollection)
        {
            if (topLevelNameCollection != null)
            {
                return new TopLevelNameCollection(topLevelNameCollection);
            }
 
            return null; 
        } 

        public static implicit operator System.DirectoryServices.ActiveDirectory.TopLevelNameCollection (TopLevelNameCollection topLevelNameCollection) 
        {
            if (topLevelNameCollection != null)
            {
                return topLevelNameCollection._TopLevelNameCollection;
            }
 
            return null; 
        } 


        /// <summary>
        /// The unwrapped object is cast to the framework TopLevelNameCollection, so a ClrObject
        /// holding any other type throws InvalidCastException.
        /// </summary>
        public static implicit operator TopLevelNameCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new TopLevelNameCollection((System.DirectoryServices.ActiveDirectory.TopLevelNameCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// Wraps the inner collection, not this wrapper, so the result is the same kind of value
        /// that AsClrObject gives.
        /// </summary>
        public static implicit operator ClrObject(TopLevelNameCollection topLevelNameCollection)
        {
            if (topLevelNameCollection != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(topLevelNameCollection._TopLevelNameCollection);
            }

            return null;
        } 

        #endregion 

        #region "Properties" 

        /// <summary>
        /// The framework item is cast to the namespace's TopLevelName; an index outside 0 to Count
        /// - 1 throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(0)]
        public TopLevelName this[int index]
        {
            get
            {
                return (TopLevelName)_TopLevelNameCollection[index];
            }
        }

        [DispId(1)]
        public int Count
        {
            get
            {
                return _TopLevelNameCollection.Count;
            }
        }
    
        #endregion 

        #region "Methods"


        /// <summary>
        /// The name is cast to the framework TopLevelName before the lookup, so the inner
        /// collection does the matching on framework objects.
        /// </summary>
        [DispId(2)]
        public bool Contains(TopLevelName name)
        {
            return _TopLevelNameCollection.Contains((System.DirectoryServices.ActiveDirectory.TopLevelName)name);
        }


        [DispId(3)]
        public int IndexOf(TopLevelName name)
        {
            return _TopLevelNameCollection.IndexOf((System.DirectoryServices.ActiveDirectory.TopLevelName)name);
        }


        /// <summary>
        /// Copies every item into names starting at index; names must have room for Count items
        /// from there, or the framework throws ArgumentException.
        /// </summary>
        [DispId(4)]
        public void CopyTo(TopLevelNameArray names, int index)
        {
            _TopLevelNameCollection.CopyTo((System.DirectoryServices.ActiveDirectory.TopLevelName[])names, index);
        }


        [DispId(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_TopLevelNameCollection.GetEnumerator());
        }

            
        [DispId(6)]
        public override string ToString()
        {
            return _TopLevelNameCollection.ToString();
        }
            
        /// <summary>
        /// Both Equals overloads pass the argument through ClrUtils.UnwrapObject first, so the
        /// inner collection's Equals sees the unwrapped object rather than a wrapper.
        /// </summary>
        [DispId(7)]
        public override bool Equals(object obj)
        {
            return _TopLevelNameCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }


        [DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return _TopLevelNameCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
            
        /// <summary>
        /// Delegates to the inner collection so that the hash agrees with the Equals overloads
        /// above.
        /// </summary>
        [DispId(9)]
        public override int GetHashCode()
        {
            return _TopLevelNameCollection.GetHashCode();
        }


        [DispId(10)]
        public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ReadOnlyCollectionBase>(_TopLevelNameCollection);
        }

            
        [DispId(11)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_TopLevelNameCollection);
        }

            
        [DispId(12)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_TopLevelNameCollection);
        }

            
        /// <summary>
        /// Hides object.GetType to report the inner collection's type, while GetWrappedType reports
        /// this wrapper's own type.
        /// </summary>
        [DispId(13)]
        public new Type GetType()
        {
            return (Type)_TopLevelNameCollection.GetType();
        }
            
        [DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
           
        [DispId(15)]
        public new object Unwrap()
        {
            return _TopLevelNameCollection;
        }


        [DispId(16)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_TopLevelNameCollection);
        }
            
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_TopLevelNameCollection);
        }


        #endregion 
    }
}
