/*
 * Wraps System.Xaml.XamlObjectReader, which walks an existing object graph and reports it as a
 * stream of XAML nodes, for callers holding ClrObject values or binding by dispatch id.
 * Constructors either adopt an existing reader or build one from an instance plus an optional
 * schema context and settings, unwrapping ClrObject instances first. Callers loop on Read until it
 * returns false, inspecting NodeType and then Type, Member, Value or Namespace. Those properties
 * describe only the node that Read last moved to. Implicit operators let the wrapper, the
 * System.Xaml reader and a ClrObject stand in for each other.
 */
using System;
using System.Xaml;
using VallaRel.Reflection;
using VallaRel.Common;

namespace VallaRel.Xaml
{
    public class XamlObjectReader : IClrObject
    {
        #region Fields

        /// <summary>
        /// The reader every member forwards to, and it carries the current position. Wrappers made
        /// from the same System.Xaml reader through the implicit operator share this reference, so
        /// reading through one advances them all.
        /// </summary>
        private System.Xaml.XamlObjectReader _XamlObjectReader;

        #endregion Fields

        #region Constructors

        public XamlObjectReader(System.Xaml.XamlObjectReader xamlObjectReader)
        {
            _XamlObjectReader = xamlObjectReader;
        }

        public XamlObjectReader(object instance)
        {
            _XamlObjectReader = new System.Xaml.XamlObjectReader(instance);
        }

        public XamlObjectReader(ClrObject instance)
        {
            // The ClrObject overloads mirror the object ones, except that the reader is given what
            // ClrUtils.UnwrapObject returns instead of the ClrObject itself.
            _XamlObjectReader = new System.Xaml.XamlObjectReader(ClrUtils.UnwrapObject(instance));
        }

        public XamlObjectReader(object instance, XamlObjectReaderSettings settings)
        {
            // settings is this library's wrapper type. Its implicit operator hands System.Xaml the
            // held settings object, or null for a null wrapper.
            _XamlObjectReader = new System.Xaml.XamlObjectReader(instance, settings);
        }

        public XamlObjectReader(ClrObject instance, XamlObjectReaderSettings settings)
        {
            _XamlObjectReader = new System.Xaml.XamlObjectReader(ClrUtils.UnwrapObject(instance), settings);
        }

        public XamlObjectReader(object instance, XamlSchemaContext schemaContext)
        {
            _XamlObjectReader = new System.Xaml.XamlObjectReader(instance, schemaContext);
        }

        public XamlObjectReader(ClrObject instance, XamlSchemaContext schemaContext)
        {
            _XamlObjectReader = new System.Xaml.XamlObjectReader(ClrUtils.UnwrapObject(instance), schemaContext);
        }

        public XamlObjectReader(object instance, XamlSchemaContext schemaContext, XamlObjectReaderSettings settings)
        {
            _XamlObjectReader = new System.Xaml.XamlObjectReader(instance, schemaContext, settings);
        }

        public XamlObjectReader(ClrObject instance, XamlSchemaContext schemaContext, XamlObjectReaderSettings settings)
        {
            _XamlObjectReader = new System.Xaml.XamlObjectReader(ClrUtils.UnwrapObject(instance), schemaContext, settings);
        }

        public XamlObjectReader(XamlReader xamlreader) :
            this(ClrUtils.UnWrap<System.Xaml.XamlObjectReader>(xamlreader))
        {
        }

        #endregion Constructors

        #region Operators

        public static implicit operator XamlObjectReader(System.Xaml.XamlObjectReader xamlObjectReader)
        {
            return xamlObjectReader is null ? null : new XamlObjectReader(xamlObjectReader);
        }

        public static implicit operator System.Xaml.XamlObjectReader(XamlObjectReader xamlObjectReader)
        {
            return xamlObjectReader is null ? null : xamlObjectReader._XamlObjectReader;
        }

        public static implicit operator XamlObjectReader(ClrObject rObject)
        {
            // Null maps to null. A ClrObject whose unwrapped object is not a
            // System.Xaml.XamlObjectReader makes the cast throw InvalidCastException.
            return rObject == null ? null : new XamlObjectReader((System.Xaml.XamlObjectReader)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(XamlObjectReader xamlObjectReader)
        {
            return xamlObjectReader is null ? null : ClrUtils.AsClrObject(xamlObjectReader._XamlObjectReader);
        }

        #endregion Operators

        #region Properties

        /// <summary>
        /// Dispatch ids run from 0 here to 24 on the last method, one per member. Callers binding
        /// by id depend on each number staying with its member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public System.Xaml.XamlNodeType NodeType
        {
            get { return _XamlObjectReader.NodeType; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public NamespaceDeclaration Namespace
        {
            get { return _XamlObjectReader.Namespace; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public XamlType Type
        {
            get { return _XamlObjectReader.Type; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public XamlMember Member
        {
            get { return _XamlObjectReader.Member; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public object Value
        {
            get { return _XamlObjectReader.Value; }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject Value_
        {
            // Returns the same current node value as Value, passed through ClrUtils.AsClrObject.
            get { return ClrUtils.AsClrObject(_XamlObjectReader.Value); }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public XamlSchemaContext SchemaContext
        {
            get { return _XamlObjectReader.SchemaContext; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public bool IsEof
        {
            get { return _XamlObjectReader.IsEof; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public object Instance
        {
            // The object in the source graph at the current position; Instance_ gives the same
            // object through ClrUtils.AsClrObject.
            get { return _XamlObjectReader.Instance; }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject Instance_
        {
            get { return ClrUtils.AsClrObject(_XamlObjectReader.Instance); }
        }

        #endregion Properties

        #region Methods

        [System.Runtime.InteropServices.DispId(10)]
        public bool Read()
        {
            // Advances to the next node and returns false once the graph is exhausted, at which
            // point IsEof becomes true.
            return _XamlObjectReader.Read();
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void Skip()
        {
            // Moves past the current node together with the nodes nested inside it.
            _XamlObjectReader.Skip();
        }

        [System.Runtime.InteropServices.DispId(12)]
        public void Close()
        {
            // Close disposes the held reader. The wrapper keeps its reference, so later calls
            // still reach the disposed reader.
            _XamlObjectReader.Close();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public XamlReader ReadSubtree()
        {
            return _XamlObjectReader.ReadSubtree();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString()
        {
            return _XamlObjectReader.ToString();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public override bool Equals(object obj)
        {
            // The argument goes through ClrUtils.UnwrapObject, and the held reader's own Equals
            // decides the result.
            return _XamlObjectReader.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public bool Equals(ClrObject obj)
        {
            return _XamlObjectReader.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(17)]
        public override int GetHashCode()
        {
            // Forwarding the hash keeps it consistent with Equals, which also defers to the held
            // reader.
            return _XamlObjectReader.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(18)]
        public XamlReader AsXamlReader()
        {
            // Hands the held reader to ClrUtils.Wrap typed as the XamlReader base.
            return ClrUtils.Wrap<XamlReader>(_XamlObjectReader);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public IDisposable AsIDisposable()
        {
            return ClrUtils.Wrap<IDisposable>(_XamlObjectReader);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public new Type GetType()
        {
            // Hides object.GetType for wrapper-typed references and for dispatch id 20, reporting
            // the held reader's runtime type.
            return _XamlObjectReader.GetType();
        }

        [System.Runtime.InteropServices.DispId(21)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class itself, because base.GetType is the non-hidden
            // object.GetType.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap()
        {
            return _XamlObjectReader;
        }

        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XamlObjectReader);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XamlObjectReader);
        }

        #endregion Methods
    }
}
