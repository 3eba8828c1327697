/*
 * Wraps a framework XmlSerializerImportOptions so its import settings can be read and set through
 * dispatch ids. Three constructors either adopt an existing framework object, create a default
 * one, or build one around a code compile unit. After that, every property and method reads or
 * writes that one held object. Implicit conversions carry values between the wrapper, the
 * framework type and a ClrObject handle.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.CodeDom;
using VallaRel.CodeDom.Compiler;
using VallaRel.Web.Services.Description;

namespace VallaRel.ServiceModel.Channels
{
    /// <summary>
    /// Wraps WCF XmlSerializerImportOptions for interop clients; every member forwards to the
    /// wrapped framework object.
    /// </summary>
    public class XmlSerializerImportOptions : IClrObject
    {
        /// <summary>
        /// The single framework object behind every member; only the constructors assign it.
        /// </summary>
        System.ServiceModel.Channels.XmlSerializerImportOptions _XmlSerializerImportOptions;
        /// <summary>
        /// Adopts the given object without copying it, so changes made through this wrapper are
        /// visible to anyone else holding the same framework object.
        /// </summary>
        public XmlSerializerImportOptions( System.ServiceModel.Channels.XmlSerializerImportOptions xmlSerializerImportOptions ) 
        {
            _XmlSerializerImportOptions = xmlSerializerImportOptions;
        }

        public XmlSerializerImportOptions()
        {
            _XmlSerializerImportOptions = new System.ServiceModel.Channels.XmlSerializerImportOptions();
        }

        public XmlSerializerImportOptions( CodeCompileUnit codeCompileUnit )
        {
            _XmlSerializerImportOptions = new System.ServiceModel.Channels.XmlSerializerImportOptions( codeCompileUnit );
        }

        /// <summary>
        /// The value crosses the boundary through the wrapper type's implicit conversions; a null
        /// becomes null.
        /// </summary>
        [DispId(0)]
        public CodeCompileUnit CodeCompileUnit { get => _XmlSerializerImportOptions.CodeCompileUnit; }
        /// <summary>
        /// Getting and setting convert between the CodeDomProvider wrapper and the framework
        /// provider, so a new wrapper is produced on each get.
        /// </summary>
        [DispId(1)]
        public CodeDomProvider CodeProvider { get => _XmlSerializerImportOptions.CodeProvider; set => _XmlSerializerImportOptions.CodeProvider = value; }
        /// <summary>
        /// The string passes through unchanged; any check on null or empty namespaces is left to
        /// the framework object.
        /// </summary>
        [DispId(2)]
        public string ClrNamespace { get => _XmlSerializerImportOptions.ClrNamespace; set => _XmlSerializerImportOptions.ClrNamespace = value; }
        [DispId(3)]
        public WebReferenceOptions WebReferenceOptions { get => _XmlSerializerImportOptions.WebReferenceOptions; set => _XmlSerializerImportOptions.WebReferenceOptions = value; }

        /// <summary>
        /// Each conversion keeps null as null instead of wrapping a null reference.
        /// </summary>
        public static implicit operator XmlSerializerImportOptions(System.ServiceModel.Channels.XmlSerializerImportOptions xmlSerializerImportOptions)
        {
            return (xmlSerializerImportOptions != null) ? new XmlSerializerImportOptions(xmlSerializerImportOptions) : null;
        }

        /// <summary>
        /// Returns the held reference itself, so wrapping and then unwrapping gives back the same
        /// instance.
        /// </summary>
        public static implicit operator System.ServiceModel.Channels.XmlSerializerImportOptions(XmlSerializerImportOptions xmlSerializerImportOptions)
        {
            return (xmlSerializerImportOptions != null) ? xmlSerializerImportOptions._XmlSerializerImportOptions : null;
        }
        public static implicit operator XmlSerializerImportOptions(ClrObject rObject)
        {
            // The handle must hold an XmlSerializerImportOptions; any other type makes the cast
            // throw.
            return (rObject != null) ? new XmlSerializerImportOptions((System.ServiceModel.Channels.XmlSerializerImportOptions)rObject.UnwrapObject() ) : null;
        }

        public static implicit operator ClrObject(XmlSerializerImportOptions xmlSerializerImportOptions)
        {
            // A handle is built from the framework object on every call; unlike
            // WindowsStreamSecurityBindingElement, no handle is cached here.
            return (xmlSerializerImportOptions != null) ? xmlSerializerImportOptions._XmlSerializerImportOptions.AsClrObject() : null;
        }

        [DispId(4)]
        public override string ToString()
        {
            return _XmlSerializerImportOptions.ToString() ;
        }
        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so equality is decided by the framework objects.
            return _XmlSerializerImportOptions.Equals( obj.UnwrapObject() ) ;
        }
        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _XmlSerializerImportOptions.Equals( obj.UnwrapObject() ) ;
        }
        [DispId(7)]
        public override int GetHashCode()
        {
            // The hash comes from the framework object, matching Equals, which also compares
            // framework objects.
            return _XmlSerializerImportOptions.GetHashCode() ;
        }
        /// <summary>
        /// Hides object.GetType and reports the wrapped framework type.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return _XmlSerializerImportOptions.GetType() ;
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType reaches object.GetType past the hiding member above, so it returns the
            // wrapper class.
            return base.GetType();
        }
        [DispId(10)]
        public object Unwrap() 
        {
            return _XmlSerializerImportOptions;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the framework object, not to this wrapper.
            return _XmlSerializerImportOptions.AsPointer() ;
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return _XmlSerializerImportOptions.AsClrObject() ;
        }
    }
}
