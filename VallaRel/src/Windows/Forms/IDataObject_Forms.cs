using C = VallaRel.Common;
using D = VallaRel.Diagnostics;
using FS = System.Windows.Forms;


namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Implements some methods from the FS.IDataObject interface.
    /// </summary>
    public class IDataObject_Forms : IClrObject
    {
        /// <summary>
        /// Every call forwards to this field. The constructor does not check it for null, so a
        /// wrapper built around null fails on first use rather than when it is built.
        /// </summary>
        private FS.IDataObject _IDataObject;

        public IDataObject_Forms (FS.IDataObject iDataObject)
        {
            this._IDataObject = iDataObject;
        }

        /// <summary>
        /// A null ClrObject gives a null wrapper instead of an exception. A non-null one whose
        /// unwrapped value is not an FS.IDataObject throws InvalidCastException at the cast.
        /// </summary>
        public static implicit operator IDataObject_Forms(ClrObject rObject)
        {
            if (rObject != null) return new IDataObject_Forms((FS.IDataObject)C.ClrUtils.UnwrapObject(rObject));
            else return null;
        }

        /// <summary>
        /// This converts back to a ClrObject over the inner data object, not over this wrapper, so
        /// the wrapper does not survive a round trip.
        /// </summary>
        public static implicit operator ClrObject(IDataObject_Forms iDataObject)
        {
            if (iDataObject != null) return C.ClrUtils.AsClrObject(iDataObject._IDataObject);
            else return null;
        }

        /// <summary>
        /// This lets other wrappers in the assembly reach the inner object without going through
        /// the public Unwrap.
        /// </summary>
        internal FS.IDataObject AsObject
        {
            get { return _IDataObject; }
        }


        /// <summary>
        /// Retrieves the data associated with the specified data format.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public object GetData(string format, bool autoConvert)
        {
            // The object and ClrObject forms exist in pairs because late-bound callers pick a
            // member by DispId rather than by return type. The "_" suffix keeps the names apart
            // for such callers.
            return _IDataObject.GetData(format, autoConvert);
        }

        /// <summary>
        /// Retrieves the data associated with the specified data format.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject GetData_(string format, bool autoConvert)
        {
            return C.ClrUtils.AsClrObject(_IDataObject.GetData(format, autoConvert));
        }
                
        /// <summary>
        /// Retrieves the data associated with the specified format.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object GetData(string format)
        {
            return _IDataObject.GetData(format);
        }

        /// <summary>
        /// Retrieves the data associated with the specified format.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject GetData_(string format)
        {
            return C.ClrUtils.AsClrObject(_IDataObject.GetData(format));
        }

        /// <summary>
        /// Retrieves the data associated with the specified data format.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public object GetData(Type format)
        {
            // Only the parameter type decides which GetData overload of the inner interface runs.
            // The explicit cast makes the call bind to the Type overload.
            return _IDataObject.GetData((System.Type)format);
        }

        /// <summary>
        /// Retrieves the data associated with the specified data format.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject GetData_(Type format)
        {
            return C.ClrUtils.AsClrObject(_IDataObject.GetData((System.Type)format));
        }

        /// <summary>
        /// Stores the specified data and its associated format in this instance, using the given format 
        /// and, optionally, performs automatic data conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public void SetData(string format, bool autoConvert, object data)
        {
            // The data is unwrapped before it is stored, so the inner data object holds the
            // framework object and not a wrapper. Readers of the clipboard or a drag see the real
            // value.
            _IDataObject.SetData(format, autoConvert, C.ClrUtils.UnwrapObject(data));
        }

        /// <summary>
        /// Stores the specified data and its associated format in this instance, using the given format 
        /// and, optionally, performs automatic data conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public void SetData(string format, bool autoConvert, ClrObject data)
        {
            _IDataObject.SetData(format, autoConvert, C.ClrUtils.UnwrapObject(data));
        }

        /// <summary>
        /// Stores the specified data and its associated format in this instance, using the given format.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void SetData(string format, object data)
        {
            _IDataObject.SetData(format, C.ClrUtils.UnwrapObject(data));
        }

        /// <summary>
        /// Stores the specified data and its associated format in this instance, using the given format.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public void SetData(string format, ClrObject data)
        {
            _IDataObject.SetData(format, C.ClrUtils.UnwrapObject(data));
        }

        /// <summary>
        /// Stores the specified data and its associated format in this instance, using the given format.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public void SetData(Type format, object data)
        {
            _IDataObject.SetData((System.Type)format, C.ClrUtils.UnwrapObject(data));
        }

        /// <summary>
        /// Stores the specified data and its associated format in this instance, using the given format.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public void SetData(Type format, ClrObject data)
        {
            _IDataObject.SetData((System.Type)format, C.ClrUtils.UnwrapObject(data));
        }

        /// <summary>
        /// Stores the specified data in this instance, using its run-time type as the format.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public void SetData(object data)
        {
            // The stored format comes from the runtime type of the unwrapped value, not of the
            // wrapper. Removing UnwrapObject would change which format the data is filed under.
            _IDataObject.SetData(C.ClrUtils.UnwrapObject(data));
        }

        /// <summary>
        /// Stores the specified data in this instance, using its run-time type as the format.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void SetData(ClrObject data)
        {
            _IDataObject.SetData(C.ClrUtils.UnwrapObject(data));
        }

        /// <summary>
        /// Determines whether any data is stored in this instance that either does not require 
        /// a format or that is associated with the specified format, using the given format 
        /// and, optionally, converting the data.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public bool GetDataPresent(string format, bool autoConvert)
        {
            return _IDataObject.GetDataPresent(format, autoConvert);
        }

        /// <summary>
        /// Determines whether any data is stored in this instance that is associated with
        /// or convertible to the specified format.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public bool GetDataPresent(string format)
        {
            return _IDataObject.GetDataPresent(format);
        }
        
        /// <summary>
        /// Determines whether any data is stored in this instance that is associated with 
        /// or convertible to the specified format.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public bool GetDataPresent(Type format)
        {
            return _IDataObject.GetDataPresent((System.Type)format);
        }


        /// <summary>
        /// Retrieves a list of all formats that data stored in this instance is associated 
        /// with or can be converted to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public StringArray GetFormats(bool autoConvert)
        {
            // The cast converts the string[] returned by the inner interface into the
            // script-visible array type.
            return (StringArray)_IDataObject.GetFormats(autoConvert);
        }
        
        /// <summary>
        /// Retrieves a list of all formats that data stored in this instance is associated with.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public StringArray GetFormats()
        {
            return (StringArray)_IDataObject.GetFormats();
        }

        
        /// <summary>
        /// Gets the type of the wrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public Type GetType()
        {
            // This hides object.GetType, so late-bound callers see the type of the wrapped object.
            // GetWrappedType is the way to get the wrapper's own type.
            return _IDataObject.GetType();
        }

        /// <summary>
        /// Gets the type of this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            // base.GetType is used because a plain GetType() call would resolve to the hiding
            // method above.
            return base.GetType();
        }

        /// <summary>
        /// Unwraps and retrieves the source object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            return _IDataObject;
        }

        /// <summary>
        /// Unwraps and retrieves the source object as an IntPtr.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.IntPtr AsPointer()
        {
            return C.ClrUtils.AsPointer(_IDataObject);
        }
        
        /// <summary>
        /// Unwraps and retrieves the source object as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            return C.ClrUtils.AsClrObject(_IDataObject);
        }
    }
}
