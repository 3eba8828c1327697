using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel;
using VallaRel.Common;
using System.Xml.Serialization;
using System.Xml.Schema;
using VallaRel.Xml.Schema;

namespace VallaRel.Xml.Serialization
{
    /// <summary>
    ///    <para>
    ///       This property provides the implementation for 
    ///       the <see cref='XmlSerializer.Serialize(Stream, object)'/>
    ///       , and <see cref='XmlSerializer.Deserialize(Stream)'/>
    ///       methods.
    ///    </para>
    /// </summary>
    /// <seealso cref='XmlSerializer'/>
    public class IXmlSerializable 
        : IClrObject
    {
        #region Instance Fields
        /// <summary>
        /// The wrapped implementation that every member forwards to. It is never replaced after
        /// construction.
        /// </summary>
        private System.Xml.Serialization.IXmlSerializable _IXmlSerializable;
        #endregion

        #region Public Constructors
        /// <summary>
        ///    <para> Initialises a new instance of the System.Xml.Serialization.IXmlSerializable class, stores a 
        ///       reference to the specified <see cref="IXmlSerializable"/> 
        ///       instance into the new instance of the <see cref='VallaRel.Xml.Serialization.IXmlSerializable'/> 
        ///       and wraps it, hiding the functionality of the inner 
        ///       instance.</para>
        /// </summary>
        /// <param name='iXmlSerializable'>
        /// An instance of a System.Xml.Serialization.IXmlSerializable object.
        /// </param>
        public IXmlSerializable(System.Xml.Serialization.IXmlSerializable iXmlSerializable)
        {
            // A null argument is stored as given, and every member then throws
            // NullReferenceException when used.
            _IXmlSerializable = iXmlSerializable;
        }                
        #endregion

        #region Operator Overloads

        /// <summary>
        /// The cast throws InvalidCastException if the unwrapped object does not implement the
        /// framework interface. Null maps to null.
        /// </summary>
        public static implicit operator IXmlSerializable(ClrObject rObject)
        {
            if (rObject != null)
                return new IXmlSerializable((System.Xml.Serialization.IXmlSerializable)(ClrUtils.UnwrapObject(rObject)));
            return null;
        }

        /// <summary>
        /// The ClrObject carries the inner implementation, not this wrapper.
        /// </summary>
        public static implicit operator ClrObject(IXmlSerializable iXmlSerializable)
        {
            if (iXmlSerializable != null)
                return ClrUtils.AsClrObject(iXmlSerializable._IXmlSerializable);            
            return null;
        }

        #endregion

        #region Internal Properties    
        /// <summary>
        /// Lets other wrappers in this library reach the inner object without going through COM
        /// conversion.
        /// </summary>
        internal System.Xml.Serialization.IXmlSerializable AsObject
        {
            get { return _IXmlSerializable;}
        }        

        #endregion

        #region Public Methods
        /// <summary>
        ///    <para>Converts an object into its XML schema representation.</para>
        /// </summary>
        /// <returns>
        ///    <para>An <see cref='VallaRel.Xml.Schema.XmlSchema'/> that describes the XML representation 
        ///       of the object that is produced by the <see cref='VallaRel.Xml.Serialization.IXmlSerializable.WriteXml(VallaRel.XMLWriter)'/> 
        ///       method and consumed by the <see cref='VallaRel.Xml.Serialization.IXmlSerializable.ReadXml(VallaRel.XMLReader)'/> 
        ///       method.</para>
        /// </returns>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Xml.Schema.XmlSchema GetSchema()
        {
            // The framework result is converted to the wrapper type on return, and null stays
            // null.
            return _IXmlSerializable.GetSchema();
        }
        
        /// <summary>
        ///    <para>
        ///       Generates an object from it's XML representation for use by .
        ///    </para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void ReadXml(XmlReader reader)
        {
            // The reader is converted to the framework reader when it is passed in. The inner
            // object reads from its current position, so the reader must be placed on the element
            // to read.
            _IXmlSerializable.ReadXml(reader);
        }
        
        /// <summary>
        ///    <para>Converts an object to its XML representation.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public void WriteXml(XmlWriter writer)
        {
            // The writer is converted when it is passed in. The inner object writes content only,
            // so the caller writes the enclosing element.
            _IXmlSerializable.WriteXml(writer);
        }
    
        #endregion

        #region IClrObject Members

        /// <summary>
        /// This hides object.GetType for callers typed as this class and gives the implementing
        /// type of the inner object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public Type GetType()
        {
            return _IXmlSerializable.GetType();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(5)]
        public object Unwrap()
        {
            return _IXmlSerializable;
        }

        [System.Runtime.InteropServices.DispId(6)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the inner implementation, not to this wrapper.
            return _IXmlSerializable.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject AsClrObject()
        {
            return _IXmlSerializable.AsClrObject();
        }
	    #endregion
    }
}
