/*
 * Exposes the static System.Xaml.AttachablePropertyServices calls as instance methods, each in an
 * object flavour and a ClrObject flavour. Arguments pass through ClrUtils.UnwrapObject,
 * identifiers convert via the AttachableMemberIdentifier implicit operator, and ClrObject results
 * are wrapped on the way back. Most methods call the static API directly. Only the two
 * TryGetProperty overloads that take a Type T go through the cached _instance handle, which
 * invokes TryGetProperty<T> by name with T chosen at run time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.Xaml {
	public class AttachablePropertyServices {
		//fields		
		static ClrObject _Instance;
		
		//properties
		#region _instance
		internal static ClrObject _instance {
			// Created on first read and reused afterwards; the handle is built from the static
			// type with IntPtr.Zero as its pointer.
			get {
				if (_Instance == null) {
					_Instance = new ClrObject(typeof(System.Xaml.AttachablePropertyServices), System.IntPtr.Zero);
				}
				return _Instance;
			}
		}
		#endregion

		//methods
		#region SetProperty
		[DispId(0)]
		public void SetProperty(object instance, AttachableMemberIdentifier name, object value) {
			System.Xaml.AttachablePropertyServices.SetProperty(ClrUtils.UnwrapObject(instance), name, ClrUtils.UnwrapObject(value));
		}
		
		[DispId(1)]
		public void SetProperty(ClrObject instance, AttachableMemberIdentifier name, ClrObject value) {
			System.Xaml.AttachablePropertyServices.SetProperty(ClrUtils.UnwrapObject(instance), name, ClrUtils.UnwrapObject(value));
		}
		#endregion
	
		#region TryGetProperty
		[DispId(2)]
		public bool TryGetProperty(Type T, object instance, AttachableMemberIdentifier name, out object value) {
			// value is reset first so it is assigned on every path; that default also fills the
			// by-ref slot sent to the call.
			value = ClrUtils.GetDefault<object>();
			object[] _params = new object[] { ClrUtils.UnwrapObject(instance), name, ClrUtils.UnwrapObject(value) };
			// The second type array lists the parameter types object,
			// System.Xaml.AttachableMemberIdentifier and T by reference, which selects the
			// overload with an out T parameter; for example, T = string picks
			// TryGetProperty<string>(object, AttachableMemberIdentifier, out string).
			bool result = _instance.InvokeGenericMethod<bool>("TryGetProperty",
				ClrUtils.CreateTypeArray(
					T),
				ClrUtils.CreateTypeArray(
					typeof(object), typeof(System.Xaml.AttachableMemberIdentifier), T.MakeByRefType()),
				_params);
			// The out result is read back from _params[2], the slot that matches the by-ref
			// parameter, not from the local value.
			value = ClrUtils.Wrap<object>(_params[2]);
			return result;
		}
		
		[DispId(3)]
		public bool TryGetProperty(Type T, ClrObject instance, AttachableMemberIdentifier name, out ClrObject value) {
			value = ClrUtils.GetDefault<ClrObject>();
			object[] _params = new object[] { ClrUtils.UnwrapObject(instance), name, ClrUtils.UnwrapObject(value) };
			bool result = _instance.InvokeGenericMethod<bool>("TryGetProperty", 
				ClrUtils.CreateTypeArray(
					T), 
				ClrUtils.CreateTypeArray(
					typeof(object), typeof(System.Xaml.AttachableMemberIdentifier), T.MakeByRefType()), 
				_params);
			// As above, the result comes from _params[2], here wrapped as a ClrObject.
			value = ClrUtils.AsClrObject(_params[2]);
			return result;
		}
		#endregion
		
		#region GetAttachedPropertyCount
		[DispId(4)]
		public int GetAttachedPropertyCount(object instance) {
			return System.Xaml.AttachablePropertyServices.GetAttachedPropertyCount(ClrUtils.UnwrapObject(instance));
		}
		
		[DispId(5)]
		public int GetAttachedPropertyCount(ClrObject instance) {
			return System.Xaml.AttachablePropertyServices.GetAttachedPropertyCount(ClrUtils.UnwrapObject(instance));
		}
		#endregion
		
		#region CopyPropertiesTo
		[DispId(6)]
		public void CopyPropertiesTo(object instance, GenericArray array, int index) {
			// The unwrapped array is cast to KeyValuePair<System.Xaml.AttachableMemberIdentifier,
			// object>[], so a GenericArray holding another element type throws
			// InvalidCastException; index is the position in that array where copying starts.
			System.Xaml.AttachablePropertyServices.CopyPropertiesTo(ClrUtils.UnwrapObject(instance), (KeyValuePair<System.Xaml.AttachableMemberIdentifier, object>[])ClrUtils.UnwrapObject(array), index);
		}
		
		[DispId(7)]
		public void CopyPropertiesTo(ClrObject instance, GenericArray array, int index) {
			System.Xaml.AttachablePropertyServices.CopyPropertiesTo(ClrUtils.UnwrapObject(instance), (KeyValuePair<System.Xaml.AttachableMemberIdentifier, object>[])ClrUtils.UnwrapObject(array), index);
		}
		#endregion
		
		#region RemoveProperty
		[DispId(8)]
		public bool RemoveProperty(object instance, AttachableMemberIdentifier name) {
			return System.Xaml.AttachablePropertyServices.RemoveProperty(ClrUtils.UnwrapObject(instance), name);
		}
		
		[DispId(9)]
		public bool RemoveProperty(ClrObject instance, AttachableMemberIdentifier name) {
			return System.Xaml.AttachablePropertyServices.RemoveProperty(ClrUtils.UnwrapObject(instance), name);
		}
		#endregion
	
		#region TryGetProperty
		[DispId(10)]
		public bool TryGetProperty(object instance, AttachableMemberIdentifier name, out object value) {
			// The out value goes straight to the caller without wrapping, unlike the ClrObject
			// overload below.
			return System.Xaml.AttachablePropertyServices.TryGetProperty(ClrUtils.UnwrapObject(instance), name, out value);
		}
		
		[DispId(11)]
		public bool TryGetProperty(ClrObject instance, AttachableMemberIdentifier name, out ClrObject value) {
			object _value;
			// The static call needs an out object, so it fills a local that is then wrapped as a
			// ClrObject.
			bool result = System.Xaml.AttachablePropertyServices.TryGetProperty(ClrUtils.UnwrapObject(instance), name, out _value);
			value = ClrUtils.AsClrObject(_value);
			return result;
		}
		#endregion		
	}
}
