/*
 * Gives COM and late-bound callers access to LINQ to SQL mappings read from XML. XmlMappingSource
 * wraps one System.Data.Linq.Mapping.XmlMappingSource and forwards to it, chiefly through
 * GetModel, which builds the mapping model for a data context type. XmlMappingSourceHelper creates
 * those sources from an XML string, an XmlReader, a Stream or a URL. COM does not expose static
 * members, so the helper offers the framework's static factories as instance methods, and each
 * result becomes a wrapper through the implicit conversion declared here.
 */
using VallaRel.Xml;
using System;
using System.Data.Linq.Mapping;
using Common = VallaRel.Common;
using Data = VallaRel.Data;
using IO = VallaRel.IO;
using Reflection = VallaRel.Reflection;
using Xml = VallaRel.Xml;

namespace VallaRel.Data.Linq.Mapping
{
    using Collections.Generic;
    using System.Runtime.InteropServices;

    using VallaRel.Runtime.InteropServices;
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    public class
    XmlMappingSource : IClrObject
    {
        /// <summary>
        /// This is the wrapped source. Only the constructors assign it, and every member reads it.
        /// </summary>
        private System.Data.Linq.Mapping.XmlMappingSource _XmlMappingSource;

        public XmlMappingSource(System.Data.Linq.Mapping.XmlMappingSource xmlMappingSource) {
            _XmlMappingSource = xmlMappingSource;
        }

        /// <summary>
        /// Unwraps a VallaRel MappingSource with ClrUtils.UnWrap into the XML subclass. There is no
        /// parameterless constructor, so new sources come from XmlMappingSourceHelper.
        /// </summary>
        public XmlMappingSource(VallaRel.Data.Linq.Mapping.MappingSource mappingsource) :
            this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Linq.Mapping.XmlMappingSource>(mappingsource))
        {}

        public static implicit operator
        XmlMappingSource(System.Data.Linq.Mapping.XmlMappingSource xmlMappingSource)
        {
            return (xmlMappingSource == null) ? null : new XmlMappingSource(xmlMappingSource);
        }

        public static implicit operator
        System.Data.Linq.Mapping.XmlMappingSource(XmlMappingSource xmlMappingSource)
        {
            return (xmlMappingSource == null) ? null : xmlMappingSource._XmlMappingSource;
        }

        public static implicit operator
        XmlMappingSource(VallaRel.ClrObject rObject)
        {
            return (rObject == null) ? null :
                    new XmlMappingSource((System.Data.Linq.Mapping.XmlMappingSource)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator
        VallaRel.ClrObject(XmlMappingSource xmlMappingSource)
        {
            return (xmlMappingSource == null) ? null : VallaRel.Common.ClrUtils.AsClrObject(xmlMappingSource._XmlMappingSource);
        }

        [DispId(0)]
        public VallaRel.Data.Linq.Mapping.MetaModel
        GetModel
        (
            VallaRel.Type dataContextType
        )
        {
            // The declared signatures convert the VallaRel.Type argument and the returned
            // MetaModel between VallaRel and framework types. The framework call builds the model.
            return _XmlMappingSource.GetModel(dataContextType);
        }

        [DispId(1)]
        public override string
        ToString()
        {
            return _XmlMappingSource.ToString();
        }

        [DispId(2)]
        public override bool
        Equals(object obj)
        {
            return _XmlMappingSource.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(3)]
        public bool
        Equals(VallaRel.ClrObject obj)
        {
            return _XmlMappingSource.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(4)]
        public override int
        GetHashCode()
        {
            return _XmlMappingSource.GetHashCode();
        }

        [DispId(5)]
        public VallaRel.Data.Linq.Mapping.MappingSource
        AsMappingSource()
        {
            // Presents the same inner source as the more general VallaRel MappingSource, the type
            // the second constructor accepts.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Data.Linq.Mapping.MappingSource>(_XmlMappingSource);
        }

        [DispId(6)]
        public new VallaRel.Type
        GetType()
        {
            return _XmlMappingSource.GetType();
        }

        [DispId(7)]
        public VallaRel.Type
        GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(8)]
        public object
        Unwrap()
        {
            return _XmlMappingSource;
        }

        [DispId(9)]
        public VallaRel.IntPtr
        AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_XmlMappingSource);
        }

        [DispId(10)]
        public VallaRel.ClrObject
        AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_XmlMappingSource);
        }
    }

    /// <summary>
    /// Has no fields, so any instance serves. Each method forwards to a static framework factory
    /// and wraps its result.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
    public class
    XmlMappingSourceHelper
    {
        [DispId(0)]
        public XmlMappingSource
        FromXml
        (
            string xml
        )
        {
            // The cast invokes the implicit operator above, so a null result comes back as null
            // and any other result gets a new wrapper.
            return (XmlMappingSource)System.Data.Linq.Mapping.XmlMappingSource.FromXml(xml);
        }

        [DispId(1)]
        public XmlMappingSource
        FromReader
        (
            Xml.XmlReader reader
        )
        {
            // An explicit cast turns the VallaRel reader into a System.Xml.XmlReader before the
            // framework reads mapping XML from it.
            return (XmlMappingSource)System.Data.Linq.Mapping.XmlMappingSource.FromReader((System.Xml.XmlReader)reader);
        }

        [DispId(2)]
        public XmlMappingSource
        FromStream
        (
            IO.Stream stream
        )
        {
            // The same pattern applies to a stream: the VallaRel stream is cast to
            // System.IO.Stream and read by the framework factory.
            return (XmlMappingSource)System.Data.Linq.Mapping.XmlMappingSource.FromStream((System.IO.Stream)stream);
        }

        [DispId(3)]
        public XmlMappingSource
        FromUrl
        (
            string url
        )
        {
            // The URL string goes to the framework unchanged, and the framework loads the mapping
            // document from there.
            return (XmlMappingSource)System.Data.Linq.Mapping.XmlMappingSource.FromUrl(url);
        }
    }
}
