namespace VallaRel.Web
{
    using System;
    using System.Collections.Specialized;
    using System.Runtime.InteropServices;

    using VallaRel.Collections.Specialized;
    using VallaRel.Common;

    /// <summary>
    /// VallaRel.Web wrapper for System.Web.UnvalidatedRequestValuesWrapper.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [GuidAttribute("4B492603-F2AE-4E9E-AF8E-CE9CC6C57702")]
    public class UnvalidatedRequestValuesWrapper : IClrObject
    {
        /// <summary>
        /// Contained System.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        System.Web.UnvalidatedRequestValuesWrapper _UnvalidatedRequestValuesWrapper;

        /// <summary>
        /// Constructor for VallaRel.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        /// <param name="unvalidatedRequestValuesWrapper">
        /// System.Web.UnvalidatedRequestValuesWrapper.
        /// </param>
        public UnvalidatedRequestValuesWrapper(System.Web.UnvalidatedRequestValuesWrapper unvalidatedRequestValuesWrapper)
        {
            // Stored without a null check; all the request value getters below dereference it.
            _UnvalidatedRequestValuesWrapper = unvalidatedRequestValuesWrapper;
        }

        /// <summary>
        /// Constructor for VallaRel.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        /// <param name="requestValues">
        /// VallaRel.Web.UnvalidatedRequestValues.
        /// </param>
        public UnvalidatedRequestValuesWrapper(UnvalidatedRequestValues requestValues)
        {
            // The VallaRel argument is converted implicitly to the
            // System.Web.UnvalidatedRequestValues the framework constructor needs.
            _UnvalidatedRequestValuesWrapper = new System.Web.UnvalidatedRequestValuesWrapper(requestValues);
        }

        /// <summary>
        /// Constructor for VallaRel.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        /// <param name="unvalidatedrequestvaluesbase">
        /// VallaRel.Web.UnvalidatedRequestValuesBase which initializes this class.
        /// </param>
        public UnvalidatedRequestValuesWrapper(UnvalidatedRequestValuesBase unvalidatedrequestvaluesbase)
            : this(ClrUtils.UnWrap<System.Web.UnvalidatedRequestValuesWrapper>(unvalidatedrequestvaluesbase))
        { }

        /// <summary>
        /// Implicitly converts System.Web.UnvalidatedRequestValuesWrapper to VallaRel.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        /// <param name="unvalidatedRequestValuesWrapper">
        /// System.Web.UnvalidatedRequestValuesWrapper to convert.
        /// </param>
        /// <returns>
        /// VallaRel.Web.UnvalidatedRequestValuesWrapper.
        /// </returns>
        public static implicit operator UnvalidatedRequestValuesWrapper(System.Web.UnvalidatedRequestValuesWrapper unvalidatedRequestValuesWrapper)
        {
            if (unvalidatedRequestValuesWrapper != null)
                return new UnvalidatedRequestValuesWrapper(unvalidatedRequestValuesWrapper);
            else
                return null;
        }

        /// <summary>
        /// Implicitly converts VallaRel.Web.UnvalidatedRequestValuesWrapper to System.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        /// <param name="unvalidatedRequestValuesWrapper">
        /// VallaRel.Web.UnvalidatedRequestValuesWrapper to convert.
        /// </param>
        /// <returns>
        /// System.Web.UnvalidatedRequestValuesWrapper.
        /// </returns>
        public static implicit operator System.Web.UnvalidatedRequestValuesWrapper(UnvalidatedRequestValuesWrapper unvalidatedRequestValuesWrapper)
        {
            if (unvalidatedRequestValuesWrapper != null)
                return unvalidatedRequestValuesWrapper._UnvalidatedRequestValuesWrapper;
            else
                return null;
        }

