/*
 * Wraps a System.Xaml.IAmbientProvider so its ambient value lookups can be called from
 * ClrObject-based code. Enumerable arguments are unwrapped and cast to
 * IEnumerable<System.Xaml.XamlType>, and member and type arrays reach the wrapped provider through
 * their own conversions. Enumerable and ClrObject results come back wrapped. The provider is fixed
 * at construction and read internally through AsObject.
 */
using System;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Xaml {
	public class IAmbientProvider : IClrObject {			
		//fields
		System.Xaml.IAmbientProvider _IAmbientProvider;
		
		//constructors
		#region IAmbientProvider
		public IAmbientProvider(System.Xaml.IAmbientProvider iAmbientProvider) {
			_IAmbientProvider = iAmbientProvider;
		}
		#endregion
		
		//conversions
		#region ClrObject IAmbientProvider
		public static implicit operator IAmbientProvider(ClrObject rObject) {
			// A ClrObject that does not unwrap to an IAmbientProvider makes the cast throw
			// InvalidCastException; a null ClrObject yields null.
			return rObject != null ? new IAmbientProvider((System.Xaml.IAmbientProvider)ClrUtils.UnwrapObject(rObject)) : null;
		}
		
		public static implicit operator ClrObject(IAmbientProvider iAmbientProvider) {
			return iAmbientProvider != null ? ClrUtils.AsClrObject(iAmbientProvider._IAmbientProvider) : null;
		}
		#endregion

		internal System.Xaml.IAmbientProvider AsObject { get { return _IAmbientProvider; } }

		//methods
		#region GetFirstAmbientValue (2)
		[DispId(0)]
		public AmbientPropertyValue GetFirstAmbientValue(GenericIEnumerable ceilingTypes, XamlMemberArray properties) {
			// ceilingTypes must unwrap to an IEnumerable<System.Xaml.XamlType> or the cast throws;
			// the returned System.Xaml value becomes this namespace's AmbientPropertyValue through
			// an explicit cast.
			return (AmbientPropertyValue)_IAmbientProvider.GetFirstAmbientValue((System.Collections.Generic.IEnumerable<System.Xaml.XamlType>)ClrUtils.UnwrapObject(ceilingTypes), properties);
		}
		#endregion
		
		#region GetFirstAmbientValue (1)
		[DispId(1)]
		public object GetFirstAmbientValue(XamlTypeArray types) {
			return _IAmbientProvider.GetFirstAmbientValue(types);
		}
		
		/// <summary>
		/// Same lookup as GetFirstAmbientValue(types), but the result is wrapped as a ClrObject;
		/// the trailing underscore sets it apart because overloads cannot differ only by return
		/// type.
		/// </summary>
		[DispId(2)]
		public ClrObject GetFirstAmbientValue_(XamlTypeArray types) {
			return ClrUtils.AsClrObject(_IAmbientProvider.GetFirstAmbientValue(types));
		}
		#endregion

		#region GetAllAmbientValues (3)
		[DispId(3)]
		public GenericIEnumerable GetAllAmbientValues(GenericIEnumerable ceilingTypes, XamlMemberArray properties) {
			return ClrUtils.Wrap<GenericIEnumerable>(_IAmbientProvider.GetAllAmbientValues((System.Collections.Generic.IEnumerable<System.Xaml.XamlType>)ClrUtils.UnwrapObject(ceilingTypes), properties));
		}
		
		[DispId(4)]
		public GenericIEnumerable GetAllAmbientValues(XamlTypeArray types) {
			return ClrUtils.Wrap<GenericIEnumerable>(_IAmbientProvider.GetAllAmbientValues(types));
		}
		#endregion

		#region GetAllAmbientValues (5)
		[DispId(5)]
		public GenericIEnumerable GetAllAmbientValues(GenericIEnumerable ceilingTypes, bool searchLiveStackOnly, GenericIEnumerable types, XamlMemberArray properties) {
			// searchLiveStackOnly passes through unchanged; both enumerables are unwrapped and
			// cast like ceilingTypes above, so each must hold System.Xaml.XamlType items.
			return ClrUtils.Wrap<GenericIEnumerable>(_IAmbientProvider.GetAllAmbientValues((System.Collections.Generic.IEnumerable<System.Xaml.XamlType>)ClrUtils.UnwrapObject(ceilingTypes), searchLiveStackOnly, (System.Collections.Generic.IEnumerable<System.Xaml.XamlType>)ClrUtils.UnwrapObject(types), properties));
		}
		#endregion
		
		#region GetType
		[DispId(6)]
		public new Type GetType() {
			return _IAmbientProvider.GetType();
		}
		#endregion
		
		#region GetWrappedType
		[DispId(7)]
		public Type GetWrappedType() {
			return base.GetType();
		}
		#endregion
		
		#region Unwrap
		[DispId(8)]
		public object Unwrap() {
			return _IAmbientProvider;
		}
		#endregion
		
		#region AsPointer
		[DispId(9)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_IAmbientProvider);
		}
		#endregion

		#region AsClrObject
		[DispId(10)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_IAmbientProvider);
		}
		#endregion
	}
}
