using System;
using System.Text;
using System.ComponentModel.Composition;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Generic;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Data.Services.Providers
{
    /// <summary>
    /// COM-visible wrapper for the Microsoft.Data.Services.Providers.DataServiceProviderMethods type.
    /// </summary>
    public class DataServiceProviderMethods
    {
        /// <summary>
        /// Cached handle on the native static type, used to reach its generic methods by name.
        /// </summary>
        private static ClrObject _Instance;
        /// <summary>
        /// Created on first use and reused afterward. The check has no lock, so two threads
        /// arriving together may each build one, and the last assignment is the one kept.
        /// </summary>
        internal static ClrObject _instance
        {
            get 
            {
                // The ClrObject is built with a Type and IntPtr.Zero, so it stands for the type
                // itself and not for an instance. Static generic methods are invoked through it.
                if (_Instance == null)
                    _Instance = new ClrObject(typeof(System.Data.Services.Providers.DataServiceProviderMethods), System.IntPtr.Zero);
                return _Instance; 
            }
        }

		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services.Providers.DataServiceProviderMethods.GetValue(value, property) method 
        /// </summary>
        /// <param name="value">COM wrapper for System.Object</param>
        /// <param name="property">COM wrapper for VallaRel.Data.Services.Providers.ResourceProperty</param>
        [DispId(0)]
		public object GetValue(object value,ResourceProperty property)
		{
			// Static forward. Only the value is unwrapped; the property relies on its own
			// conversion to the native ResourceProperty.
			return System.Data.Services.Providers.DataServiceProviderMethods.GetValue(value.UnwrapObject(),property);
		}

        /// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services.Providers.DataServiceProviderMethods.GetValue(value, property) method 
        /// </summary>
        /// <param name="value">COM wrapper for System.Object</param>
        /// <param name="property">COM wrapper for VallaRel.Data.Services.Providers.ResourceProperty</param>
        [DispId(1)]
		public ClrObject GetValue(ClrObject value,ResourceProperty property)
		{
			// Same read as the overload above, wrapped for COM callers.
			return System.Data.Services.Providers.DataServiceProviderMethods.GetValue(value.UnwrapObject(),property).AsClrObject();
		}
	
		/// <summary>
        /// Microsoft.Data.Services.Providers.DataServiceProviderMethods.GetSequenceValueT (value, property) method refactored to allow the type argument to be passed as a Type parameter.
        /// </summary>
        /// <param name="T">Type argument of the System.Data.Services.Providers.DataServiceProviderMethods.GetSequenceValueT method</param>
        /// <param name="value">COM wrapper for System.Object</param>
        /// <param name="property">COM wrapper for VallaRel.Data.Services.Providers.ResourceProperty</param>
        [DispId(2)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetSequenceValue(Type T,object value,ResourceProperty property)
		{
			// The generic method cannot be called from COM, so the type argument T is passed as a
			// Type and the call is made by reflection. The second type array (object,
			// ResourceProperty) selects the overload to call.
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetSequenceValue", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)T}),ClrUtils.CreateTypeArray(new System.Type[]{typeof(object),typeof(System.Data.Services.Providers.ResourceProperty)}),new object[]{value.UnwrapObject(),property});
		}

        /// <summary>
        /// Microsoft.Data.Services.Providers.DataServiceProviderMethods.GetSequenceValueT (value, property) method refactored to allow the type argument to be passed as a Type parameter.
        /// </summary>
        /// <param name="T">Type argument of the System.Data.Services.Providers.DataServiceProviderMethods.GetSequenceValueT method</param>
        /// <param name="value">COM wrapper for System.Object</param>
        /// <param name="property">COM wrapper for VallaRel.Data.Services.Providers.ResourceProperty</param>
        [DispId(3)]
		public VallaRel.Collections.Generic.GenericIEnumerable GetSequenceValue(Type T,ClrObject value,ResourceProperty property)
		{
			// Same reflective call as the overload above; only the way the value argument arrives
			// differs.
			return _instance.InvokeGenericMethod<VallaRel.Collections.Generic.GenericIEnumerable>("GetSequenceValue", ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)T}),ClrUtils.CreateTypeArray(new System.Type[]{typeof(object),typeof(System.Data.Services.Providers.ResourceProperty)}),new object[]{value.UnwrapObject(),property});
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services.Providers.DataServiceProviderMethods.Convert(value, type) method 
        /// </summary>
        /// <param name="value">COM wrapper for System.Object</param>
        /// <param name="type">COM wrapper for VallaRel.Data.Services.Providers.ResourceType</param>
        [DispId(4)]
		public object Convert(object value,ResourceType type)
		{
			// Only the value is unwrapped; the resource type is converted to its native form by
			// its own conversion operator.
			return System.Data.Services.Providers.DataServiceProviderMethods.Convert(value.UnwrapObject(),type);
		}

        /// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services.Providers.DataServiceProviderMethods.Convert(value, type) method 
        /// </summary>
        /// <param name="value">COM wrapper for System.Object</param>
        /// <param name="type">COM wrapper for VallaRel.Data.Services.Providers.ResourceType</param>
        [DispId(5)]
		public ClrObject Convert(ClrObject value,ResourceType type)
		{
			return System.Data.Services.Providers.DataServiceProviderMethods.Convert(value.UnwrapObject(),type).AsClrObject();
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services.Providers.DataServiceProviderMethods.TypeIs(value, type) method 
        /// </summary>
        /// <param name="value">COM wrapper for System.Object</param>
        /// <param name="type">COM wrapper for VallaRel.Data.Services.Providers.ResourceType</param>
        [DispId(6)]
		public bool TypeIs(object value,ResourceType type)
		{
			// Checks the unwrapped value against the native resource type.
			return System.Data.Services.Providers.DataServiceProviderMethods.TypeIs(value.UnwrapObject(),type);
		}

        /// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services.Providers.DataServiceProviderMethods.TypeIs(value, type) method 
        /// </summary>
        /// <param name="value">COM wrapper for System.Object</param>
        /// <param name="type">COM wrapper for VallaRel.Data.Services.Providers.ResourceType</param>
        [DispId(7)]
		public bool TypeIs(ClrObject value,ResourceType type)
		{
			return System.Data.Services.Providers.DataServiceProviderMethods.TypeIs(value.UnwrapObject(),type);
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services.Providers.DataServiceProviderMethods.Compare(left, right) method 
        /// </summary>
        /// <param name="left">COM wrapper for System.String</param>
        /// <param name="right">COM wrapper for System.String</param>
        [DispId(8)]
		public int Compare(string left,string right)
		{
			// The overload is chosen by the argument types, so this one reaches the string
			// comparison of the native methods.
			return System.Data.Services.Providers.DataServiceProviderMethods.Compare(left,right);
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services.Providers.DataServiceProviderMethods.Compare(left, right) method 
        /// </summary>
        /// <param name="left">COM-visible wrapper for a System.Boolean value type</param>
        /// <param name="right">COM-visible wrapper for a System.Boolean value type</param>
        [DispId(9)]
		public int Compare(bool left,bool right)
		{
			// Reaches the bool overload of the native Compare.
			return System.Data.Services.Providers.DataServiceProviderMethods.Compare(left,right);
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services.Providers.DataServiceProviderMethods.Compare(left, right) method 
        /// </summary>
        /// <param name="left">COM wrapper for System.Nullable`1[System.Boolean]</param>
        /// <param name="right">COM wrapper for System.Nullable`1[System.Boolean]</param>
        [DispId(10)]
		public int Compare(GenericNullable left,GenericNullable right)
		{
			// Each side is unwrapped and cast to bool?. A wrapper holding any other type throws
			// InvalidCastException on the cast.
			return System.Data.Services.Providers.DataServiceProviderMethods.Compare((bool?)left.UnwrapObject(),(bool?)right.UnwrapObject());
		}
	
		/// <summary>
        /// COM-visible wrapper for the Microsoft.Data.Services.Providers.DataServiceProviderMethods.Compare(left, right) method 
        /// </summary>
        /// <param name="left">COM wrapper for System.Guid</param>
        /// <param name="right">COM wrapper for System.Guid</param>
        [DispId(11)]
		public int Compare(Guid left,Guid right)
		{
			// The casts pick the System.Guid overload by converting the COM Guid wrapper into the
			// native value type.
			return System.Data.Services.Providers.DataServiceProviderMethods.Compare((System.Guid)left,(System.Guid)right);
		}
	}
}
