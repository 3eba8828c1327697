/*
 * Wraps a runtime object of the generic type ReadOnlyMetadataCollection<>.Enumerator behind a
 * ClrObject handle and forwards each enumerator call to it by member name. The internal
 * constructor does all the checking: a null object, a non-generic object or a type that fails
 * ClrUtils.ValidateGenericType are each rejected before any field is set. The public constructors
 * and the conversion from ClrObject first unwrap their argument, then pass a parameter name so
 * error messages show which input failed. Callers then use the usual enumerator order: MoveNext
 * first, then Current, and Dispose at the end.
 */
using System;
using System.Collections;
using System.Linq;
using System.ComponentModel.Design;
using System.Data.Common;
using System.Data.Entity;
using System.Messaging;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Timers;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Windows.Forms;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using System.Collections.Generic;

namespace VallaRel.Data.Metadata.Edm
{
    #region "-------- GenericReadOnlyMetadataCollection_Enumerator -----------------------------------------------"

    /// <summary>Partial ClrObject interface for 'System.Data.Metadata.Edm.ReadOnlyMetadataCollection'</summary>
    public class GenericReadOnlyMetadataCollection_Enumerator : IClrObject
    {

        #region "-------- Generic Support ----------------------------------------------"

        /// <summary>
        /// Handle to the wrapped enumerator; every call below is sent through it by name, so
        /// nothing here is checked at compile time.
        /// </summary>
        private ClrObject _instance;
        /// <summary>
        /// First generic argument of the wrapped type; a nested type of a generic class carries the
        /// outer type's parameters, so for ReadOnlyMetadataCollection&lt;EdmType&gt;.Enumerator
        /// this is EdmType.
        /// </summary>
        private Type _t;

        /// <summary>custom constructor</summary>
        internal GenericReadOnlyMetadataCollection_Enumerator(object genericObject, string paramName)
        {
            // Null is rejected first with ArgumentNullException, so the GetType call below always
            // has an object.
            if ((genericObject == null))
            {
                throw new System.ArgumentNullException(paramName);
            }
            System.Type genericType = genericObject.GetType();
            if (!(genericType.IsGenericType))
            {
                throw new System.ApplicationException((paramName + " is not a generic type"));
            }
            // The generic check above has to come first: a non-generic type gets its own message
            // rather than reaching this definition check.
            if ((!ClrUtils.ValidateGenericType(genericType, typeof(System.Data.Metadata.Edm.ReadOnlyMetadataCollection<>.Enumerator))))
            {
                throw new System.ApplicationException((paramName + " object is not of generic type \'System.Data.Metadata.Edm.ReadOnlyMetadataCollection<>.Enumerator\'"));
            }
            _instance = ClrUtils.AsClrObject(genericObject);
            // Index 0 always exists here, because the earlier check already proved the type is
            // generic.
            _t = genericType.GetGenericArguments()[0];
        }

        /// <summary>custom constructor</summary>
        public GenericReadOnlyMetadataCollection_Enumerator(object genericObject) : this(ClrUtils.UnwrapObject(genericObject), "genericObject")
        {
        }

        /// <summary>custom constructor</summary>
        public GenericReadOnlyMetadataCollection_Enumerator(VallaRel.Collections.Generic.GenericIEnumerator enumerator) : this(ClrUtils.UnwrapObject(enumerator), "enumerator")
        {
        }

        /// <summary>Converts from </summary>
        public static implicit operator GenericReadOnlyMetadataCollection_Enumerator(ClrObject rObject)
        {
            // A null handle gives a null wrapper instead of reaching the constructor's
            // ArgumentNullException; "CorObject" is the name shown in any other constructor error.
            if (rObject != null)
            {
                return new GenericReadOnlyMetadataCollection_Enumerator(ClrUtils.UnwrapObject(rObject), "CorObject");
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Hands back the stored handle itself, so converting back and forth creates no new
        /// ClrObject.
        /// </summary>
        public static implicit operator ClrObject(GenericReadOnlyMetadataCollection_Enumerator genericObj)
        {
            if (genericObj != null)
            {
                return genericObj._instance;
            }
            else
            {
                return null;
            }
        }

        #endregion

        #region "--------- properties ---------------------------------------------------"

        /// <summary>Returns the T parameter type used to instantiate the generic object</summary>
        [DispId(0)]
        public Type T
        {
            get
            {
                return _t;
            }
        }

        #endregion

        #region "--------- methods ------------------------------------------------------"

        [DispId(1)]
        public object Current
        {
            get
            {
                // Read by name on every access, so the value follows the enumerator's current
                // position; it is only meaningful after MoveNext has returned true.
                return _instance.GetPropertyValue<object>("Current");
            }
        }

        [DispId(2)]
        public ClrObject Current_
        {
            get
            {
                // Same property as Current, but the result is given as a ClrObject handle.
                return _instance.GetPropertyValue<ClrObject>("Current");
            }
        }

        [DispId(3)]
        public void Dispose()
        {
            _instance.InvokeMethod("Dispose");
        }

        [DispId(4)]
        public bool MoveNext()
        {
            // Returns false once the enumerator has moved past the last element.
            return _instance.InvokeMethod<bool>("MoveNext");
        }

        [DispId(5)]
        public void Reset()
        {
            _instance.InvokeMethod("Reset");
        }

        [DispId(6)]
        public override bool Equals(object obj)
        {
            // The type array picks the Equals(object) overload by signature, so the name alone is
            // never matched against more than one method.
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _instance.InvokeMethod<bool>("Equals", ClrUtils.CreateTypeArray(typeof(object)), obj);
        }

        [DispId(8)]
        public override int GetHashCode()
        {
            return _instance.InvokeMethod<int>("GetHashCode");
        }

        [DispId(9)]
        public override string ToString()
        {
            return _instance.InvokeMethod<string>("ToString");
        }

        [DispId(10)]
        public new Type GetType()
        {
            // Declared with new, so this runs only through a reference typed as this class;
            // through an object reference the inherited GetType runs instead.
            return _instance.GetType();
        }

        [DispId(11)]
        public ValueType AsValueType()
        {
            // Wraps the handle itself, while the interface views below wrap the unwrapped object
            // from Unwrap.
            return ClrUtils.Wrap<ValueType>(_instance);
        }

        [DispId(12)]
        public VallaRel.Collections.Generic.GenericIEnumerator AsGenericIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(Unwrap());
        }

        [DispId(13)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(Unwrap());
        }

        [DispId(14)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(Unwrap());
        }

        [DispId(15)]
        public Type GetWrappedType()
        {
            // Returns this wrapper class's own runtime type, not the type of the enumerator it
            // holds.
            return base.GetType();
        }

        [DispId(16)]
        public object Unwrap()
        {
            return _instance.Unwrap();
        }

        [DispId(17)]
        public IntPtr AsPointer()
        {
            return _instance.AsPointer();
        }

        [DispId(18)]
        public ClrObject AsClrObject()
        {
            return _instance.AsClrObject();
        }

        #endregion

    }

    #endregion

}
