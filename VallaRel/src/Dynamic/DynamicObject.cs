/*
 * Wraps System.Dynamic's DynamicObject, IDynamicMetaObjectProvider, ExpandoObject and
 * IInvokeOnGetBinder behind the IClrObject shape used across the program. Each wrapper keeps one
 * framework object in a private field and forwards calls to it, casting program-side binder, array
 * and expression arguments to their framework types on the way in. Most DynamicObject operations
 * come as a pair of overloads: one returns the framework's raw out object, the other passes that
 * result through ClrUtils.AsClrObject. Incoming values go through ClrUtils.UnwrapObject first, and
 * the methods that expose an interface view hand the same object to ClrUtils.Wrap.
 */
using System;
using System.Dynamic;
using System.Runtime.InteropServices;
using Array = System.Array;
using Char = System.Char;
using Double = System.Double;
using Enum = System.Enum;
using Exception = System.Exception;
using NotImplementedException = System.NotImplementedException;
using Single = System.Single;
using String = System.String;
using Delegate = System.Delegate;

namespace VallaRel.Dynamic {

	public class DynamicObject : IClrObject {
		/// <summary>
		/// Every Try method dispatches to whatever overrides the runtime class of this object
		/// provides; the field is set only by the constructor and used without null checks.
		/// </summary>
		private System.Dynamic.DynamicObject _DynamicObject;


		public DynamicObject( System.Dynamic.DynamicObject dynamicObject ) {
			_DynamicObject = dynamicObject;
		}

		/// <summary>
		/// Null converts to null; a non-null object always gets a fresh wrapper, so two conversions
		/// of one object give two distinct wrapper references.
		/// </summary>
		public static implicit operator DynamicObject( System.Dynamic.DynamicObject dynamicObject ) {
			if( dynamicObject != null ) {
				return new DynamicObject( dynamicObject );
			}
			return null;
		}
		public static implicit operator System.Dynamic.DynamicObject( DynamicObject dynamicObject ) {
			if( dynamicObject != null ) {
				return dynamicObject._DynamicObject;
			}
			return null;
		}
		public static implicit operator DynamicObject( ClrObject rObject ) {
			if( rObject != null ) {
				// The unwrapped value is cast directly: anything that is not a
				// System.Dynamic.DynamicObject throws InvalidCastException, and a null value
				// yields a wrapper around null.
				return new DynamicObject( ( (System.Dynamic.DynamicObject)( VallaRel.Common.ClrUtils.UnwrapObject( rObject ) ) ) );
			}
			return null;
		}
		public static implicit operator ClrObject( DynamicObject dynamicObject ) {
			if( dynamicObject != null ) {
				return VallaRel.Common.ClrUtils.AsClrObject( dynamicObject._DynamicObject );
			}
			return null;
		}


		/// <summary>
		/// DispId numbers give late-bound COM callers a fixed number per member, counted from 0
		/// within each class; a new member needs an unused number, since reusing one would redirect
		/// existing callers.
		/// </summary>
		[DispId( 0 )]
		public bool TryGetMember( GetMemberBinder binder, out object result ) {
			// The binder is cast to its System.Dynamic type and the framework's result is handed
			// out as is, with no conversion.
			return _DynamicObject.TryGetMember( ( (System.Dynamic.GetMemberBinder)( binder ) ), out result );
		}
		[DispId( 1 )]
		public bool TryGetMember( GetMemberBinder binder, out ClrObject result ) {
			// A local object is needed because an out argument must match the parameter type
			// exactly, so the ClrObject out parameter cannot be passed straight through.
			object _result;

			bool retVal = _DynamicObject.TryGetMember( ( (System.Dynamic.GetMemberBinder)( binder ) ), out _result );

			// The result is converted even when the call returns false, so callers must check the
			// return value; the base DynamicObject implementation leaves the result null in that
			// case.
			result = VallaRel.Common.ClrUtils.AsClrObject( _result );

			return retVal;
		}

		[DispId( 2 )]
		public bool TrySetMember( SetMemberBinder binder, object value ) {
			// The value goes through ClrUtils.UnwrapObject, so the framework object receives what
			// that call returns rather than the value as passed.
			return _DynamicObject.TrySetMember( ( (System.Dynamic.SetMemberBinder)( binder ) ), VallaRel.Common.ClrUtils.UnwrapObject( value ) );
		}
		[DispId( 3 )]
		public bool TrySetMember( SetMemberBinder binder, ClrObject value ) {
			return _DynamicObject.TrySetMember( ( (System.Dynamic.SetMemberBinder)( binder ) ), VallaRel.Common.ClrUtils.UnwrapObject( value ) );
		}

