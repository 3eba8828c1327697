/*
 * Wraps a ReadOnlyMetadataCollection<T> of any element type without knowing T at compile time.
 * Construction checks that the object is such a generic, keeps it as a ClrObject handle and
 * records T. Every property and method then reaches the collection by name through the handle's
 * GetPropertyValue and InvokeMethod, with ClrUtils.CreateTypeArray naming the parameter types so
 * that the right overload is picked. Where the collection's own signatures use T, the recorded
 * type supplies those parameter types. Conversions to the other collection wrappers go through
 * Unwrap or through the handle itself.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace VallaRel.Data.Metadata.Edm
{
    public class GenericReadOnlyMetadataCollection : IClrObject
    {
		/// <summary>
		/// Reflection handle to the wrapped collection; the constructor sets it, and every member
		/// that reads or calls into the collection uses it.
		/// </summary>
		private ClrObject _instance { get; set; } = null;
		/// <summary>
		/// Element type of the collection, taken from its first generic argument; it builds the
		/// value, by-ref and array parameter types used to select overloads below.
		/// </summary>
		private Type _t {  get; set; } = null;
		#region Constructors, Destructors, Initialization, Conversion, Cloning

		/// <summary>
		/// Does the checks for all public constructors, in this order: null gives
		/// ArgumentNullException, and a runtime type that is not generic or that
		/// ClrUtils.ValidateGenericType rejects against ReadOnlyMetadataCollection&lt;&gt; gives
		/// ApplicationException. Only after these pass are the handle and T stored.
		/// </summary>
		internal GenericReadOnlyMetadataCollection( object genericObject, string paramName )
        {
			if (genericObject == null)
				throw new ArgumentNullException( paramName );
			var gType = genericObject.GetType();
			if ( !gType.IsGenericType )
				throw new ApplicationException( paramName + " is not a generic type" );
			if ( !ClrUtils.ValidateGenericType( gType, typeof( System.Data.Metadata.Edm.ReadOnlyMetadataCollection<> ) ) )
				throw new ApplicationException( paramName + " object is not of generic type 'System.Data.Metadata.Edm.ReadOnlyMetadataCollection<>'" );
			_instance = ClrUtils.AsClrObject( genericObject );
			// For example, for a ReadOnlyMetadataCollection<EdmMember>, GetGenericArguments
			// returns [EdmMember], so T becomes EdmMember.
			_t = gType.GetGenericArguments()[ 0 ];
        }

        /// <summary>
        /// Each public constructor unwraps its argument and passes nameof its own parameter, so a
        /// failed check names the argument the caller supplied, such as "list" or "enumerable".
        /// </summary>
        public GenericReadOnlyMetadataCollection( object genericObject ) :
            this( ClrUtils.UnwrapObject( genericObject ),  nameof( genericObject ) )
        {
            
        }
        public GenericReadOnlyMetadataCollection( GenericIList list ) :
            this( ClrUtils.UnwrapObject( list ),  nameof( list ) )
        {
            
        }
        public GenericReadOnlyMetadataCollection( GenericICollection collection ) :
            this( ClrUtils.UnwrapObject( collection ),  nameof( collection ) )
        {
            
        }
        public GenericReadOnlyMetadataCollection( GenericIEnumerable enumerable ) :
            this( ClrUtils.UnwrapObject( enumerable ),  nameof( enumerable ) )
        {
            
        }
        public GenericReadOnlyMetadataCollection( GenericIReadOnlyList readonlylist ) :
            this( ClrUtils.UnwrapObject( readonlylist ),  nameof( readonlylist ) )
        {
            
        }
        public GenericReadOnlyMetadataCollection( GenericIReadOnlyCollection readonlycollection ) :
            this( ClrUtils.UnwrapObject( readonlycollection ),  nameof( readonlycollection ) )
        {
            
        }
        public GenericReadOnlyMetadataCollection( GenericReadOnlyCollection readonlycollection ) :
            this( ClrUtils.UnwrapObject( readonlycollection ),  nameof( readonlycollection ) )
        {
            
        }
        /// <summary>
        /// Accepts any ClrObject handle, so the internal constructor's type checks run here and
        /// throw for a handle that is not a ReadOnlyMetadataCollection&lt;&gt;; the name
        /// "CorObject" appears in those messages. A null handle gives null.
        /// </summary>
        public static implicit operator global::VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection(global::VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new global::VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection(global::VallaRel.Common.ClrUtils.UnwrapObject(rObject), "CorObject");
            return null;
        }
        /// <summary>
        /// Returns the stored handle itself rather than building a new one; a null wrapper gives
        /// null.
        /// </summary>
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection genericObj )
        {
            if (genericObj != null)
                return genericObj._instance;
            return null;
        }
        #endregion //Constructors, Destructors, Initialization, Conversion, Cloning

        #region Properties
        [global::System.Runtime.InteropServices.DispId(0)]
        public global::System.Type T
		{
			get { return ( _t ); }
		}
        [global::System.Runtime.InteropServices.DispId(1)]
        public global::System.Boolean IsReadOnly
        {
            get { return ( _instance.GetPropertyValue<global::System.Boolean>( "IsReadOnly" ) ); }
        }
        /// <summary>
        /// Reads the collection's "Item" property by looking up the indexer whose parameter is
        /// String; the Int32 indexer below uses the same property name and differs only in the
        /// parameter type passed to the lookup.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        public global::System.Object this[ global::System.String identity  ]
        {
            get { return (_instance.GetPropertyValue<global::System.Object>( "Item", ClrUtils.CreateTypeArray( typeof( global::System.String ) ), (global::System.Object)new object[] { identity } ) ); }
        }
        [global::System.Runtime.InteropServices.DispId(3)]
        public global::System.Int32 Count
        {
            get { return ( _instance.GetPropertyValue<global::System.Int32>( "Count" ) ); }
        }
        [global::System.Runtime.InteropServices.DispId(4)]
        public global::System.Object this[ global::System.Int32 index  ]
        {
            get { return ( _instance.GetPropertyValue<global::System.Object>( "Item", ClrUtils.CreateTypeArray( typeof( global::System.Int32 ) ), (global::System.Object)new object[] { index } ) ); }
        }
        #endregion //Properties

        #region Methods
        /// <summary>
        /// Calls GetValue(String, Boolean) by name; GetValue_ makes the same call and only asks
        /// InvokeMethod for a ClrObject result instead of an Object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public global::System.Object GetValue( global::System.String identity, global::System.Boolean ignoreCase )
        {
            return _instance.InvokeMethod<global::System.Object>( "GetValue", ClrUtils.CreateTypeArray( typeof(global::System.String), typeof(global::System.Boolean) ), identity, ignoreCase  );
        }
        [global::System.Runtime.InteropServices.DispId(6)]
        public global::VallaRel.ClrObject GetValue_( global::System.String identity, global::System.Boolean ignoreCase )
        {
            return _instance.InvokeMethod<global::VallaRel.ClrObject>( "GetValue", ClrUtils.CreateTypeArray( typeof(global::System.String), typeof(global::System.Boolean) ), identity, ignoreCase  );
        }
        [global::System.Runtime.InteropServices.DispId(7)]
        public global::System.Boolean Contains( global::System.String identity )
        {
            return _instance.InvokeMethod<global::System.Boolean>( "Contains", ClrUtils.CreateTypeArray( typeof(global::System.String) ), identity  );
        }
        /// <summary>
        /// The arguments are kept in a local array because the out value is read back from its
        /// third slot after the call. T's by-ref type selects the TryGetValue(String, Boolean, out
        /// T) overload; for EdmMember elements that parameter type is EdmMember&amp;. The default
        /// placed in slot 2 beforehand only fills the by-ref position.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        public global::System.Boolean TryGetValue( global::System.String identity, global::System.Boolean ignoreCase, out global::System.Object item )
        {
            item = ClrUtils.GetDefault< global::System.Object>();
			object[] finalParameters = { identity, ignoreCase, item };
			var retval = _instance.InvokeMethod<global::System.Boolean>( "TryGetValue", ClrUtils.CreateTypeArray( typeof(global::System.String), typeof(global::System.Boolean), _t.MakeByRefType() ), finalParameters );
			item = (global::System.Object)finalParameters[ 2 ];
			return retval;
        }
        [global::System.Runtime.InteropServices.DispId(9)]
        public global::System.Boolean TryGetValue( global::System.String identity, global::System.Boolean ignoreCase, out global::VallaRel.ClrObject item )
        {
            item = ClrUtils.GetDefault< global::VallaRel.ClrObject>();
			object[] finalParameters = { identity, ignoreCase, item };
			var retval = _instance.InvokeMethod<global::System.Boolean>( "TryGetValue", ClrUtils.CreateTypeArray( typeof(global::System.String), typeof(global::System.Boolean), _t.MakeByRefType() ), finalParameters );
			// Same call as the Object overload, except that whatever comes back in the third slot
			// is returned as a ClrObject handle.
			item = ClrUtils.AsClrObject( finalParameters[ 2 ] );
			return retval;
        }
        /// <summary>
        /// Calls the parameterless GetEnumerator by name and asks InvokeMethod for the enumerator
        /// wrapper type as the result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(10)]
        public global::VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection_Enumerator GetEnumerator()
        {
            return ( _instance.InvokeMethod<global::VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection_Enumerator>( "GetEnumerator" ) );
        }
        /// <summary>
        /// Looks up IndexOf(T) using the recorded element type and passes the value as its
        /// argument; the ClrObject overload below makes the same lookup.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        public global::System.Int32 IndexOf( global::System.Object value )
        {
            return _instance.InvokeMethod<global::System.Int32>( "IndexOf", ClrUtils.CreateTypeArray( _t ), value  );
        }
        [global::System.Runtime.InteropServices.DispId(12)]
        public global::System.Int32 IndexOf( global::VallaRel.ClrObject value )
        {
            return _instance.InvokeMethod<global::System.Int32>( "IndexOf", ClrUtils.CreateTypeArray( _t ), value  );
        }
        [global::System.Runtime.InteropServices.DispId(13)]
        public global::System.Boolean Contains( global::System.Object value )
        {
            return _instance.InvokeMethod<global::System.Boolean>( "Contains", ClrUtils.CreateTypeArray( _t ), value  );
        }
        [global::System.Runtime.InteropServices.DispId(14)]
        public global::System.Boolean Contains( global::VallaRel.ClrObject value )
        {
            return _instance.InvokeMethod<global::System.Boolean>( "Contains", ClrUtils.CreateTypeArray( _t ), value  );
        }
        /// <summary>
        /// Chooses CopyTo(T[], Int32) through _t.MakeArrayType; for EdmMember elements that is
        /// CopyTo(EdmMember[], Int32), where index is the start position in the target array.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        public void CopyTo( global::VallaRel.GenericArray array, global::System.Int32 index )
        {
            _instance.InvokeMethod( "CopyTo", ClrUtils.CreateTypeArray( _t.MakeArrayType(), typeof(global::System.Int32) ), array, index  );
        }
        [global::System.Runtime.InteropServices.DispId(16)]
        public override global::System.String ToString()
        {
            return _instance.InvokeMethod<global::System.String>( "ToString" );
        }
        /// <summary>
        /// Passes obj to the collection's Equals(Object) through the handle, exactly as given.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        public override global::System.Boolean Equals(global::System.Object obj)
        {
            return _instance.InvokeMethod<global::System.Boolean>( "Equals", ClrUtils.CreateTypeArray( typeof(global::System.Object) ), obj  );
        }
        [global::System.Runtime.InteropServices.DispId(18)]
        public global::System.Boolean Equals( global::VallaRel.ClrObject obj )
        {
            return _instance.InvokeMethod<global::System.Boolean>( "Equals", ClrUtils.CreateTypeArray( typeof(global::System.Object) ), obj  );
        }
        [global::System.Runtime.InteropServices.DispId(19)]
        public override global::System.Int32 GetHashCode()
        {
            return _instance.InvokeMethod<global::System.Int32>( "GetHashCode" );
        }
        /// <summary>
        /// Hides object.GetType and returns what the handle's GetType gives; GetWrappedType below
        /// gives this wrapper's own type through base.GetType.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(20)]
        public new VallaRel.Type GetType()
        {
            return ( _instance.GetType() );
        }
        /// <summary>
        /// Wraps the handle directly, while the other As... conversions below wrap the raw
        /// collection returned by Unwrap.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(21)]
        public global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsGenericReadOnlyCollection()
        {
            return ( ClrUtils.Wrap<global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>( _instance ) );
        }
        [global::System.Runtime.InteropServices.DispId(22)]
        public global::VallaRel.Collections.Generic.GenericIList AsGenericIList()
        {
            return ( ClrUtils.Wrap<global::VallaRel.Collections.Generic.GenericIList>( Unwrap() ) );
        }
        [global::System.Runtime.InteropServices.DispId(23)]
        public global::VallaRel.Collections.Generic.GenericICollection AsGenericICollection()
        {
            return ( ClrUtils.Wrap<global::VallaRel.Collections.Generic.GenericICollection>( Unwrap() ) );
        }
        [global::System.Runtime.InteropServices.DispId(24)]
        public global::VallaRel.Collections.Generic.GenericIEnumerable AsGenericIEnumerable()
        {
            return ( ClrUtils.Wrap<global::VallaRel.Collections.Generic.GenericIEnumerable>( Unwrap() ) );
        }
        [global::System.Runtime.InteropServices.DispId(25)]
        public global::VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return ( ClrUtils.Wrap<global::VallaRel.Collections.IEnumerable>( Unwrap() ) );
        }
        [global::System.Runtime.InteropServices.DispId(26)]
        public global::VallaRel.Collections.IList AsIList()
        {
            return ( ClrUtils.Wrap<global::VallaRel.Collections.IList>( Unwrap() ) );
        }
        [global::System.Runtime.InteropServices.DispId(27)]
        public global::VallaRel.Collections.ICollection AsICollection()
        {
            return ( ClrUtils.Wrap<global::VallaRel.Collections.ICollection>( Unwrap() ) );
        }
        [global::System.Runtime.InteropServices.DispId(28)]
        public global::VallaRel.Collections.Generic.GenericIReadOnlyList AsGenericIReadOnlyList()
        {
            return ( ClrUtils.Wrap<global::VallaRel.Collections.Generic.GenericIReadOnlyList>( Unwrap() ) );
        }
        [global::System.Runtime.InteropServices.DispId(29)]
        public global::VallaRel.Collections.Generic.GenericIReadOnlyCollection AsGenericIReadOnlyCollection()
        {
            return ( ClrUtils.Wrap<global::VallaRel.Collections.Generic.GenericIReadOnlyCollection>( Unwrap() ) );
        }
        [global::System.Runtime.InteropServices.DispId(30)]
        public global::System.Type GetWrappedType()
        {
            return (((global::System.Type)base.GetType()));
        }
        /// <summary>
        /// Returns the raw collection held by the handle; the As... conversions above pass this
        /// object to ClrUtils.Wrap.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(31)]
        public global::System.Object Unwrap()
        {
            return _instance.Unwrap();
        }

		[global::System.Runtime.InteropServices.DispId(32)]
		public VallaRel.IntPtr AsPointer()
		{
			return _instance.AsPointer();
		}

		[global::System.Runtime.InteropServices.DispId(33)]
		public global::VallaRel.ClrObject AsClrObject()
        {
			return _instance.AsClrObject();
		}
		#endregion //Methods
    }
}