        /// <summary>
        /// Implicitly converts VallaRel.ClrObject to VallaRel.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        /// <param name="rObject">
        /// VallaRel.ClrObject to convert.
        /// </param>
        /// <returns>
        /// VallaRel.Web.UnvalidatedRequestValuesWrapper.
        /// </returns>
        public static implicit operator UnvalidatedRequestValuesWrapper(ClrObject rObject)
        {
            // Throws InvalidCastException when the ClrObject holds some other type.
            if (rObject != null)
                return new UnvalidatedRequestValuesWrapper((System.Web.UnvalidatedRequestValuesWrapper) ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Implicitly converts VallaRel.Web.UnvalidatedRequestValuesWrapper to VallaRel.ClrObject.
        /// </summary>
        /// <param name="unvalidatedRequestValuesWrapper">
        /// VallaRel.Web.UnvalidatedRequestValuesWrapper to convert.
        /// </param>
        /// <returns>
        /// VallaRel.ClrObject.
        /// </returns>
        public static implicit operator ClrObject(UnvalidatedRequestValuesWrapper unvalidatedRequestValuesWrapper)
        {
            if (unvalidatedRequestValuesWrapper != null)
                return ClrUtils.AsClrObject(unvalidatedRequestValuesWrapper._UnvalidatedRequestValuesWrapper);
            else
                return null;
        }

        /// <summary>
        /// Gets the Request.Form collection.
        /// </summary>
        [DispId(0)]
        public VallaRel.Collections.Specialized.NameValueCollection Form
        {
            get
            {
                // These values bypass request validation, so they may contain markup or script and
                // must be encoded before output.
                return (VallaRel.Collections.Specialized.NameValueCollection)_UnvalidatedRequestValuesWrapper.Form;
            }
        }

        /// <summary>
        /// Gets the Request.QueryString collection.
        /// </summary>
        [DispId(1)]
        public VallaRel.Collections.Specialized.NameValueCollection QueryString
        {
            get
            {
                return (VallaRel.Collections.Specialized.NameValueCollection)_UnvalidatedRequestValuesWrapper.QueryString;
            }
        }

        /// <summary>
        /// Gets the Request.Headers collection.
        /// </summary>
        [DispId(2)]
        public VallaRel.Collections.Specialized.NameValueCollection Headers
        {
            get
            {
                return (VallaRel.Collections.Specialized.NameValueCollection)_UnvalidatedRequestValuesWrapper.Headers;
            }
        }

        /// <summary>
        /// Gets the Request.Cookies collection.
        /// </summary>
        [DispId(3)]
        public VallaRel.Web.HttpCookieCollection Cookies
        {
            get
            {
                // Wrapped by implicit conversion; like Form and QueryString, the cookie values are
                // not validated.
                return _UnvalidatedRequestValuesWrapper.Cookies;
            }
        }

        /// <summary>
        /// Gets the Request.Files collection.
        /// </summary>
        [DispId(4)]
        public VallaRel.Web.HttpFileCollectionBase Files
        {
            get
            {
                return _UnvalidatedRequestValuesWrapper.Files;
            }
        }

        /// <summary>
        /// Gets the Request.RawUrl collection.
        /// </summary>
        [DispId(5)]
        public string RawUrl
        {
            get
            {
                return _UnvalidatedRequestValuesWrapper.RawUrl;
            }
        }

        /// <summary>
        /// Gets the Request.Path collection.
        /// </summary>
        [DispId(6)]
        public string Path
        {
            get
            {
                return _UnvalidatedRequestValuesWrapper.Path;
            }
        }

        /// <summary>
        /// Gets the Request.PathInfo collection.
        /// </summary>
        [DispId(7)]
        public string PathInfo
        {
            get
            {
                return _UnvalidatedRequestValuesWrapper.PathInfo;
            }
        }

        /// <summary>
        /// Gets an indexed property. When retrieving field values, implementations should not return unvalidated values, which would cause the ValidateRequest check to fail.
        /// </summary>
        /// <param name="field">
        /// System.String.
        /// </param>
        [DispId(8)]
        public string this[string field]
        {
            get
            {
                // Returns the unvalidated value for the field name.
                return _UnvalidatedRequestValuesWrapper[field];
            }
        }

        /// <summary>
        /// Gets information about the URL of the current request.
        /// </summary>
        [DispId(9)]
        public System.Uri Url
        {
            get
            {
                // The Uri is returned as the framework object itself, with no VallaRel wrapper
                // around it.
                return _UnvalidatedRequestValuesWrapper.Url;
            }
        }

        /// <summary>
        /// Returns a string that represents the current VallaRel.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        [DispId(10)]
        public override string ToString()
        {
            return _UnvalidatedRequestValuesWrapper.ToString();
        }

        /// <summary>
        /// Determines if an object is equal to the current VallaRel.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        /// <param name="obj">
        /// Object to test.
        /// </param>
        [DispId(11)]
        public override bool Equals(object obj)
        {
            // Unwrapping lets a wrapper compare equal to the object it contains.
            return _UnvalidatedRequestValuesWrapper.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Determines if a VallaRel.ClrObject is equal to the current VallaRel.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        /// <param name="obj">
        /// VallaRel.ClrObject to test.
        /// </param>
        [DispId(12)]
        public bool Equals(ClrObject obj)
        {
            return _UnvalidatedRequestValuesWrapper.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Gets the hash code of the current VallaRel.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        [DispId(13)]
        public override int GetHashCode()
        {
            return _UnvalidatedRequestValuesWrapper.GetHashCode();
        }

        /// <summary>
        /// Returns the current VallaRel.Web.UnvalidatedRequestValuesWrapper as VallaRel.Web.UnvalidatedRequestValuesBase.
        /// </summary>
        [DispId(14)]
        public UnvalidatedRequestValuesBase AsUnvalidatedRequestValuesBase()
        {
            return ClrUtils.Wrap<UnvalidatedRequestValuesBase>(_UnvalidatedRequestValuesWrapper);
        }

        /// <summary>
        /// Gets the Type of the contained System.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        [DispId(15)]
        public VallaRel.Type GetType()
        {
            // Hides object.GetType to report the contained type.
            return _UnvalidatedRequestValuesWrapper.GetType();
        }

        /// <summary>
        /// Gets the Type of the current VallaRel.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        [DispId(16)]
        public Type GetWrappedType()
        {
            // Calls object.GetType, returning the wrapper's own type.
            return base.GetType();
        }

        /// <summary>
        /// Returns the current VallaRel.Web.UnvalidatedRequestValuesWrapper as System.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        [DispId(17)]
        public object Unwrap()
        {
            return _UnvalidatedRequestValuesWrapper;
        }

        /// <summary>
        /// Returns a pointer to GCHandle for the current VallaRel.Web.UnvalidatedRequestValuesWrapper.
        /// </summary>
        [DispId(18)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_UnvalidatedRequestValuesWrapper);
        }

        /// <summary>
        /// Returns the current VallaRel.Web.UnvalidatedRequestValuesWrapper as VallaRel.ClrObject.
        /// </summary>
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_UnvalidatedRequestValuesWrapper);
        }
    }
}
