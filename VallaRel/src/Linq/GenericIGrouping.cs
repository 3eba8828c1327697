namespace VallaRel.Linq {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.Design.Serialization;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Forms;
    using System.Windows.Input;
    using System.Windows.Interop;
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.Globalization;
    using VallaRel.IO;
    using VallaRel.Linq.Expressions;
    using VallaRel.Resources;
    using VallaRel.Threading;

	#region Generic - IGrouping\<(\<TKey, TElement>)\> (System.Linq.IGrouping<TKey,TElement>)

	/// <summary>
	/// An object that represents a projection of key and value pairs of a sequence that share a common key. A sequence of IGrouping objects is returned by the GroupBy(IEnumerable, Func) operator.
	/// </summary>
	public class GenericIGrouping : IClrObject {
		/// <summary>
		/// A handle to the grouping; all member access goes through reflection on it.
		/// </summary>
		private ClrObject _instance;
		/// <summary>
		/// Key type, taken from the first generic argument of the runtime type.
		/// </summary>
		private Type _t1;
		/// <summary>
		/// Element type, taken from the second generic argument.
		/// </summary>
		private Type _t2;

		/// <summary>
		/// Initializes a new generic instance of the IGrouping class and encloses the IGrouping instance.
		/// </summary>
		/// <param name="genericObject">Generic object used for construction of the generic instance</param>
		/// <param name="paramName">Name of argument parameter in constructor</param>
		internal GenericIGrouping(object genericObject, string paramName) {
			// paramName names the public argument the caller used, so the exception points at the
			// caller's parameter rather than at this internal constructor.
			if (genericObject == null) { throw new ArgumentNullException(paramName); }
			System.Type obj = genericObject.GetType();
			// Checked before ValidateGenericType so that a non-generic object gets its own,
			// clearer message.
			if (obj.IsGenericType == false) { throw new ApplicationException(paramName + " is not a generic type"); }
			// Only objects that ValidateGenericType accepts against IGrouping<,> pass; any other
			// generic object throws ApplicationException.
			if (ClrUtils.ValidateGenericType(obj, typeof(global::System.Linq.IGrouping<,>)) == false) { throw new ApplicationException(paramName + " object is not of generic type 'System.Linq.IGrouping<,>'"); }
			this._instance = ClrUtils.AsClrObject(genericObject);
			// Index 0 is read from the concrete runtime type; if that type's own generic arguments
			// are in a different order than IGrouping's, T1 would not be the key type.
			this._t1 = (Type)obj.GetGenericArguments()[0];
			this._t2 = (Type)obj.GetGenericArguments()[1];
		}

		/// <summary>
		/// Initializes a new generic instance of the IGrouping class and encloses the IGrouping instance.
		/// </summary>
		/// <param name="genericObject">Generic object use for construction of the generic instance</param>
		public GenericIGrouping(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject") {
		}

		/// <summary>
		/// Initializes a new generic instance of the IGrouping class from the IGrouping instance.
		/// </summary>
		/// <param name="enumerable">IGrouping instance used for cunstruction of the generic instance</param>
		public GenericIGrouping(VallaRel.Collections.Generic.GenericIEnumerable enumerable) : this(ClrUtils.UnwrapObject(enumerable), "enumerable") {
		}

		/// <summary>
		/// Allows implicit conversion between the With IGrouping-like wrapper around System.Linq.IGrouping and the native IGrouping\<TKey, TElement> object 
		/// that is encapsulated and returned. A null reference in With IGrouping-like wrapper will give a null reference for type VallaRel.Linq.IGrouping\<TKey, TElement>.
		/// </summary>
		/// <param name="rObject">IGrouping instance</param>
		/// <returns>Generic instance</returns>
		public static implicit operator GenericIGrouping(ClrObject rObject) {
			if (rObject != null) {
				// "CorObject" is the parameter name reported if validation fails on a converted
				// handle.
				return new GenericIGrouping(ClrUtils.UnwrapObject(rObject), "CorObject");
			}
			return null;
		}

		/// <summary>
		/// Allows implicit conversion of the native VallaRel.Linq.IGrouping instance to the With IGrouping-like wrapper around System.Linq.IGrouping. 
		/// The T type of With IGrouping-like wrapper, necessary to be added to the converted result, is obtained from the easily accessible typeof 
		/// on the host projetion T type of VallaRel.Linq.IGrouping. If the genericObj is null then the converted result will also be a null reference.
		/// </summary>
		/// <param name="genericObj">Generic instance</param>
		/// <returns>IGrouping instance</returns>
		public static implicit operator ClrObject(GenericIGrouping genericObj) {
			if (genericObj != null) {
				// Hands back the stored handle itself rather than a new one, so both share one
				// reference.
				return genericObj._instance;
			}
			return null;
		}

		/// <summary>
		/// Gets generic type for Key.
		/// </summary>
		[DispId(0)]
		public Type T1 {
			get { return this._t1; }
		}

		/// <summary>
		/// Gets generic type for Value.
		/// </summary>
		[DispId(1)]
		public Type T2 {
			get { return this._t2; }
		}

		/// <summary>
		/// Gets generic instance for Key.
		/// </summary>
		[DispId(2)]
		public object Key {
			// Reads Key by reflection; the value comes back raw.
			get { return _instance.GetPropertyValue<object>("Key"); }
		}

		/// <summary>
		/// Gets generic instance for Key.
		/// </summary>
		[DispId(3)]
		public ClrObject Key_ {
			// The same Key, this time as a ClrObject handle so that script can call its members.
			get { return _instance.GetPropertyValue<ClrObject>("Key"); }
		}

		/// <summary>
		/// Convert implicitly to an encapsulated data structure.
		/// </summary>
		/// <returns>GenericIEnumerable</returns>
		[DispId(4)]
		public VallaRel.Collections.Generic.GenericIEnumerable AsGenericIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this.Unwrap()); }

		/// <summary>
		/// Convert implicitly to an encapsulated data structure.
		/// </summary>
		/// <returns>IEnumerable</returns>
		[DispId(5)]
		public VallaRel.Collections.IEnumerable AsIEnumerable() { return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this.Unwrap()); }

		/// <summary>
		/// Executes the Object.GetType method of wrapped object.
		/// </summary>
		[DispId(6)]
		public new VallaRel.Type GetType() { return this._instance.GetType(); }

		/// <summary>
		/// Gets the type of the wrapper object.
		/// </summary>
		[DispId(7)]
		public Type GetWrappedType() { return (Type)base.GetType(); }

		/// <summary>
		/// Unwraps an object.
		/// </summary>
		[DispId(8)]
		public object Unwrap() { return this._instance.Unwrap(); }

		/// <summary>
		/// Returns a pointer passed in method parameter.
		/// </summary>
		[DispId(9)]
		public VallaRel.IntPtr AsPointer() { return this._instance.AsPointer(); }

		/// <summary>
		/// Returns a ClrObject instance representing the wrapped object.
		/// </summary>
		[DispId(10)]
		public ClrObject AsClrObject() { return this._instance.AsClrObject(); }
	}
	#endregion	
}
