/*
 * Calls the generic Resolve method of the framework CustomTypeElement type by name, through a
 * lazily created ClrObject that is bound to that type and IntPtr.Zero rather than to an instance.
 * Resolve returns the result as a plain object, and Resolve_ returns it as a ClrObject.
 */
using System;
using System.Runtime;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.IdentityModel.Configuration;
using VallaRel.Configuration;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Xml;

namespace VallaRel.IdentityModel.Configuration
{
	public class CustomTypeElementHelper
	{
        private static ClrObject _Instance;
        /// <summary>
        /// Created on first read and reused afterwards; both Resolve methods go through it.
        /// </summary>
        internal static ClrObject _instance
        {
            get
            {
                if (_Instance == null) {
                    _Instance = new ClrObject(typeof(System.IdentityModel.Configuration.CustomTypeElement), System.IntPtr.Zero);
                }
                return _Instance;
            }
        }
        
        /// <summary>
        /// T is given as the sole type argument and CustomTypeElement as the sole parameter type,
        /// with customTypeElement as the only argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
	    public System.Object Resolve(Type T, CustomTypeElement customTypeElement)
	    {
	        return _instance.InvokeGenericMethod<System.Object>("Resolve", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type)T}), ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.IdentityModel.Configuration.CustomTypeElement)}), new System.Object[] {customTypeElement});
	    }
        
        /// <summary>
        /// Makes the same call as Resolve, differing only in requesting the result as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
	    public ClrObject Resolve_(Type T, CustomTypeElement customTypeElement)
	    {
	        return _instance.InvokeGenericMethod<ClrObject>("Resolve", ClrUtils.CreateTypeArray(new System.Type[] {(System.Type)T}), ClrUtils.CreateTypeArray(new System.Type[] {typeof(System.IdentityModel.Configuration.CustomTypeElement)}), new System.Object[] {customTypeElement});
	    }
	}
};