		[DispId( 4 )]
		public bool TryDeleteMember( DeleteMemberBinder binder ) {
			return _DynamicObject.TryDeleteMember( ( (System.Dynamic.DeleteMemberBinder)( binder ) ) );
		}

		[DispId( 5 )]
		public bool TryInvokeMember( InvokeMemberBinder binder, ObjectArray args, out object result ) {
			// The argument list reaches the framework as object[] through the cast ObjectArray
			// defines; binder and result handling match TryGetMember.
			return _DynamicObject.TryInvokeMember( ( (System.Dynamic.InvokeMemberBinder)( binder ) ), ( (object[])( args ) ), out result );
		}
		[DispId( 6 )]
		public bool TryInvokeMember( InvokeMemberBinder binder, ObjectArray args, out ClrObject result ) {
			object _result;

			bool retVal = _DynamicObject.TryInvokeMember( ( (System.Dynamic.InvokeMemberBinder)( binder ) ), ( (object[])( args ) ), out _result );

			result = VallaRel.Common.ClrUtils.AsClrObject( _result );

			return retVal;
		}

		[DispId( 7 )]
		public bool TryConvert( ConvertBinder binder, out object result ) {
			return _DynamicObject.TryConvert( ( (System.Dynamic.ConvertBinder)( binder ) ), out result );
		}
		[DispId( 8 )]
		public bool TryConvert( ConvertBinder binder, out ClrObject result ) {
			object _result;

			bool retVal = _DynamicObject.TryConvert( ( (System.Dynamic.ConvertBinder)( binder ) ), out _result );

			result = VallaRel.Common.ClrUtils.AsClrObject( _result );

			return retVal;
		}

		[DispId( 9 )]
		public bool TryCreateInstance( CreateInstanceBinder binder, ObjectArray args, out object result ) {
			return _DynamicObject.TryCreateInstance( ( (System.Dynamic.CreateInstanceBinder)( binder ) ), ( (object[])( args ) ), out result );
		}
		[DispId( 10 )]
		public bool TryCreateInstance( CreateInstanceBinder binder, ObjectArray args, out ClrObject result ) {
			object _result;

			bool retVal = _DynamicObject.TryCreateInstance( ( (System.Dynamic.CreateInstanceBinder)( binder ) ), ( (object[])( args ) ), out _result );

			result = VallaRel.Common.ClrUtils.AsClrObject( _result );

			return retVal;
		}

		[DispId( 11 )]
		public bool TryInvoke( InvokeBinder binder, ObjectArray args, out object result ) {
			return _DynamicObject.TryInvoke( ( (System.Dynamic.InvokeBinder)( binder ) ), ( (object[])( args ) ), out result );
		}
		[DispId( 12 )]
		public bool TryInvoke( InvokeBinder binder, ObjectArray args, out ClrObject result ) {
			object _result;

			bool retVal = _DynamicObject.TryInvoke( ( (System.Dynamic.InvokeBinder)( binder ) ), ( (object[])( args ) ), out _result );

			result = VallaRel.Common.ClrUtils.AsClrObject( _result );

			return retVal;
		}

		[DispId( 13 )]
		public bool TryBinaryOperation( BinaryOperationBinder binder, object arg, out object result ) {
			// Only arg is unwrapped. Unlike the Get, Invoke, Convert, CreateInstance and Unary
			// pairs, which differ only in the out type, this pair also switches the argument type
			// to ClrObject.
			return _DynamicObject.TryBinaryOperation( ( (System.Dynamic.BinaryOperationBinder)( binder ) ), VallaRel.Common.ClrUtils.UnwrapObject( arg ), out result );
		}
		[DispId( 14 )]
		public bool TryBinaryOperation( BinaryOperationBinder binder, ClrObject arg, out ClrObject result ) {
			object _result;

			bool retVal = _DynamicObject.TryBinaryOperation( ( (System.Dynamic.BinaryOperationBinder)( binder ) ), VallaRel.Common.ClrUtils.UnwrapObject( arg ), out _result );

			result = VallaRel.Common.ClrUtils.AsClrObject( _result );

			return retVal;
		}

