/*
 * Wraps a System.Xml.Schema.XmlSchemaSet and forwards each DispId-numbered member to the single
 * framework set it holds. Wrapper arguments are converted to their framework types on the way in,
 * and results are cast back to wrapper types on the way out. Implicit operators convert between
 * the wrapper, the framework set and ClrObject, and turn null into null. Validation events reach
 * callers through ClrEventCallbacks, which files each subscription under the event name and the
 * wrapped set.
 */
using VallaRel.Common;
using VallaRel.Xml.Schema;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaSet : IClrObject
    {
        #region Fields

        /// <summary>
        /// The one framework set that every member forwards to. Two wrappers over the same set
        /// share its schemas, compilation state and event subscriptions.
        /// </summary>
        private System.Xml.Schema.XmlSchemaSet _XmlSchemaSet;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the argument as it is. A null set makes each later member that dereferences it
        /// throw NullReferenceException.
        /// </summary>
        public XmlSchemaSet(System.Xml.Schema.XmlSchemaSet xmlSchemaSet)
        {
            _XmlSchemaSet = xmlSchemaSet;
        }

        /// <summary>
        /// Creates a new framework set with its own new name table.
        /// </summary>
        public XmlSchemaSet()
        {
            _XmlSchemaSet = new System.Xml.Schema.XmlSchemaSet();
        }

        public XmlSchemaSet(XmlNameTable nameTable)
        {
            _XmlSchemaSet = new System.Xml.Schema.XmlSchemaSet((System.Xml.XmlNameTable)nameTable);
        }

        #endregion

        #region Class Operators

        /// <summary>
        /// Null maps to null rather than to a wrapper around null, so a null check on the result
        /// still works after conversion.
        /// </summary>
        public static implicit operator XmlSchemaSet(System.Xml.Schema.XmlSchemaSet xmlSchemaSet)
        {
            if (xmlSchemaSet != null)
            {
                return new XmlSchemaSet(xmlSchemaSet);
            }
            else { return null; }
        }
        public static implicit operator System.Xml.Schema.XmlSchemaSet(XmlSchemaSet xmlSchemaSet)
        {
            if (xmlSchemaSet != null)
            {
                return xmlSchemaSet._XmlSchemaSet;
            }
            else { return null; }
        }
        /// <summary>
        /// Unwraps the ClrObject and casts the result to the framework set, so an object of any
        /// other type fails at that cast instead of producing a wrapper.
        /// </summary>
        public static implicit operator XmlSchemaSet(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XmlSchemaSet((System.Xml.Schema.XmlSchemaSet)ClrUtils.UnwrapObject(rObject));
            }
            else { return null; }
        }
        /// <summary>
        /// Wraps the held framework set, not this wrapper, so converting back through the operator
        /// above yields a new wrapper over the same set.
        /// </summary>
        public static implicit operator ClrObject(XmlSchemaSet xmlSchemaSet)
        {
            if (xmlSchemaSet != null) { return ClrUtils.AsClrObject(xmlSchemaSet._XmlSchemaSet); }
            else { return null; }
        }

        #endregion

        #region Properties

        [DispId(0)]
        public XmlNameTable NameTable
        {
            get { return (VallaRel.Xml.XmlNameTable)_XmlSchemaSet.NameTable; }
        }
        [DispId(1)]
        public bool IsCompiled
        {
            get { return _XmlSchemaSet.IsCompiled; }
        }
        [DispId(2)]
        public XmlResolver XmlResolver
        {
            // Write-only because the framework property has only a setter. The wrapper resolver is
            // converted to the framework resolver before it is stored.
            set { _XmlSchemaSet.XmlResolver = (System.Xml.XmlResolver)value; }
        }
        [DispId(3)]
        public XmlSchemaCompilationSettings CompilationSettings
        {
            get { return (VallaRel.Xml.Schema.XmlSchemaCompilationSettings)_XmlSchemaSet.CompilationSettings; }
            set { _XmlSchemaSet.CompilationSettings = (System.Xml.Schema.XmlSchemaCompilationSettings)value; }
        }
        [DispId(4)]
        public int Count
        {
            get { return _XmlSchemaSet.Count; }
        }
        [DispId(5)]
        public XmlSchemaObjectTable GlobalElements
        {
            // GlobalElements, GlobalAttributes and GlobalTypes are filled by the framework when
            // the set is compiled, so read them after Compile.
            get { return (VallaRel.Xml.Schema.XmlSchemaObjectTable)_XmlSchemaSet.GlobalElements; }
        }
        [DispId(6)]
        public XmlSchemaObjectTable GlobalAttributes
        {
            get { return (VallaRel.Xml.Schema.XmlSchemaObjectTable)_XmlSchemaSet.GlobalAttributes; }
        }
        [DispId(7)]
        public XmlSchemaObjectTable GlobalTypes
        {
            get { return (VallaRel.Xml.Schema.XmlSchemaObjectTable)_XmlSchemaSet.GlobalTypes; }
        }

        #endregion

        #region Methods

        [DispId(8)]
        public void Add_ValidationEventHandler(VallaRel.Xml.Schema.ValidationEventHandler Event)
        {
            if (Event != null)
            {
                // The lambda adapts the framework event to the wrapper delegate: sender passes
                // through as the raw framework object, while the event args are cast to the
                // wrapper type. KeepHandler receives the event name, the set and the caller's
                // delegate, and the delegate it returns is the one subscribed. A null Event is
                // ignored.
                _XmlSchemaSet.ValidationEventHandler += ClrEventCallbacks.Instance.KeepHandler<System.Xml.Schema.ValidationEventHandler>("ValidationEventHandler", _XmlSchemaSet, Event, delegate (object sender, System.Xml.Schema.ValidationEventArgs e)
                {
                    Event(sender, (VallaRel.Xml.Schema.ValidationEventArgs)e);
                });
            }
        }
        /// <summary>
        /// ClrEventCallbacks hands back the delegate that Add_ValidationEventHandler subscribed for
        /// this handler, so this detaches it.
        /// </summary>
        [DispId(9)]
        public void Remove_ValidationEventHandler(VallaRel.Xml.Schema.ValidationEventHandler Event)
        {
            if (Event != null)
            {
                _XmlSchemaSet.ValidationEventHandler -= ClrEventCallbacks.Instance.TakeHandler<System.Xml.Schema.ValidationEventHandler>("ValidationEventHandler", _XmlSchemaSet, Event, delegate (object sender, System.Xml.Schema.ValidationEventArgs e)
                {
                    Event(sender, (VallaRel.Xml.Schema.ValidationEventArgs)e);
                });
            }
        }
        [DispId(10)]
        public void Add_ValidationEventHandler(IntPtr DelphiObject, IntPtr FunctionPointer)
        {
            // Registers a callback given as an object pointer and a function pointer, keyed by the
            // event name and this set. No null check is made here.
            ClrEventCallbacks.Instance.RegisterEventCallBack("ValidationEventHandler", _XmlSchemaSet, DelphiObject, FunctionPointer);
        }
        [DispId(11)]
        public void Remove_ValidationEventHandler(IntPtr FunctionPointer)
        {
            // Only the function pointer identifies the registration to drop, so the object pointer
            // given at registration is not needed.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValidationEventHandler", _XmlSchemaSet, FunctionPointer);
        }
        [DispId(12)]
        public void Add_ValidationEventHandler(IntPtr DelphiObject, Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("ValidationEventHandler", _XmlSchemaSet, DelphiObject, ADelegate);
        }
        [DispId(13)]
        public void Remove_ValidationEventHandler(Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("ValidationEventHandler", _XmlSchemaSet, ADelegate);
        }
        [DispId(14)]
        public XmlSchema Add(string targetNamespace, string schemaUri)
        {
            // The framework loads the schema from the URI and returns it. When a
            // ValidationEventHandler is attached, schema errors are reported to it rather than
            // thrown.
            return (VallaRel.Xml.Schema.XmlSchema)_XmlSchemaSet.Add(targetNamespace, schemaUri);
        }
        [DispId(15)]
        public XmlSchema Add(string targetNamespace, XmlReader schemaDocument)
        {
            return (VallaRel.Xml.Schema.XmlSchema)_XmlSchemaSet.Add(targetNamespace, (System.Xml.XmlReader)schemaDocument);
        }
        [DispId(16)]
        public void Add(XmlSchemaSet schemas)
        {
            // Copies the other set's schemas into this one after converting the wrapper to its
            // framework set.
            _XmlSchemaSet.Add((System.Xml.Schema.XmlSchemaSet)schemas);
        }
        [DispId(17)]
        public XmlSchema Add(XmlSchema schema)
        {
            return (VallaRel.Xml.Schema.XmlSchema)_XmlSchemaSet.Add((System.Xml.Schema.XmlSchema)schema);
        }
        [DispId(18)]
        public XmlSchema Remove(XmlSchema schema)
        {
            // Remove drops only this schema. RemoveRecursive below also tries to drop the schemas
            // it imports, and its bool result reports whether the removal happened.
            return (VallaRel.Xml.Schema.XmlSchema)_XmlSchemaSet.Remove((System.Xml.Schema.XmlSchema)schema);
        }
        [DispId(19)]
        public bool RemoveRecursive(XmlSchema schemaToRemove)
        {
            return _XmlSchemaSet.RemoveRecursive((System.Xml.Schema.XmlSchema)schemaToRemove);
        }
        [DispId(20)]
        public bool Contains(string targetNamespace)
        {
            return _XmlSchemaSet.Contains(targetNamespace);
        }
        [DispId(21)]
        public bool Contains(XmlSchema schema)
        {
            return _XmlSchemaSet.Contains((System.Xml.Schema.XmlSchema)schema);
        }
        [DispId(22)]
        public void Compile()
        {
            // Resolves references across every schema added so far and sets IsCompiled. Adding or
            // removing schemas afterwards clears that flag until Compile runs again.
            _XmlSchemaSet.Compile();
        }
        [DispId(23)]
        public XmlSchema Reprocess(XmlSchema schema)
        {
            // Works only on a schema already in the set, processing its current content again.
            return (VallaRel.Xml.Schema.XmlSchema)_XmlSchemaSet.Reprocess((System.Xml.Schema.XmlSchema)schema);
        }
        [DispId(24)]
        public void CopyTo(XmlSchemaArray schemas, int index)
        {
            // index is the first destination slot, so the array needs at least Count slots from
            // that point.
            _XmlSchemaSet.CopyTo((System.Xml.Schema.XmlSchema[])schemas, index);
        }
        [DispId(25)]
        public VallaRel.Collections.ICollection Schemas()
        {
            // ClrUtils.Wrap gives the framework collection the wrapper ICollection interface. The
            // overload below does the same for the schemas of one namespace.
            return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XmlSchemaSet.Schemas());
        }
        [DispId(26)]
        public VallaRel.Collections.ICollection Schemas(string targetNamespace)
        {
            return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(_XmlSchemaSet.Schemas(targetNamespace));
        }
        [DispId(27)]
        public override string ToString()
        { return _XmlSchemaSet.ToString(); }
        [DispId(28)]
        public override bool Equals(object obj)
        { return _XmlSchemaSet.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(29)]
        public bool Equals(ClrObject obj)
        { return _XmlSchemaSet.Equals(ClrUtils.UnwrapObject(obj)); }
        [DispId(30)]
        public override int GetHashCode()
        { return _XmlSchemaSet.GetHashCode(); }
        [DispId(31)]
        public Type GetType()
        { return (Type)_XmlSchemaSet.GetType(); }
        [DispId(32)]
        public Type GetWrappedType()
        { return (Type)base.GetType(); }
        [DispId(33)]
        public object Unwrap()
        { return _XmlSchemaSet; }
        [DispId(34)]
        public IntPtr AsPointer()
        { return ClrUtils.AsPointer(_XmlSchemaSet); }
        [DispId(35)]
        public ClrObject AsClrObject()
        { return ClrUtils.AsClrObject(_XmlSchemaSet); }

        #endregion
    }
}
