/*
 * Wraps five System.Xml.Serialization types (an attribute, a code exporter, the deserialization
 * events struct and two event-argument classes) in classes that each keep one framework instance
 * in a private field and forward most members to it. Implicit operators convert between a wrapper,
 * its framework type and ClrObject, so callers can pass whichever form they hold. The events
 * wrapper also adapts delegates in both directions. Its setters wrap a handler written against the
 * wrapper types so the framework can call it, converting the framework's event arguments into the
 * wrapper argument classes first, and its getters do the reverse. Every member carries a DispId.
 */
using System;
using VallaRel.Runtime;

using VallaRel.Common;

namespace VallaRel.Xml
{
    namespace Serialization
    {
        /// <summary>
        /// Wraps a framework XmlChoiceIdentifierAttribute and keeps no state of its own. MemberName
        /// and the other members read and write the wrapped attribute. The conversion to the
        /// framework type hands back that same instance, so a change made through the wrapper or
        /// through the framework object is seen by both.
        /// </summary>
        public class XmlChoiceIdentifierAttribute : IClrObject
        {
            /// <summary>
            /// Set only by the constructors and never replaced. If a constructor receives null it
            /// stays null, and the members that dereference it throw NullReferenceException.
            /// </summary>
            private System.Xml.Serialization.XmlChoiceIdentifierAttribute _XmlChoiceIdentifierAttribute;

            /// <summary>
            /// Stores the given reference without copying, so the wrapper and the caller share one
            /// attribute object.
            /// </summary>
            public XmlChoiceIdentifierAttribute(System.Xml.Serialization.XmlChoiceIdentifierAttribute xmlChoiceIdentifierAttribute)
            {
                this._XmlChoiceIdentifierAttribute = xmlChoiceIdentifierAttribute;
            }

            public XmlChoiceIdentifierAttribute()
            {
                this._XmlChoiceIdentifierAttribute = new System.Xml.Serialization.XmlChoiceIdentifierAttribute();
            }

            /// <summary>
            /// The name goes to the framework constructor, and MemberName then reports it.
            /// </summary>
            public XmlChoiceIdentifierAttribute(string name)
            {
                this._XmlChoiceIdentifierAttribute = new System.Xml.Serialization.XmlChoiceIdentifierAttribute(name);
            }

            /// <summary>
            /// Extracts the framework attribute from an Attribute wrapper with ClrUtils.UnWrap,
            /// then shares it through the first constructor. Whatever UnWrap returns, null
            /// included, is stored as is.
            /// </summary>
            public XmlChoiceIdentifierAttribute(Attribute attribute) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlChoiceIdentifierAttribute>(attribute))
            {
            }

            /// <summary>
            /// Null maps to null rather than to a wrapper around null. Any other value gets a new
            /// wrapper on each conversion, so converting one attribute twice gives two distinct
            /// wrappers over the same object.
            /// </summary>
            public static implicit operator XmlChoiceIdentifierAttribute(System.Xml.Serialization.XmlChoiceIdentifierAttribute xmlChoiceIdentifierAttribute)
            {
                if (xmlChoiceIdentifierAttribute != null)
                {
                    return new XmlChoiceIdentifierAttribute(xmlChoiceIdentifierAttribute);
                }
                return null;
            }

            /// <summary>
            /// Returns the stored instance itself, not a copy. That is why edits made through the
            /// wrapper reach the framework object.
            /// </summary>
            public static implicit operator System.Xml.Serialization.XmlChoiceIdentifierAttribute(XmlChoiceIdentifierAttribute xmlChoiceIdentifierAttribute)
            {
                if (xmlChoiceIdentifierAttribute != null)
                {
                    return xmlChoiceIdentifierAttribute._XmlChoiceIdentifierAttribute;
                }
                return null;
            }

            /// <summary>
            /// The null test uses ==, so any equality operator ClrObject defines decides it. The
            /// cast throws InvalidCastException when the unwrapped object is not a framework
            /// XmlChoiceIdentifierAttribute.
            /// </summary>
            public static implicit operator XmlChoiceIdentifierAttribute(ClrObject rObject)
            {
                if (!(rObject == null))
                {
                    return new XmlChoiceIdentifierAttribute((System.Xml.Serialization.XmlChoiceIdentifierAttribute)ClrUtils.UnwrapObject(rObject));
                }
                return null;
            }

            /// <summary>
            /// Converts the wrapped attribute, not this wrapper, so the ClrObject refers to the
            /// framework instance. A null wrapper gives null.
            /// </summary>
            public static implicit operator ClrObject(XmlChoiceIdentifierAttribute xmlChoiceIdentifierAttribute)
            {
                if (xmlChoiceIdentifierAttribute != null)
                {
                    return ClrUtils.AsClrObject(xmlChoiceIdentifierAttribute._XmlChoiceIdentifierAttribute);
                }
                return null;
            }

            #region Properties