		[DispId( 15 )]
		public bool TryUnaryOperation( UnaryOperationBinder binder, out object result ) {
			return _DynamicObject.TryUnaryOperation( ( (System.Dynamic.UnaryOperationBinder)( binder ) ), out result );
		}
		[DispId( 16 )]
		public bool TryUnaryOperation( UnaryOperationBinder binder, out ClrObject result ) {
			object _result;

			bool retVal = _DynamicObject.TryUnaryOperation( ( (System.Dynamic.UnaryOperationBinder)( binder ) ), out _result );

			result = VallaRel.Common.ClrUtils.AsClrObject( _result );

			return retVal;
		}

		[DispId( 17 )]
		public bool TryGetIndex( GetIndexBinder binder, ObjectArray indexes, out object result ) {
			return _DynamicObject.TryGetIndex( ( (System.Dynamic.GetIndexBinder)( binder ) ), ( (object[])( indexes ) ), out result );
		}
		[DispId( 18 )]
		public bool TryGetIndex( GetIndexBinder binder, ObjectArray indexes, out ClrObject result ) {
			object _result;

			bool retVal = _DynamicObject.TryGetIndex( ( (System.Dynamic.GetIndexBinder)( binder ) ), ( (object[])( indexes ) ), out _result );

			result = VallaRel.Common.ClrUtils.AsClrObject( _result );

			return retVal;
		}

		[DispId( 19 )]
		public bool TrySetIndex( SetIndexBinder binder, ObjectArray indexes, object value ) {
			// Indexes are cast to object[] and only the assigned value is unwrapped.
			return _DynamicObject.TrySetIndex( ( (System.Dynamic.SetIndexBinder)( binder ) ), ( (object[])( indexes ) ), VallaRel.Common.ClrUtils.UnwrapObject( value ) );
		}
		[DispId( 20 )]
		public bool TrySetIndex( SetIndexBinder binder, ObjectArray indexes, ClrObject value ) {
			return _DynamicObject.TrySetIndex( ( (System.Dynamic.SetIndexBinder)( binder ) ), ( (object[])( indexes ) ), VallaRel.Common.ClrUtils.UnwrapObject( value ) );
		}

		[DispId( 21 )]
		public bool TryDeleteIndex( DeleteIndexBinder binder, ObjectArray indexes ) {
			return _DynamicObject.TryDeleteIndex( ( (System.Dynamic.DeleteIndexBinder)( binder ) ), ( (object[])( indexes ) ) );
		}

		[DispId( 22 )]
		public VallaRel.Collections.Generic.GenericIEnumerable GetDynamicMemberNames() {
			// The name sequence comes from the wrapped object's override and is handed to
			// ClrUtils.Wrap without copying; the base DynamicObject implementation returns an
			// empty sequence.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>( _DynamicObject.GetDynamicMemberNames() );
		}

		[DispId( 23 )]
		public DynamicMetaObject GetMetaObject( VallaRel.Linq.Expressions.Expression parameter ) {
			// The expression wrapper is cast to System.Linq.Expressions.Expression, and the
			// returned meta-object is cast back to the DynamicMetaObject type seen from this
			// namespace.
			return ( (DynamicMetaObject)( _DynamicObject.GetMetaObject( ( (System.Linq.Expressions.Expression)( parameter ) ) ) ) );
		}

		[DispId( 24 )]
		public override string ToString() {
			return _DynamicObject.ToString();
		}

		[DispId( 25 )]
		public override bool Equals( object obj ) {
			// Equality and the hash below both defer to the wrapped object, after the argument
			// goes through ClrUtils.UnwrapObject.
			return _DynamicObject.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 26 )]
		public bool Equals( ClrObject obj ) {
			return _DynamicObject.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		[DispId( 27 )]
		public override int GetHashCode() {
			return _DynamicObject.GetHashCode();
		}

		[DispId( 28 )]
		public IDynamicMetaObjectProvider AsIDynamicMetaObjectProvider() {
			// System.Dynamic.DynamicObject implements IDynamicMetaObjectProvider, so the same
			// object is wrapped a second time under the provider wrapper without any conversion.
			return VallaRel.Common.ClrUtils.Wrap<IDynamicMetaObjectProvider>( _DynamicObject );
		}

		[DispId( 29 )]
		public new Type GetType() {
			// Hides object.GetType to report the held object's runtime type; GetWrappedType calls
			// object.GetType on this wrapper and so reports the wrapper class.
			return (Type)_DynamicObject.GetType();
		}
		[DispId( 30 )]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId( 31 )]
		public object Unwrap() {
			return _DynamicObject;
		}

