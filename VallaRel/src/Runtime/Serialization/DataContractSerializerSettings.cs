/*
 * Lets COM late-bound callers build and inspect a .NET DataContractSerializerSettings by
 * forwarding every property to one held settings object. Unlike the attribute wrappers nearby,
 * several properties here translate types on each access: XmlDictionaryString values are cast
 * between the VallaRel and System.Xml forms, known types go through ClrUtils Wrap and UnWrap, and
 * the surrogate and resolver are converted likewise. Nothing is cached in the wrapper, so every
 * getter reads the settings object's current value at call time, and every setter writes straight
 * into that shared object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Collections        = VallaRel.Collections;
using Common             = VallaRel.Common;
using Diagnostics        = VallaRel.Diagnostics;
using Management         = VallaRel.Management;
using Reflection         = VallaRel.Reflection;
using TRW                = VallaRel.Runtime.Serialization;
using Xml                = VallaRel.Xml;

using Generic            = System.Collections.Generic;
using RTSC               = System.Runtime.Serialization;
using RTS                = System.Runtime.Serialization;
using Xml_               = System.Xml;


namespace VallaRel.Runtime.Serialization
{
    /// <summary>
    /// Wraps a System.Runtime.Serialization.DataContractSerializerSettings object.
    /// </summary>
    public class DataContractSerializerSettings : IClrObject
    {
        /// <summary>
        /// The wrapped object.
        /// </summary>
        private RTSC.DataContractSerializerSettings _DataContractSerializerSettings;

    /// <summary>
    /// Initialize a new instance of the DataContractSerializerSettings class for
    /// the dataContractSerializerSettings provided.
    /// </summary>
    /// 
    /// <param name="dataContractSerializerSettings">
    /// Provide a valid dataContractSerializerSettings object.
    /// </param>
        public DataContractSerializerSettings(RTSC.DataContractSerializerSettings dataContractSerializerSettings)
        {
// Holds the caller's settings by reference with no null check; all properties dereference this
// field.
_DataContractSerializerSettings = dataContractSerializerSettings;
        }

    /// <summary>
    /// Initialize a new instance of the DataContractSerializerSettings class.
    /// </summary>
        public DataContractSerializerSettings()
        {
// Starts from the library's default settings; change values through the setters before handing the
// object on via Unwrap or the implicit conversion.
_DataContractSerializerSettings = new RTSC.DataContractSerializerSettings();
        }

    /// <summary>
    /// Implicit conversions for the DataContractSerializerSettings class.
    /// </summary>
        public static implicit operator DataContractSerializerSettings (RTSC.DataContractSerializerSettings dataContractSerializerSettings)
        {
if (dataContractSerializerSettings != null)
{
    return new DataContractSerializerSettings(dataContractSerializerSettings);
}

return null;
        }
        public static implicit operator RTSC.DataContractSerializerSettings (DataContractSerializerSettings dataContractSerializerSettings)
        {
if (dataContractSerializerSettings != null)
{
    return dataContractSerializerSettings._DataContractSerializerSettings;
}

return null;
        }
        public static implicit operator DataContractSerializerSettings (ClrObject rObject)
        {
if (rObject != (ClrObject) null)
{
    // If the unwrapped value is non-null but not a DataContractSerializerSettings, the cast throws
    // InvalidCastException.
    return new DataContractSerializerSettings((RTSC.DataContractSerializerSettings) Common.ClrUtils.UnwrapObject(rObject));
}

return null;
        }
        public static implicit operator ClrObject (DataContractSerializerSettings dataContractSerializerSettings)
        {
if (dataContractSerializerSettings != null)
{
    return Common.ClrUtils.AsClrObject(dataContractSerializerSettings._DataContractSerializerSettings);
}

return null;
        }

    /// <summary>
    /// Object properties for the DataContractSerializerSettings class.
    /// </summary>
        [DispId (0)]
        public Xml.XmlDictionaryString RootName
        {
            // The getter casts the System.Xml value to the VallaRel XmlDictionaryString and the
            // setter casts back, so both directions depend on the conversions defined between
            // those two types.
            get { return (Xml.XmlDictionaryString) _DataContractSerializerSettings.RootName; }
            set { _DataContractSerializerSettings.RootName = (Xml_.XmlDictionaryString) value; }
        }

        [DispId (1)]
        public Xml.XmlDictionaryString RootNamespace
        {
            get { return (Xml.XmlDictionaryString) _DataContractSerializerSettings.RootNamespace; }
            set { _DataContractSerializerSettings.RootNamespace = (Xml_.XmlDictionaryString) value; }
        }

        [DispId (2)]
        public Collections.Generic.GenericIEnumerable KnownTypes
        {
            // Reading wraps the settings' IEnumerable of System.Type as a GenericIEnumerable;
            // writing does the reverse with UnWrap, so the value given must unwrap to an
            // IEnumerable<System.Type>.
            get { return Common.ClrUtils.Wrap<Collections.Generic.GenericIEnumerable>(_DataContractSerializerSettings.KnownTypes); }
            set { _DataContractSerializerSettings.KnownTypes = Common.ClrUtils.UnWrap<Generic.IEnumerable<System.Type>>(value); }
        }

        [DispId (3)]
        public int MaxItemsInObjectGraph
        {
            // Passed through unchanged in both directions; any range check is left to the wrapped
            // settings object.
            get { return _DataContractSerializerSettings.MaxItemsInObjectGraph; }
            set { _DataContractSerializerSettings.MaxItemsInObjectGraph = value; }
        }

        [DispId (4)]
        public bool IgnoreExtensionDataObject
        {
            get { return _DataContractSerializerSettings.IgnoreExtensionDataObject; }
            set { _DataContractSerializerSettings.IgnoreExtensionDataObject = value; }
        }

        [DispId (5)]
        public bool PreserveObjectReferences
        {
            get { return _DataContractSerializerSettings.PreserveObjectReferences; }
            set { _DataContractSerializerSettings.PreserveObjectReferences = value; }
        }

        [DispId (6)]
        public IDataContractSurrogate DataContractSurrogate
        {
            // The surrogate is exchanged through ClrUtils Wrap and UnWrap, whereas the resolver
            // below uses plain casts between the VallaRel and System.Runtime.Serialization types.
            get { return Common.ClrUtils.Wrap<IDataContractSurrogate>(_DataContractSerializerSettings.DataContractSurrogate); }
            set { _DataContractSerializerSettings.DataContractSurrogate = Common.ClrUtils.UnWrap<RTSC.IDataContractSurrogate>(value); }
        }

        [DispId (7)]
        public DataContractResolver DataContractResolver
        {
            get { return (DataContractResolver) _DataContractSerializerSettings.DataContractResolver; }
            set { _DataContractSerializerSettings.DataContractResolver = (RTSC.DataContractResolver) value; }
        }

        [DispId (8)]
        public bool SerializeReadOnlyTypes
        {
            get { return _DataContractSerializerSettings.SerializeReadOnlyTypes; }
            set { _DataContractSerializerSettings.SerializeReadOnlyTypes = value; }
        }

    /// <summary>
    /// Inner Methods for the DataContractSerializerSettings class.
    /// </summary>
        [DispId (9)]
        public override string ToString()
        {
            // Only ToString, Equals and GetHashCode are forwarded here; there is no Match,
            // IsDefaultAttribute or TypeId, because the settings class is not an attribute.
            return _DataContractSerializerSettings.ToString();
        }

        [DispId (10)]
        public override bool Equals (object obj)
        {
            // Equality is decided by the held settings object's Equals after the argument passes
            // through ClrUtils.UnwrapObject.
            return _DataContractSerializerSettings.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (11)]
        public bool Equals (ClrObject obj)
        {
            return _DataContractSerializerSettings.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId (12)]
        public override int GetHashCode()
        {
            // Forwards hashing to the held settings object to stay consistent with Equals.
            return _DataContractSerializerSettings.GetHashCode();
        }

    /// <summary>
    /// Standard methods for the DataContractSerializerSettings class.
    /// </summary>
        [DispId (13)]
        public new Type GetType()
        {
            // Returns the held settings object's type; because of the new modifier, this applies
            // only when the call is bound through this class.
            return (Type) _DataContractSerializerSettings.GetType();
        }

        [DispId (14)]
        public Type GetWrappedType()
        {
            // Object.GetType on the wrapper itself, so the answer is this wrapper class.
            return (Type) base.GetType();
        }

        [DispId (15)]
        public object Unwrap()
        {
            // The live settings object, shared with this wrapper, not a snapshot.
            return _DataContractSerializerSettings;
        }

        [DispId (16)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_DataContractSerializerSettings);
        }

        [DispId (17)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_DataContractSerializerSettings);
        }
    }
}
