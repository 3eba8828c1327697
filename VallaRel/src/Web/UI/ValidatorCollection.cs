/*
 * Wraps a System.Web.UI.ValidatorCollection for the VallaRel interop layer, with each member
 * forwarding to the one framework collection in _ValidatorCollection. Validators are unwrapped
 * before they reach the framework and wrapped again when read back by index, so the framework
 * collection holds only its own validator objects. Implicit conversions link the wrapper, the raw
 * collection and ClrObject, and each turns null into null. The DispId attributes fix the
 * identifiers that late-bound callers use, and the collection can also be handed out again as
 * ICollection or IEnumerable wrappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VallaRel.Common;

namespace VallaRel.Web.UI
{
    public class ValidatorCollection : IClrObject
    {
        /// <summary>
        /// Every member shares this instance; only the constructors assign it.
        /// </summary>
        private System.Web.UI.ValidatorCollection _ValidatorCollection;

        public ValidatorCollection( System.Web.UI.ValidatorCollection validatorCollection )
        {
            _ValidatorCollection = validatorCollection;
        }
        public ValidatorCollection ()
        {
            _ValidatorCollection = new System.Web.UI.ValidatorCollection();
        }

        public static implicit operator ValidatorCollection( System.Web.UI.ValidatorCollection validatorCollection )
        {
            // Casting to object keeps the null check a reference comparison, so null in gives null
            // out rather than a wrapper around null.
            return ( ( ValidatorCollection )( ( object )validatorCollection != null ? new ValidatorCollection( validatorCollection ) : null ) );
        }
        public static implicit operator System.Web.UI.ValidatorCollection( ValidatorCollection validatorCollection )
        {
            return ( ( ValidatorCollection )validatorCollection != null ? validatorCollection._ValidatorCollection : null );
        }

        public static implicit operator ValidatorCollection( ClrObject rObject )
        {
            // The unwrapped object is cast directly, so anything other than a framework
            // ValidatorCollection throws InvalidCastException here.
            return ( rObject != null ? new ValidatorCollection( ( System.Web.UI.ValidatorCollection )ClrUtils.UnwrapObject( rObject ) ) : null );
        }
        public static implicit operator ClrObject( ValidatorCollection validatorCollection )
        {
            return ((ValidatorCollection)validatorCollection != null ? ((ValidatorCollection)validatorCollection)._ValidatorCollection.AsClrObject() : null);
        }

        [System.Runtime.InteropServices.DispId( 0 )]
        public int Count
        {
            get
            {
                return this._ValidatorCollection.Count;
            }
        }

        [System.Runtime.InteropServices.DispId( 1 )]
        public IValidator this[ int index ]
        {
            get
            {
                // Valid indexes run from 0 to Count - 1, and an out-of-range index raises the
                // framework's own exception. The framework validator in that slot is wrapped on
                // every read.
                return ( ( IValidator )this._ValidatorCollection[ index ].Wrap<IValidator>() );
            }
        }

        [System.Runtime.InteropServices.DispId( 2 )]
        public object SyncRoot
        {
            get
            {
                return this._ValidatorCollection.SyncRoot;
            }
        }
        /// <summary>
        /// Returns the same lock object as SyncRoot, but as a ClrObject for callers that need that
        /// form. The trailing underscore keeps the two property names apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 3 )]
        public ClrObject SyncRoot_
        {
            get
            {
                return this._ValidatorCollection.SyncRoot.AsClrObject();
            }
        }

        [System.Runtime.InteropServices.DispId( 4 )]
        public bool IsReadOnly
        {
            get
            {
                return this._ValidatorCollection.IsReadOnly;
            }
        }

        [System.Runtime.InteropServices.DispId( 5 )]
        public bool IsSynchronized
        {
            get
            {
                return this._ValidatorCollection.IsSynchronized;
            }
        }

        [System.Runtime.InteropServices.DispId( 6 )]
        public void Add( IValidator validator )
        {
            // Unwrapping means the framework stores the validator itself and not this layer's
            // wrapper. Contains and Remove unwrap their arguments the same way so they can find
            // it.
            this._ValidatorCollection.Add( validator.UnWrap<System.Web.UI.IValidator>() );
        }
        [System.Runtime.InteropServices.DispId( 7 )]
        public bool Contains( IValidator validator )
        {
            return this._ValidatorCollection.Contains( validator.UnWrap<System.Web.UI.IValidator>() );
        }
        [System.Runtime.InteropServices.DispId( 8 )]
        public void Remove( IValidator validator )
        {
            this._ValidatorCollection.Remove( validator.UnWrap<System.Web.UI.IValidator>() );
        }

        [System.Runtime.InteropServices.DispId( 9 )]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator comes from the framework collection and is wrapped as a whole rather
            // than item by item here.
            return this._ValidatorCollection.GetEnumerator().Wrap< VallaRel.Collections.IEnumerator >();
        }
        [System.Runtime.InteropServices.DispId( 10 )]
        public void CopyTo( Array array , int index )
        {
            // Copies straight from the framework collection, so the array receives the unwrapped
            // framework validators and not IValidator wrappers. The framework checks the array
            // type, the bounds and the starting index.
            this._ValidatorCollection.CopyTo( array , index );
        }

        [System.Runtime.InteropServices.DispId( 11 )]
        public override string ToString()
        {
            return ( ( object )this._ValidatorCollection ).ToString();
        }
        [System.Runtime.InteropServices.DispId( 12 )]
        public override bool Equals( object obj )
        {
            // The argument is unwrapped first, so two wrappers built around one framework
            // collection compare equal. GetHashCode hashes the same underlying object to match.
            return ( ( object )this._ValidatorCollection ).Equals( obj.UnwrapObject() );
        }
        [System.Runtime.InteropServices.DispId( 13 )]
        public bool Equals( ClrObject obj )
        {
            return ( ( object )this._ValidatorCollection ).Equals( obj.UnwrapObject() );
        }
        [System.Runtime.InteropServices.DispId( 14 )]
        public override int GetHashCode()
        {
            return this._ValidatorCollection.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId( 15 )]
        public VallaRel.Collections.ICollection AsICollection()
        {
            // Wraps the framework collection itself, not this wrapper, under the collection
            // interface; AsIEnumerable does the same for the enumerable interface.
            return this._ValidatorCollection.Wrap< VallaRel.Collections.ICollection >();
        }
        [System.Runtime.InteropServices.DispId( 16 )]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return this._ValidatorCollection.Wrap<VallaRel.Collections.IEnumerable>();
        }

        [System.Runtime.InteropServices.DispId( 17 )]
        public Type GetType()
        {
            // Reports the framework collection's type, while GetWrappedType returns this wrapper's
            // own type.
            return ( Type )( ( object )this._ValidatorCollection ).GetType();
        }
        [System.Runtime.InteropServices.DispId( 18 )]
        public Type GetWrappedType()
        {
            return ( Type )( ( object )this ).GetType();
        }
        [System.Runtime.InteropServices.DispId( 19 )]
        public object Unwrap()
        {
            return (object)_ValidatorCollection;
        }
        [System.Runtime.InteropServices.DispId( 20 )]
        public IntPtr AsPointer()
        {
            return this._ValidatorCollection.AsPointer();
        }
        [System.Runtime.InteropServices.DispId( 21 )]
        public ClrObject AsClrObject()
        {
            return this._ValidatorCollection.AsClrObject();
        }

    }
}