		[DispId( 32 )]
		public IntPtr AsPointer() {
			// AsPointer and AsClrObject pass the held framework object, not this wrapper, to
			// ClrUtils.
			return VallaRel.Common.ClrUtils.AsPointer( _DynamicObject );
		}
		[DispId( 33 )]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject( _DynamicObject );
		}
	}


	public class IDynamicMetaObjectProvider : IClrObject {
		private System.Dynamic.IDynamicMetaObjectProvider _IDynamicMetaObjectProvider;


		public IDynamicMetaObjectProvider( System.Dynamic.IDynamicMetaObjectProvider iDynamicMetaObjectProvider ) {
			_IDynamicMetaObjectProvider = iDynamicMetaObjectProvider;
		}

		/// <summary>
		/// C# forbids user-defined conversions to or from interface types, so unlike the class
		/// wrappers there is no conversion from the framework interface; callers use the
		/// constructor instead. A ClrObject whose unwrapped value lacks the interface throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator IDynamicMetaObjectProvider( ClrObject rObject ) {
			if( rObject != null ) {
				return new IDynamicMetaObjectProvider( ( (System.Dynamic.IDynamicMetaObjectProvider)( VallaRel.Common.ClrUtils.UnwrapObject( rObject ) ) ) );
			}
			return null;
		}
		public static implicit operator ClrObject( IDynamicMetaObjectProvider iDynamicMetaObjectProvider ) {
			if( iDynamicMetaObjectProvider != null ) {
				return VallaRel.Common.ClrUtils.AsClrObject( iDynamicMetaObjectProvider._IDynamicMetaObjectProvider );
			}
			return null;
		}

		/// <summary>
		/// Gives code in this assembly the raw interface, in place of the conversion operator the
		/// language disallows.
		/// </summary>
		internal System.Dynamic.IDynamicMetaObjectProvider AsObject {
			get { return _IDynamicMetaObjectProvider; }
		}


		[DispId( 0 )]
		public DynamicMetaObject GetMetaObject( VallaRel.Linq.Expressions.Expression parameter ) {
			// Uses the same casts as DynamicObject.GetMetaObject but dispatches through the
			// interface, so any provider implementation answers.
			return ( (DynamicMetaObject)( _IDynamicMetaObjectProvider.GetMetaObject( ( (System.Linq.Expressions.Expression)( parameter ) ) ) ) );
		}

		[DispId( 1 )]
		public new Type GetType() {
			return ( (Type)( _IDynamicMetaObjectProvider.GetType() ) );
		}
		[DispId( 2 )]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId( 3 )]
		public object Unwrap() {
			return _IDynamicMetaObjectProvider;
		}

		[DispId( 4 )]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer( _IDynamicMetaObjectProvider );
		}
		[DispId( 5 )]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject( _IDynamicMetaObjectProvider );
		}
	}


	public class ExpandoObject : IClrObject {
		private System.Dynamic.ExpandoObject _ExpandoObject;


		public ExpandoObject( System.Dynamic.ExpandoObject expandoObject ) {
			_ExpandoObject = expandoObject;
		}
		public ExpandoObject() {
			// Starts a fresh, empty ExpandoObject, so a wrapper can be made without a framework
			// object in hand; the other constructor shares the caller's object instead.
			_ExpandoObject = new System.Dynamic.ExpandoObject();
		}

		public static implicit operator ExpandoObject( System.Dynamic.ExpandoObject expandoObject ) {
			if( expandoObject != null ) {
				return new ExpandoObject( expandoObject );
			}
			return null;
		}
		public static implicit operator System.Dynamic.ExpandoObject( ExpandoObject expandoObject ) {
			if( expandoObject != null ) {
				return expandoObject._ExpandoObject;
			}
			return null;
		}
		public static implicit operator ExpandoObject( ClrObject rObject ) {
			if( rObject != null ) {
				return new ExpandoObject( ( (System.Dynamic.ExpandoObject)( VallaRel.Common.ClrUtils.UnwrapObject( rObject ) ) ) );
			}
			return null;
		}
		public static implicit operator ClrObject( ExpandoObject expandoObject ) {
			if( expandoObject != null ) {
				return VallaRel.Common.ClrUtils.AsClrObject( expandoObject._ExpandoObject );
			}
			return null;
		}


		[DispId( 0 )]
		public override string ToString() {
			return _ExpandoObject.ToString();
		}

		[DispId( 1 )]
		public override bool Equals( object obj ) {
			return _ExpandoObject.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}
		[DispId( 2 )]
		public bool Equals( ClrObject obj ) {
			return _ExpandoObject.Equals( VallaRel.Common.ClrUtils.UnwrapObject( obj ) );
		}

		[DispId( 3 )]
		public override int GetHashCode() {
			return _ExpandoObject.GetHashCode();
		}

		[DispId( 4 )]
		public IDynamicMetaObjectProvider AsIDynamicMetaObjectProvider() {
			// ExpandoObject implements IDynamicMetaObjectProvider, IEnumerable over its key/value
			// pairs and INotifyPropertyChanged, so these three methods each pass the same object
			// to ClrUtils.Wrap under the matching wrapper type.
			return VallaRel.Common.ClrUtils.Wrap<IDynamicMetaObjectProvider>( _ExpandoObject );
		}

		[DispId( 5 )]
		public VallaRel.Collections.IEnumerable AsIEnumerable() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>( _ExpandoObject );
		}

		[DispId( 6 )]
		public VallaRel.ComponentModel.INotifyPropertyChanged AsINotifyPropertyChanged() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.INotifyPropertyChanged>( _ExpandoObject );
		}

		[DispId( 7 )]
		public new Type GetType() {
			return (Type)_ExpandoObject.GetType();
		}
		[DispId( 8 )]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId( 9 )]
		public object Unwrap() {
			return _ExpandoObject;
		}

		[DispId( 10 )]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer( _ExpandoObject );
		}
		[DispId( 11 )]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject( _ExpandoObject );
		}
	}


	public class IInvokeOnGetBinder : IClrObject {
		private System.Dynamic.IInvokeOnGetBinder _IInvokeOnGetBinder;


		public IInvokeOnGetBinder( System.Dynamic.IInvokeOnGetBinder iInvokeOnGetBinder ) {
			_IInvokeOnGetBinder = iInvokeOnGetBinder;
		}

		/// <summary>
		/// Only ClrObject conversions exist because the wrapped type is an interface, which C# does
		/// not allow in user-defined conversions; AsObject gives internal code the raw binder.
		/// </summary>
		public static implicit operator IInvokeOnGetBinder( ClrObject rObject ) {
			if( rObject != null ) {
				return new IInvokeOnGetBinder( ( (System.Dynamic.IInvokeOnGetBinder)( VallaRel.Common.ClrUtils.UnwrapObject( rObject ) ) ) );
			}
			return null;
		}
		public static implicit operator ClrObject( IInvokeOnGetBinder iInvokeOnGetBinder ) {
			if( iInvokeOnGetBinder != null ) {
				return VallaRel.Common.ClrUtils.AsClrObject( iInvokeOnGetBinder._IInvokeOnGetBinder );
			}
			return null;
		}

		internal System.Dynamic.IInvokeOnGetBinder AsObject {
			get { return _IInvokeOnGetBinder; }
		}


		[DispId( 0 )]
		public bool InvokeOnGet {
			get {
				// Read from the wrapped binder on each access rather than stored in the wrapper.
				return _IInvokeOnGetBinder.InvokeOnGet;
			}
		}

		[DispId( 1 )]
		public new Type GetType() {
			return ( (Type)( _IInvokeOnGetBinder.GetType() ) );
		}
		[DispId( 2 )]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		[DispId( 3 )]
		public object Unwrap() {
			return _IInvokeOnGetBinder;
		}

		[DispId( 4 )]
		public IntPtr AsPointer() {
			return VallaRel.Common.ClrUtils.AsPointer( _IInvokeOnGetBinder );
		}
		[DispId( 5 )]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject( _IInvokeOnGetBinder );
		}
	}
}