            /// <summary>
            /// DispIds in this class run from 0 to 16 across properties and functions with no gaps.
            /// A new member needs an unused number, and renumbering changes what a caller that
            /// binds by ID reaches.
            /// </summary>
            [System.Runtime.InteropServices.DispId(0)]
            public string MemberName { get { return this._XmlChoiceIdentifierAttribute.MemberName; } set { this._XmlChoiceIdentifierAttribute.MemberName = value; } }
            /// <summary>
            /// TypeId returns the framework value as a plain object. TypeId_ returns the same value
            /// passed through ClrUtils.AsClrObject.
            /// </summary>
            [System.Runtime.InteropServices.DispId(1)]
            public object TypeId { get { return this._XmlChoiceIdentifierAttribute.TypeId; } }
            [System.Runtime.InteropServices.DispId(2)]
            public ClrObject TypeId_ { get { return ClrUtils.AsClrObject(this._XmlChoiceIdentifierAttribute.TypeId); } }

            #endregion Properties

            #region Functions

            /// <summary>
            /// The argument goes through ClrUtils.UnwrapObject first, so the result is the
            /// framework attribute's Equals against whatever that call yields for obj.
            /// </summary>
            [System.Runtime.InteropServices.DispId(3)]
            public override bool Equals(object obj)
            {
                return this._XmlChoiceIdentifierAttribute.Equals(ClrUtils.UnwrapObject(obj));
            }
            /// <summary>
            /// Overload for ClrObject arguments, unwrapped the same way before the framework
            /// comparison.
            /// </summary>
            [System.Runtime.InteropServices.DispId(4)]
            public bool Equals(ClrObject obj)
            {
                return this._XmlChoiceIdentifierAttribute.Equals(ClrUtils.UnwrapObject(obj));
            }
            /// <summary>
            /// Returns the framework attribute's hash, so a wrapper hashes like the object it
            /// holds.
            /// </summary>
            [System.Runtime.InteropServices.DispId(5)]
            public override int GetHashCode()
            {
                return this._XmlChoiceIdentifierAttribute.GetHashCode();
            }
            /// <summary>
            /// Match unwraps obj exactly as Equals does, then asks the framework attribute.
            /// </summary>
            [System.Runtime.InteropServices.DispId(6)]
            public bool Match(object obj)
            {
                return this._XmlChoiceIdentifierAttribute.Match(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(7)]
            public bool Match(ClrObject obj)
            {
                return this._XmlChoiceIdentifierAttribute.Match(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(8)]
            public bool IsDefaultAttribute()
            {
                return this._XmlChoiceIdentifierAttribute.IsDefaultAttribute();
            }
            [System.Runtime.InteropServices.DispId(9)]
            public override string ToString()
            {
                return this._XmlChoiceIdentifierAttribute.ToString();
            }
            /// <summary>
            /// Passes the wrapped attribute, not this wrapper, to ClrUtils.Wrap to present it as an
            /// Attribute.
            /// </summary>
            [System.Runtime.InteropServices.DispId(10)]
            public Attribute AsAttribute()
            {
                return ClrUtils.Wrap<Attribute>(this._XmlChoiceIdentifierAttribute);
            }
            [System.Runtime.InteropServices.DispId(11)]
            public Runtime.InteropServices._Attribute AsIAttribute()
            {
                return ClrUtils.Wrap<Runtime.InteropServices._Attribute>(this._XmlChoiceIdentifierAttribute);
            }
            /// <summary>
            /// Returns the wrapped attribute's runtime type. This method has the same signature as
            /// object.GetType, so it hides it. A call through a variable of this wrapper type lands
            /// here and reports the framework type, while a call through object reports the wrapper
            /// type.
            /// </summary>
            [System.Runtime.InteropServices.DispId(12)]
            public Type GetType()
            {
                return this._XmlChoiceIdentifierAttribute.GetType();
            }
            /// <summary>
            /// base.GetType() is object.GetType, so this returns the wrapper's own runtime type,
            /// not the framework type that GetType above gives.
            /// </summary>
            [System.Runtime.InteropServices.DispId(13)]
            public Type GetWrappedType()
            {
                return base.GetType();
            }
            /// <summary>
            /// Returns the same reference that the conversion to the framework type returns.
            /// </summary>
            [System.Runtime.InteropServices.DispId(14)]
            public object Unwrap()
            {
                return this._XmlChoiceIdentifierAttribute;
            }

            /// <summary>
            /// AsPointer and AsClrObject both act on the framework attribute rather than on this
            /// wrapper.
            /// </summary>
            [System.Runtime.InteropServices.DispId(15)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(this._XmlChoiceIdentifierAttribute);
            }
            [System.Runtime.InteropServices.DispId(16)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(this._XmlChoiceIdentifierAttribute);
            }
            #endregion Functions
        }
        /// <summary>
        /// Wraps a framework XmlCodeExporter, which turns XML type and member mappings into CodeDOM
        /// declarations in the namespace given at construction. The wrapper adds no state. Every
        /// export call on one wrapper goes to the same framework exporter, and through it to the
        /// same namespace.
        /// </summary>
        public class XmlCodeExporter : IClrObject
        {
            /// <summary>
            /// Set once by a constructor and shared with any caller that converts this wrapper back
            /// to the framework type.
            /// </summary>
            private System.Xml.Serialization.XmlCodeExporter _XmlCodeExporter;

            public XmlCodeExporter(System.Xml.Serialization.XmlCodeExporter xmlCodeExporter)
            {
                this._XmlCodeExporter = xmlCodeExporter;
            }

            /// <summary>
            /// These constructors differ only in how many arguments they pass to the framework
            /// constructor of the same shape. The last one adds a CodeDomProvider as its third
            /// argument.
            /// </summary>
            public XmlCodeExporter(CodeDom.CodeNamespace codeNamespace)
            {
                this._XmlCodeExporter = new System.Xml.Serialization.XmlCodeExporter(codeNamespace);
            }

            public XmlCodeExporter(CodeDom.CodeNamespace codeNamespace, CodeDom.CodeCompileUnit codeCompileUnit)
            {
                this._XmlCodeExporter = new System.Xml.Serialization.XmlCodeExporter(codeNamespace, codeCompileUnit);
            }

            public XmlCodeExporter(CodeDom.CodeNamespace codeNamespace, CodeDom.CodeCompileUnit codeCompileUnit, System.Xml.Serialization.CodeGenerationOptions options)
            {
                this._XmlCodeExporter = new System.Xml.Serialization.XmlCodeExporter(codeNamespace, codeCompileUnit, options);
            }

            public XmlCodeExporter(CodeDom.CodeNamespace codeNamespace, CodeDom.CodeCompileUnit codeCompileUnit, System.Xml.Serialization.CodeGenerationOptions options, Collections.Hashtable mappings)
            {
                this._XmlCodeExporter = new System.Xml.Serialization.XmlCodeExporter(codeNamespace, codeCompileUnit, options, mappings);
            }

            public XmlCodeExporter(CodeDom.CodeNamespace codeNamespace, CodeDom.CodeCompileUnit codeCompileUnit, CodeDom.Compiler.CodeDomProvider codeProvider, System.Xml.Serialization.CodeGenerationOptions options, Collections.Hashtable mappings)
            {
                this._XmlCodeExporter = new System.Xml.Serialization.XmlCodeExporter(codeNamespace, codeCompileUnit, codeProvider, options, mappings);
            }

            /// <summary>
            /// Extracts the framework exporter from a CodeExporter wrapper with ClrUtils.UnWrap
            /// before sharing it. This is the counterpart of AsCodeExporter below.
            /// </summary>
            public XmlCodeExporter(CodeExporter codeexporter) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlCodeExporter>(codeexporter))
            {
            }

            /// <summary>
            /// Null in gives null out. Otherwise each conversion builds a new wrapper around the
            /// same exporter.
            /// </summary>
            public static implicit operator XmlCodeExporter(System.Xml.Serialization.XmlCodeExporter xmlCodeExporter)
            {
                if (xmlCodeExporter != null)
                {
                    return new XmlCodeExporter(xmlCodeExporter);
                }
                return null;
            }

            public static implicit operator System.Xml.Serialization.XmlCodeExporter(XmlCodeExporter xmlCodeExporter)
            {
                if (xmlCodeExporter != null)
                {
                    return xmlCodeExporter._XmlCodeExporter;
                }
                return null;
            }

            /// <summary>
            /// Casts the unwrapped object to the framework exporter. An object of any other type
            /// throws InvalidCastException here.
            /// </summary>
            public static implicit operator XmlCodeExporter(ClrObject rObject)
            {
                if (!(rObject == null))
                {
                    return new XmlCodeExporter((System.Xml.Serialization.XmlCodeExporter)ClrUtils.UnwrapObject(rObject));
                }
                return null;
            }

            public static implicit operator ClrObject(XmlCodeExporter xmlCodeExporter)
            {
                if (xmlCodeExporter != null)
                {
                    return ClrUtils.AsClrObject(xmlCodeExporter._XmlCodeExporter);
                }
                return null;
            }

            #region Properties

            /// <summary>
            /// Forwards the exporter's IncludeMetadata collection. There is no setter.
            /// </summary>
            [System.Runtime.InteropServices.DispId(0)]
            public CodeDom.CodeAttributeDeclarationCollection IncludeMetadata { get { return this._XmlCodeExporter.IncludeMetadata; } }

            #endregion Properties

            #region Functions

            /// <summary>
            /// Both export calls write into the namespace the exporter was built with, so several
            /// calls on one wrapper add to one set of generated declarations.
            /// </summary>
            [System.Runtime.InteropServices.DispId(1)]
            public void ExportTypeMapping(XmlTypeMapping xmlTypeMapping)
            {
                this._XmlCodeExporter.ExportTypeMapping(xmlTypeMapping);
            }
            [System.Runtime.InteropServices.DispId(2)]
            public void ExportMembersMapping(XmlMembersMapping xmlMembersMapping)
            {
                this._XmlCodeExporter.ExportMembersMapping(xmlMembersMapping);
            }

            /// <summary>
            /// The three AddMappingMetadata overloads forward to the framework overloads of the
            /// same shape. Each adds declarations to the metadata collection the caller supplies.
            /// </summary>
            [System.Runtime.InteropServices.DispId(3)]
            public void AddMappingMetadata(CodeDom.CodeAttributeDeclarationCollection metadata, XmlTypeMapping mapping, string ns)
            {
                this._XmlCodeExporter.AddMappingMetadata(metadata, mapping, ns);
            }
            /// <summary>
            /// forceUseMemberName is passed through untouched. The three-argument overload below
            /// leaves that choice to the framework.
            /// </summary>
            [System.Runtime.InteropServices.DispId(4)]
            public void AddMappingMetadata(CodeDom.CodeAttributeDeclarationCollection metadata, XmlMemberMapping member, string ns, bool forceUseMemberName)
            {
                this._XmlCodeExporter.AddMappingMetadata(metadata, member, ns, forceUseMemberName);
            }
            [System.Runtime.InteropServices.DispId(5)]
            public void AddMappingMetadata(CodeDom.CodeAttributeDeclarationCollection metadata, XmlMemberMapping member, string ns)
            {
                this._XmlCodeExporter.AddMappingMetadata(metadata, member, ns);
            }

            [System.Runtime.InteropServices.DispId(6)]
            public override string ToString()
            {
                return this._XmlCodeExporter.ToString();
            }
            /// <summary>
            /// Unwraps obj through ClrUtils.UnwrapObject, then compares with the framework
            /// exporter's Equals.
            /// </summary>
            [System.Runtime.InteropServices.DispId(7)]
            public override bool Equals(object obj)
            {
                return this._XmlCodeExporter.Equals(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(8)]
            public bool Equals(ClrObject obj)
            {
                return this._XmlCodeExporter.Equals(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(9)]
            public override int GetHashCode()
            {
                return this._XmlCodeExporter.GetHashCode();
            }
            /// <summary>
            /// Presents the same framework exporter as a CodeExporter wrapper via ClrUtils.Wrap.
            /// </summary>
            [System.Runtime.InteropServices.DispId(10)]
            public CodeExporter AsCodeExporter()
            {
                return ClrUtils.Wrap<CodeExporter>(this._XmlCodeExporter);
            }
            /// <summary>
            /// Hides object.GetType and reports the framework exporter's type. GetWrappedType below
            /// reports the wrapper's type.
            /// </summary>
            [System.Runtime.InteropServices.DispId(11)]
            public Type GetType()
            {
                return this._XmlCodeExporter.GetType();
            }
            [System.Runtime.InteropServices.DispId(12)]
            public Type GetWrappedType()
            {
                return base.GetType();
            }
            /// <summary>
            /// Returns the shared framework exporter itself.
            /// </summary>
            [System.Runtime.InteropServices.DispId(13)]
            public object Unwrap()
            {
                return this._XmlCodeExporter;
            }

            [System.Runtime.InteropServices.DispId(14)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(this._XmlCodeExporter);
            }
            [System.Runtime.InteropServices.DispId(15)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(this._XmlCodeExporter);
            }
            #endregion Functions
        }
        /// <summary>
        /// Wraps the framework XmlDeserializationEvents, which is a struct. Unlike the other
        /// wrappers, this one therefore holds its own copy. Handlers set through it change only
        /// that copy, and they reach a deserializer only once the wrapper is converted back to the
        /// framework type.
        /// </summary>
        public class XmlDeserializationEvents : IClrObject
        {
            /// <summary>
            /// A copy of the struct rather than a reference, so it is never null. A wrapper built
            /// from default(...) starts with all four handlers null.
            /// </summary>
            private System.Xml.Serialization.XmlDeserializationEvents _XmlDeserializationEvents;

            /// <summary>
            /// Copies the struct in. Later changes to the caller's value do not reach this wrapper,
            /// and changes here do not reach the caller.
            /// </summary>
            public XmlDeserializationEvents(System.Xml.Serialization.XmlDeserializationEvents xmlDeserializationEvents)
            {
                this._XmlDeserializationEvents = xmlDeserializationEvents;
            }

            /// <summary>
            /// No null check is possible because the source is a struct. Every conversion yields a
            /// new wrapper holding a fresh copy.
            /// </summary>
            public static implicit operator XmlDeserializationEvents(System.Xml.Serialization.XmlDeserializationEvents xmlDeserializationEvents)
            {
                return new XmlDeserializationEvents(xmlDeserializationEvents);
            }

            /// <summary>
            /// Returns a copy of the stored struct. A null wrapper gives default, a value with no
            /// handlers, instead of throwing.
            /// </summary>
            public static implicit operator System.Xml.Serialization.XmlDeserializationEvents(XmlDeserializationEvents xmlDeserializationEvents)
            {
                if (xmlDeserializationEvents != null)
                {
                    return xmlDeserializationEvents._XmlDeserializationEvents;
                }
                return default(System.Xml.Serialization.XmlDeserializationEvents);
            }

            /// <summary>
            /// Only rObject is checked for null. The cast unboxes whatever ClrUtils.UnwrapObject
            /// returns: null there throws NullReferenceException, and another type throws
            /// InvalidCastException.
            /// </summary>
            public static implicit operator XmlDeserializationEvents(ClrObject rObject)
            {
                if (!(rObject == null))
                {
                    return new XmlDeserializationEvents((System.Xml.Serialization.XmlDeserializationEvents)ClrUtils.UnwrapObject(rObject));
                }
                return null;
            }

            /// <summary>
            /// ClrUtils.AsClrObject receives a boxed copy taken at this moment, so handlers set
            /// through this wrapper afterwards are not reflected in it.
            /// </summary>
            public static implicit operator ClrObject(XmlDeserializationEvents xmlDeserializationEvents)
            {
                if (xmlDeserializationEvents != null)
                {
                    return ClrUtils.AsClrObject(xmlDeserializationEvents._XmlDeserializationEvents);
                }
                return null;
            }

            #region Properties

            /// <summary>
            /// Both accessors work on this wrapper's copy of the struct in place. A set replaces
            /// any handler assigned before it.
            /// </summary>
            [System.Runtime.InteropServices.DispId(0)]
            public XmlNodeEventHandler OnUnknownNode
            {
                get
                {
                    // Each read builds a new wrapper delegate. Two reads are therefore never the
                    // same delegate instance, and a handler read back after a set is a delegate
                    // around a delegate, not the one assigned.
                    System.Xml.Serialization.XmlNodeEventHandler handler = this._XmlDeserializationEvents.OnUnknownNode;
                    if (handler != null)
                    {
                        // This lambda calls the handler read here, not the field when it runs. A
                        // handler later set through this wrapper does not change what an earlier
                        // returned delegate calls. The argument is converted back to the framework
                        // type before the call.
                        return new XmlNodeEventHandler((sender, e) => handler(sender, (System.Xml.Serialization.XmlNodeEventArgs)e));
                    }
                    return null;
                }
                set
                {
                    // Null clears the framework handler outright. Wrapping null instead would
                    // install a lambda that throws NullReferenceException when the serializer
                    // calls it.
                    if (value == null)
                    {
                        this._XmlDeserializationEvents.OnUnknownNode = null;
                    }
                    else
                    {
                        // The framework calls this lambda with its own XmlNodeEventArgs. The cast
                        // runs the XmlNodeEventArgs wrapper's implicit operator, so the handler
                        // receives a new wrapper over the same arguments object.
                        this._XmlDeserializationEvents.OnUnknownNode = new System.Xml.Serialization.XmlNodeEventHandler((sender, e) => value(sender, (XmlNodeEventArgs)e));
                    }
                }
            }
            /// <summary>
            /// Same adapter pattern as OnUnknownNode, for attributes the deserializer cannot map.
            /// </summary>
            [System.Runtime.InteropServices.DispId(1)]
            public XmlAttributeEventHandler OnUnknownAttribute
            {
                get
                {
                    System.Xml.Serialization.XmlAttributeEventHandler handler = this._XmlDeserializationEvents.OnUnknownAttribute;
                    if (handler != null)
                    {
                        // Calls the handler read here, so later sets do not change it.
                        return new XmlAttributeEventHandler((sender, e) => handler(sender, (System.Xml.Serialization.XmlAttributeEventArgs)e));
                    }
                    return null;
                }
                set
                {
                    // As with OnUnknownNode, null clears the handler rather than wrapping it.
                    if (value == null)
                    {
                        this._XmlDeserializationEvents.OnUnknownAttribute = null;
                    }
                    else
                    {
                        // The framework's attribute arguments are cast to the wrapper argument
                        // type before value runs.
                        this._XmlDeserializationEvents.OnUnknownAttribute = new System.Xml.Serialization.XmlAttributeEventHandler((sender, e) => value(sender, (XmlAttributeEventArgs)e));
                    }
                }
            }
            /// <summary>
            /// Same adapter pattern, for elements the deserializer cannot map.
            /// </summary>
            [System.Runtime.InteropServices.DispId(2)]
            public XmlElementEventHandler OnUnknownElement
            {
                get
                {
                    System.Xml.Serialization.XmlElementEventHandler handler = this._XmlDeserializationEvents.OnUnknownElement;
                    if (handler != null)
                    {
                        // Calls the handler read here, so later sets do not change it.
                        return new XmlElementEventHandler((sender, e) => handler(sender, (System.Xml.Serialization.XmlElementEventArgs)e));
                    }
                    return null;
                }
                set
                {
                    if (value == null)
                    {
                        this._XmlDeserializationEvents.OnUnknownElement = null;
                    }
                    else
                    {
                        // The cast goes through the XmlElementEventArgs wrapper's implicit
                        // operator, giving the handler a new wrapper over the framework arguments.
                        this._XmlDeserializationEvents.OnUnknownElement = new System.Xml.Serialization.XmlElementEventHandler((sender, e) => value(sender, (XmlElementEventArgs)e));
                    }
                }
            }
            /// <summary>
            /// Same adapter pattern, for objects that the deserializer reports as unreferenced.
            /// </summary>
            [System.Runtime.InteropServices.DispId(3)]
            public UnreferencedObjectEventHandler OnUnreferencedObject
            {
                get
                {
                    System.Xml.Serialization.UnreferencedObjectEventHandler handler = this._XmlDeserializationEvents.OnUnreferencedObject;
                    if (handler != null)
                    {
                        // Calls the handler read here, so later sets do not change it.
                        return new UnreferencedObjectEventHandler((sender, e) => handler(sender, (System.Xml.Serialization.UnreferencedObjectEventArgs)e));
                    }
                    return null;
                }
                set
                {
                    if (value == null)
                    {
                        this._XmlDeserializationEvents.OnUnreferencedObject = null;
                    }
                    else
                    {
                        // value is captured, so the handler assigned here is the one the framework
                        // runs until the next set.
                        this._XmlDeserializationEvents.OnUnreferencedObject = new System.Xml.Serialization.UnreferencedObjectEventHandler((sender, e) => value(sender, (UnreferencedObjectEventArgs)e));
                    }
                }
            }

            #endregion Properties

            #region Functions

            /// <summary>
            /// Unwraps obj, then compares it against a boxed copy of the current struct value.
            /// </summary>
            [System.Runtime.InteropServices.DispId(4)]
            public override bool Equals(object obj)
            {
                return this._XmlDeserializationEvents.Equals(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(5)]
            public bool Equals(ClrObject obj)
            {
                return this._XmlDeserializationEvents.Equals(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(6)]
            public override int GetHashCode()
            {
                // Forwards to the struct's GetHashCode on the current copy.
                return this._XmlDeserializationEvents.GetHashCode();
            }
            [System.Runtime.InteropServices.DispId(7)]
            public override string ToString()
            {
                return this._XmlDeserializationEvents.ToString();
            }
            /// <summary>
            /// Wraps a boxed copy taken at the time of the call as a ValueType, so later sets on
            /// this wrapper do not show in it.
            /// </summary>
            [System.Runtime.InteropServices.DispId(8)]
            public ValueType AsValueType()
            {
                return ClrUtils.Wrap<ValueType>(this._XmlDeserializationEvents);
            }
            /// <summary>
            /// The struct is boxed for the call, and the framework struct type is returned.
            /// GetWrappedType below reports the wrapper type.
            /// </summary>
            [System.Runtime.InteropServices.DispId(9)]
            public Type GetType()
            {
                return this._XmlDeserializationEvents.GetType();
            }
            [System.Runtime.InteropServices.DispId(10)]
            public Type GetWrappedType()
            {
                return base.GetType();
            }
            /// <summary>
            /// Returns a boxed copy, so handlers set here later do not appear in the returned
            /// object.
            /// </summary>
            [System.Runtime.InteropServices.DispId(11)]
            public object Unwrap()
            {
                return this._XmlDeserializationEvents;
            }

            /// <summary>
            /// Both conversions receive a boxed copy of the struct, not the field itself.
            /// </summary>
            [System.Runtime.InteropServices.DispId(12)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(this._XmlDeserializationEvents);
            }
            [System.Runtime.InteropServices.DispId(13)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(this._XmlDeserializationEvents);
            }
            #endregion Functions
        }
        /// <summary>
        /// Read-only wrapper over the framework XmlElementEventArgs, which the framework fills in
        /// for an element it cannot map. The OnUnknownElement setter above creates these through
        /// the implicit conversion before calling the handler.
        /// </summary>
        public class XmlElementEventArgs : IClrObject
        {
            /// <summary>
            /// Set only by the constructors. There are no setters, so the values never change
            /// through this wrapper.
            /// </summary>
            private System.Xml.Serialization.XmlElementEventArgs _XmlElementEventArgs;

            public XmlElementEventArgs(System.Xml.Serialization.XmlElementEventArgs xmlElementEventArgs)
            {
                this._XmlElementEventArgs = xmlElementEventArgs;
            }

            /// <summary>
            /// Extracts the framework arguments from an EventArgs wrapper with ClrUtils.UnWrap and
            /// shares them.
            /// </summary>
            public XmlElementEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlElementEventArgs>(eventargs))
            {
            }

            /// <summary>
            /// Null stays null, so a handler can receive null when the framework passes null.
            /// </summary>
            public static implicit operator XmlElementEventArgs(System.Xml.Serialization.XmlElementEventArgs xmlElementEventArgs)
            {
                if (xmlElementEventArgs != null)
                {
                    return new XmlElementEventArgs(xmlElementEventArgs);
                }
                return null;
            }

            public static implicit operator System.Xml.Serialization.XmlElementEventArgs(XmlElementEventArgs xmlElementEventArgs)
            {
                if (xmlElementEventArgs != null)
                {
                    return xmlElementEventArgs._XmlElementEventArgs;
                }
                return null;
            }

            /// <summary>
            /// The cast throws InvalidCastException when the unwrapped object is not framework
            /// XmlElementEventArgs.
            /// </summary>
            public static implicit operator XmlElementEventArgs(ClrObject rObject)
            {
                if (!(rObject == null))
                {
                    return new XmlElementEventArgs((System.Xml.Serialization.XmlElementEventArgs)ClrUtils.UnwrapObject(rObject));
                }
                return null;
            }

            public static implicit operator ClrObject(XmlElementEventArgs xmlElementEventArgs)
            {
                if (xmlElementEventArgs != null)
                {
                    return ClrUtils.AsClrObject(xmlElementEventArgs._XmlElementEventArgs);
                }
                return null;
            }

            #region Properties

            /// <summary>
            /// The object being filled is exposed twice: raw here, and passed through
            /// ClrUtils.AsClrObject in ObjectBeingDeserialized_.
            /// </summary>
            [System.Runtime.InteropServices.DispId(0)]
            public object ObjectBeingDeserialized { get { return this._XmlElementEventArgs.ObjectBeingDeserialized; } }
            [System.Runtime.InteropServices.DispId(1)]
            public ClrObject ObjectBeingDeserialized_ { get { return ClrUtils.AsClrObject(this._XmlElementEventArgs.ObjectBeingDeserialized); } }
            /// <summary>
            /// Xml.XmlElement is looked up from inside VallaRel.Xml, so the cast converts the
            /// framework element to that type.
            /// </summary>
            [System.Runtime.InteropServices.DispId(2)]
            public Xml.XmlElement Element { get { return (Xml.XmlElement)this._XmlElementEventArgs.Element; } }
            /// <summary>
            /// LineNumber and LinePosition give the element's position in the input, as the
            /// framework reports it.
            /// </summary>
            [System.Runtime.InteropServices.DispId(3)]
            public int LineNumber { get { return this._XmlElementEventArgs.LineNumber; } }
            [System.Runtime.InteropServices.DispId(4)]
            public int LinePosition { get { return this._XmlElementEventArgs.LinePosition; } }
            /// <summary>
            /// ExpectedElements is passed on as the framework's single string, not split.
            /// </summary>
            [System.Runtime.InteropServices.DispId(5)]
            public string ExpectedElements { get { return this._XmlElementEventArgs.ExpectedElements; } }

            #endregion Properties

            #region Functions

            [System.Runtime.InteropServices.DispId(6)]
            public override string ToString()
            {
                return this._XmlElementEventArgs.ToString();
            }
            [System.Runtime.InteropServices.DispId(7)]
            public override bool Equals(object obj)
            {
                // Unwraps obj first, then compares it with the framework arguments' Equals.
                return this._XmlElementEventArgs.Equals(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(8)]
            public bool Equals(ClrObject obj)
            {
                return this._XmlElementEventArgs.Equals(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(9)]
            public override int GetHashCode()
            {
                return this._XmlElementEventArgs.GetHashCode();
            }
            /// <summary>
            /// Presents the same framework arguments as an EventArgs wrapper, the counterpart of
            /// the EventArgs constructor.
            /// </summary>
            [System.Runtime.InteropServices.DispId(10)]
            public EventArgs AsEventArgs()
            {
                return ClrUtils.Wrap<EventArgs>(this._XmlElementEventArgs);
            }
            /// <summary>
            /// Hides object.GetType and reports the framework type. GetWrappedType reports the
            /// wrapper's.
            /// </summary>
            [System.Runtime.InteropServices.DispId(11)]
            public Type GetType()
            {
                return this._XmlElementEventArgs.GetType();
            }
            [System.Runtime.InteropServices.DispId(12)]
            public Type GetWrappedType()
            {
                return base.GetType();
            }
            [System.Runtime.InteropServices.DispId(13)]
            public object Unwrap()
            {
                return this._XmlElementEventArgs;
            }

            [System.Runtime.InteropServices.DispId(14)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(this._XmlElementEventArgs);
            }
            [System.Runtime.InteropServices.DispId(15)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(this._XmlElementEventArgs);
            }
            #endregion Functions
        }
        /// <summary>
        /// Read-only wrapper over the framework XmlNodeEventArgs that the OnUnknownNode setter
        /// passes to its handler. It exposes the unknown node's type, names, text and position.
        /// </summary>
        public class XmlNodeEventArgs : IClrObject
        {
            private System.Xml.Serialization.XmlNodeEventArgs _XmlNodeEventArgs;

            public XmlNodeEventArgs(System.Xml.Serialization.XmlNodeEventArgs xmlNodeEventArgs)
            {
                this._XmlNodeEventArgs = xmlNodeEventArgs;
            }

            /// <summary>
            /// Extracts the framework arguments from an EventArgs wrapper with ClrUtils.UnWrap and
            /// shares them.
            /// </summary>
            public XmlNodeEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Xml.Serialization.XmlNodeEventArgs>(eventargs))
            {
            }

            /// <summary>
            /// Null maps to null. Otherwise a new wrapper is built on each conversion, including
            /// each time the framework raises the event.
            /// </summary>
            public static implicit operator XmlNodeEventArgs(System.Xml.Serialization.XmlNodeEventArgs xmlNodeEventArgs)
            {
                if (xmlNodeEventArgs != null)
                {
                    return new XmlNodeEventArgs(xmlNodeEventArgs);
                }
                return null;
            }

            public static implicit operator System.Xml.Serialization.XmlNodeEventArgs(XmlNodeEventArgs xmlNodeEventArgs)
            {
                if (xmlNodeEventArgs != null)
                {
                    return xmlNodeEventArgs._XmlNodeEventArgs;
                }
                return null;
            }

            /// <summary>
            /// The cast throws InvalidCastException when the unwrapped object is not framework
            /// XmlNodeEventArgs.
            /// </summary>
            public static implicit operator XmlNodeEventArgs(ClrObject rObject)
            {
                if (!(rObject == null))
                {
                    return new XmlNodeEventArgs((System.Xml.Serialization.XmlNodeEventArgs)ClrUtils.UnwrapObject(rObject));
                }
                return null;
            }

            public static implicit operator ClrObject(XmlNodeEventArgs xmlNodeEventArgs)
            {
                if (xmlNodeEventArgs != null)
                {
                    return ClrUtils.AsClrObject(xmlNodeEventArgs._XmlNodeEventArgs);
                }
                return null;
            }

            #region Properties

            /// <summary>
            /// Raw object here; ObjectBeingDeserialized_ passes the same value through
            /// ClrUtils.AsClrObject.
            /// </summary>
            [System.Runtime.InteropServices.DispId(0)]
            public object ObjectBeingDeserialized { get { return this._XmlNodeEventArgs.ObjectBeingDeserialized; } }
            [System.Runtime.InteropServices.DispId(1)]
            public ClrObject ObjectBeingDeserialized_ { get { return ClrUtils.AsClrObject(this._XmlNodeEventArgs.ObjectBeingDeserialized); } }
            /// <summary>
            /// The framework's System.Xml.XmlNodeType value is returned without wrapping.
            /// </summary>
            [System.Runtime.InteropServices.DispId(2)]
            public System.Xml.XmlNodeType NodeType { get { return this._XmlNodeEventArgs.NodeType; }  }
            /// <summary>
            /// Name, LocalName and NamespaceURI are passed on exactly as the framework supplies
            /// them.
            /// </summary>
            [System.Runtime.InteropServices.DispId(3)]
            public string Name { get { return this._XmlNodeEventArgs.Name; } }
            [System.Runtime.InteropServices.DispId(4)]
            public string LocalName { get { return this._XmlNodeEventArgs.LocalName; } }
            [System.Runtime.InteropServices.DispId(5)]
            public string NamespaceURI { get { return this._XmlNodeEventArgs.NamespaceURI; } }
            [System.Runtime.InteropServices.DispId(6)]
            public string Text { get { return this._XmlNodeEventArgs.Text; } }
            [System.Runtime.InteropServices.DispId(7)]
            public int LineNumber { get { return this._XmlNodeEventArgs.LineNumber; } }
            [System.Runtime.InteropServices.DispId(8)]
            public int LinePosition { get { return this._XmlNodeEventArgs.LinePosition; } }

            #endregion Properties

            #region Functions

            [System.Runtime.InteropServices.DispId(9)]
            public override string ToString()
            {
                return this._XmlNodeEventArgs.ToString();
            }
            [System.Runtime.InteropServices.DispId(10)]
            public override bool Equals(object obj)
            {
                // Unwraps obj through ClrUtils.UnwrapObject, then compares with the framework
                // arguments' Equals.
                return this._XmlNodeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(11)]
            public bool Equals(ClrObject obj)
            {
                return this._XmlNodeEventArgs.Equals(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(12)]
            public override int GetHashCode()
            {
                return this._XmlNodeEventArgs.GetHashCode();
            }
            /// <summary>
            /// Presents the same framework arguments as an EventArgs wrapper via ClrUtils.Wrap.
            /// </summary>
            [System.Runtime.InteropServices.DispId(13)]
            public EventArgs AsEventArgs()
            {
                return ClrUtils.Wrap<EventArgs>(this._XmlNodeEventArgs);
            }
            /// <summary>
            /// Hides object.GetType and returns the framework arguments' type. GetWrappedType below
            /// returns the wrapper's.
            /// </summary>
            [System.Runtime.InteropServices.DispId(14)]
            public Type GetType()
            {
                return this._XmlNodeEventArgs.GetType();
            }
            [System.Runtime.InteropServices.DispId(15)]
            public Type GetWrappedType()
            {
                return base.GetType();
            }
            /// <summary>
            /// Returns the framework arguments themselves, the same reference the conversion
            /// operator gives.
            /// </summary>
            [System.Runtime.InteropServices.DispId(16)]
            public object Unwrap()
            {
                return this._XmlNodeEventArgs;
            }

            /// <summary>
            /// AsPointer and AsClrObject act on the framework arguments, not on this wrapper.
            /// </summary>
            [System.Runtime.InteropServices.DispId(17)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(this._XmlNodeEventArgs);
            }
            [System.Runtime.InteropServices.DispId(18)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(this._XmlNodeEventArgs);
            }
            #endregion Functions
        }
    }
}
