using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using VallaRel.Common;
using System.Xml.Serialization;

namespace VallaRel.Xml.Serialization
{
    /// <summary>
    ///    <para>This interface exposes members that are required by <see cref='VallaRel.Xml.Serialization.XmlSerializer'/> to invoke 
    ///       the System.Xml.Serialization.IXmlTextParser.Normalized and WhitespaceHandling properties. <see cref='VallaRel.Xml.Serialization.IXmlTextParser.WhitespaceHandling'/>
    ///       
    ///       allows an implementation of the <see cref='VallaRel.Xml.Serialization.IXmlTextParser'/> to parse same-named DTD elements that 
    ///       have different whitespace characteristics.</para>
    /// </summary>
    public class IXmlTextParser 
        : IClrObject
    {
        #region Instance Fields
        /// <summary>
        /// The wrapped parser that every member forwards to. It is never replaced after
        /// construction.
        /// </summary>
        private System.Xml.Serialization.IXmlTextParser _IXmlTextParser;
        #endregion

        #region Public Constructors
        /// <summary>
        ///    <para> Initialises a new instance of the System.Xml.Serialization.IXmlTextParser class, stores a 
        ///       reference to the specified <see cref="System.Xml.Serialization.IXmlTextParser"/> 
        ///       instance into the new instance of the <see cref='VallaRel.Xml.Serialization.IXmlTextParser'/> 
        ///       and wraps it, hiding the functionality of the inner 
        ///       instance.</para>
        /// </summary>
        /// <param name='iXmlTextParser'>
        /// An instance of a System.Xml.Serialization.IXmlTextParser object.
        /// </param>
        public IXmlTextParser(System.Xml.Serialization.IXmlTextParser iXmlTextParser)
        {
            // A null argument is stored as given, and later property access throws
            // NullReferenceException.
            _IXmlTextParser = iXmlTextParser;
        }
                
        #endregion

        #region Operator Overloads
        public static implicit operator IXmlTextParser(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the unwrapped object does not implement the
            // framework parser interface.
            if (rObject != null)
                return new IXmlTextParser((System.Xml.Serialization.IXmlTextParser)(ClrUtils.UnwrapObject(rObject)));
            return null;
        }

        public static implicit operator ClrObject(IXmlTextParser iXmlTextParser)
        {
            // The ClrObject carries the inner parser, not this wrapper.
            if (iXmlTextParser != null)
                return ClrUtils.AsClrObject(iXmlTextParser._IXmlTextParser);            
            return null;
        }

        #endregion Operator Overloads

        #region Internal Properties    
        /// <summary>
        /// Lets other wrappers in this library reach the inner parser without COM conversion.
        /// </summary>
        internal System.Xml.Serialization.IXmlTextParser AsObject
        {
            get { return _IXmlTextParser;}
        }        

        #endregion

        #region Public Properties
        /// <summary>
        ///    <para>Indicates if white space and attribute value normalization is performed.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool Normalized
        {
            get { return _IXmlTextParser.Normalized; }
            // The change goes straight to the inner parser and affects reading from its current
            // position on.
            set { _IXmlTextParser.Normalized = value; }
        }
        
        /// <summary>
        ///    <para>
        ///       Enables a white space handling mode for
        ///       the 
        ///       reader.</para>
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public System.Xml.WhitespaceHandling WhitespaceHandling
        {
            get { return _IXmlTextParser.WhitespaceHandling; }
            // The enum value passes through unchecked, so the inner parser decides what an
            // out-of-range value does.
            set { _IXmlTextParser.WhitespaceHandling = value; }
        }


        #endregion

        #region IClrObject Members


        [System.Runtime.InteropServices.DispId(2)]
        public Type GetType()
        {
            // Hides object.GetType for callers typed as this class and gives the inner parser's
            // runtime type.
            return _IXmlTextParser.GetType();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object Unwrap()
        {
            return _IXmlTextParser;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public IntPtr AsPointer()
        {
            // The pointer refers to the inner parser, not to this wrapper.
            return _IXmlTextParser.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject AsClrObject()
        {
            return _IXmlTextParser.AsClrObject();
        }
	    #endregion
    }
}
