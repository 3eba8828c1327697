/*
 * Wraps a System.Xml.Linq.XAttribute so that callers can reach it through numbered dispatch
 * members. Nearly every member forwards to the single inner _XAttribute. Arguments that arrive as
 * ClrObject or as a plain object pass through ClrUtils.UnwrapObject first, and results go back
 * through implicit conversions or ClrUtils wrappers. Implicit operators let the wrapper, the inner
 * attribute and ClrObject stand in for one another, and null passes through as null. Change
 * notifications are not C# events here: they are Add_/Remove_ method pairs that hand a callback to
 * the shared ClrEventCallbacks registry under the event's name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Serialization;
using VallaRel.Common;




namespace VallaRel.Xml.Linq
{
    public class XAttribute : IClrObject
    {
        /// <summary>
        /// The wrapped attribute. Only constructors assign it, so mutations made through this
        /// wrapper are seen by any other code that holds the same inner attribute.
        /// </summary>
        System.Xml.Linq.XAttribute _XAttribute;
        /// <summary>
        /// Backing store for _instance; it stays null until that property is first read.
        /// </summary>
        private ClrObject _Instance;

        /// <summary>
        /// Adopts the given attribute without copying it. A null argument is stored as is, and any
        /// later forwarding member then throws NullReferenceException.
        /// </summary>
        public XAttribute(System.Xml.Linq.XAttribute xAttribute)
        {
            this._XAttribute = xAttribute;
        }




        /// <summary>
        /// Converts the name through its cast to System.Xml.Linq.XName. Value goes to the library
        /// with no ClrUtils unwrapping, and the library turns it into text or throws
        /// ArgumentNullException when it is null. A ClrObject argument binds to the next overload
        /// instead, because that overload is the more specific match.
        /// </summary>
        public XAttribute(VallaRel.Xml.Linq.XName name, object value)
        {
            this._XAttribute = new System.Xml.Linq.XAttribute((System.Xml.Linq.XName)name, value);
        }

        /// <summary>
        /// Unwraps the ClrObject before construction, so the attribute stores the text of the
        /// underlying value rather than the text of its holder.
        /// </summary>
        public XAttribute(VallaRel.Xml.Linq.XName name, ClrObject value)
        {
            this._XAttribute = new System.Xml.Linq.XAttribute((System.Xml.Linq.XName)name, ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Builds an independent copy through the library's copy constructor, with the same name
        /// and value but no parent, so edits to one attribute do not reach the other. A null other
        /// converts to null, and the library then throws ArgumentNullException.
        /// </summary>
        public XAttribute(VallaRel.Xml.Linq.XAttribute other)
        {
            this._XAttribute = new System.Xml.Linq.XAttribute((System.Xml.Linq.XAttribute)other);
        }

        /// <summary>
        /// Asks ClrUtils.UnWrap for the inner System attribute behind the XObject wrapper, then
        /// adopts it without copying through the first constructor.
        /// </summary>
        public XAttribute(VallaRel.Xml.Linq.XObject xobject) : this(ClrUtils.UnWrap<System.Xml.Linq.XAttribute>(xobject))
        {

        }

        /// <summary>
        /// Allocates a fresh wrapper on each conversion, so converting the same attribute twice
        /// gives two wrapper objects over one inner attribute.
        /// </summary>
        public static implicit operator XAttribute(System.Xml.Linq.XAttribute xAttribute)

        {
            if (xAttribute != null)
                return new XAttribute(xAttribute);
            else
                return null;
        }

        /// <summary>
        /// Returns the inner attribute itself, so library calls on the result act on the same
        /// object this wrapper forwards to.
        /// </summary>
        public static implicit operator System.Xml.Linq.XAttribute(XAttribute xAttribute)

        {
            if (xAttribute != null)
                return xAttribute._XAttribute;
            else
                return null;
        }

        /// <summary>
        /// The unwrapped value must be a System.Xml.Linq.XAttribute. Any other type makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public static implicit operator XAttribute(ClrObject rObject)

        {
            if (rObject != null)
                return new XAttribute((System.Xml.Linq.XAttribute)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }

        /// <summary>
        /// Builds a new ClrObject on each call; _instance is the member that keeps one cached
        /// value.
        /// </summary>
        public static implicit operator ClrObject(XAttribute xAttribute)

        {
            if (xAttribute != null)
                return ClrUtils.AsClrObject(xAttribute._XAttribute);
            else
                return null;
        }

          /// <summary>
          /// Creates the ClrObject on first read and keeps it, so later reads return that same
          /// instance instead of calling AsClrObject again.
          /// </summary>
          internal ClrObject _instance
          {
            get
            {
                if (this._Instance == null)
                     this._Instance = this.AsClrObject();

                return this._Instance;
            }
        }



        #region Properties

        /// <summary>
        /// True for xmlns declarations, for example xmlns="..." or xmlns:p="...".
        /// </summary>
        [DispId(0)]
        public bool IsNamespaceDeclaration   
        {
            get
            {
                  return    this._XAttribute.IsNamespaceDeclaration   ;
              }
        }

        /// <summary>
        /// The library's XName reaches callers through the implicit conversion into the VallaRel
        /// XName type.
        /// </summary>
        [DispId(1)]
        public VallaRel.Xml.Linq.XName Name   
        {
            get
            {
                  return    this._XAttribute.Name   ;
              }
        }

        /// <summary>
        /// Wrapped through this class's implicit operator. It is null when this is the last
        /// attribute of its element or when the attribute has no parent.
        /// </summary>
        [DispId(2)]
        public VallaRel.Xml.Linq.XAttribute NextAttribute   
        {
            get
            {
                  return    this._XAttribute.NextAttribute   ;
              }
        }

        [DispId(3)]
        public System.Xml.XmlNodeType NodeType   
        {
            get
            {
                  return    this._XAttribute.NodeType   ;
              }
        }

        /// <summary>
        /// Null when this is the first attribute of its element or when the attribute is detached.
        /// </summary>
        [DispId(4)]
        public VallaRel.Xml.Linq.XAttribute PreviousAttribute   
        {
            get
            {
                  return    this._XAttribute.PreviousAttribute   ;
              }
        }

        /// <summary>
        /// The setter goes straight to the library. The library throws ArgumentNullException on
        /// null and raises Changing before the change and Changed after it.
        /// </summary>
        [DispId(5)]
        public string Value   
        {
            get { return this._XAttribute.Value; }
            set { this._XAttribute.Value = value; }
        }

        /// <summary>
        /// Read from the tree this attribute belongs to. It is an empty string unless that tree was
        /// loaded with base URI information.
        /// </summary>
        [DispId(6)]
        public string BaseUri   
        {
            get
            {
                  return    this._XAttribute.BaseUri   ;
              }
        }

        /// <summary>
        /// Null while the attribute is not attached within a document. The XDocument conversion
        /// maps that null to null.
        /// </summary>
        [DispId(7)]
        public VallaRel.Xml.Linq.XDocument Document   
        {
            get
            {
                  return    this._XAttribute.Document   ;
              }
        }

        /// <summary>
        /// Null for a detached attribute.
        /// </summary>
        [DispId(8)]
        public VallaRel.Xml.Linq.XElement Parent   
        {
            get
            {
                  return    this._XAttribute.Parent   ;
              }
        }

        #endregion Properties 

        #region Events

            /// <summary>
            /// The event name, the inner attribute, the DelphiObject handle and the function
            /// pointer all go to ClrEventCallbacks.Instance. The registry, not this wrapper, holds
            /// the subscription.
            /// </summary>
            [DispId(9)]
            public void Add_Changed(IntPtr DelphiObject, IntPtr FunctionPointer)
               {
                 ClrEventCallbacks.Instance.RegisterEventCallBack(
                     "Changed", this._XAttribute,
                     DelphiObject, FunctionPointer);
              }

            /// <summary>
            /// Only the event name, the inner attribute and the function pointer reach
            /// UnRegisterEventCallBack; no DelphiObject argument is passed.
            /// </summary>
            [DispId(10)]
            public void Remove_Changed(IntPtr FunctionPointer)
               {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                     "Changed", this._XAttribute,
                       FunctionPointer);
              }

            /// <summary>
            /// Delegate form of Add_Changed. The overloads differ only in whether the second
            /// argument is a raw function pointer or a managed Delegate.
            /// </summary>
            [DispId(11)]
            public void Add_Changed(IntPtr DelphiObject, Delegate ADelegate)
               {
                 ClrEventCallbacks.Instance.RegisterEventCallBack(
                     "Changed", this._XAttribute,
                     DelphiObject, ADelegate);
              }

            /// <summary>
            /// Counterpart to the Delegate overload of Add_Changed; it hands over the delegate
            /// instead of a pointer.
            /// </summary>
            [DispId(12)]
            public void Remove_Changed(Delegate ADelegate)
               {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                     "Changed", this._XAttribute,
                      ADelegate);
              }

            /// <summary>
            /// Changing fires before a modification is applied, while the old value can still be
            /// read. Registration follows the same path as Changed, under the name "Changing".
            /// </summary>
            [DispId(13)]
            public void Add_Changing(IntPtr DelphiObject, IntPtr FunctionPointer)
               {
                 ClrEventCallbacks.Instance.RegisterEventCallBack(
                     "Changing", this._XAttribute,
                     DelphiObject, FunctionPointer);
              }

            [DispId(14)]
            public void Remove_Changing(IntPtr FunctionPointer)
               {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                     "Changing", this._XAttribute,
                       FunctionPointer);
              }

            [DispId(15)]
            public void Add_Changing(IntPtr DelphiObject, Delegate ADelegate)
               {
                 ClrEventCallbacks.Instance.RegisterEventCallBack(
                     "Changing", this._XAttribute,
                     DelphiObject, ADelegate);
              }

            [DispId(16)]
            public void Remove_Changing(Delegate ADelegate)
               {
                 ClrEventCallbacks.Instance.UnRegisterEventCallBack(
                     "Changing", this._XAttribute,
                      ADelegate);
              }
        #endregion Events

        #region Methods

        /// <summary>
        /// Detaches the attribute from its element. The library throws InvalidOperationException
        /// when the attribute has no parent.
        /// </summary>
        [DispId(17)]
        public void Remove()
        {
            this._XAttribute.Remove();
        }

        /// <summary>
        /// Unwraps first, so a ClrObject that arrives typed as object still sets its underlying
        /// value.
        /// </summary>
        [DispId(18)]
        public void SetValue(object value)
        {
            this._XAttribute.SetValue(ClrUtils.UnwrapObject(value));
        }

        [DispId(19)]
        public void SetValue(ClrObject value)
        {
            this._XAttribute.SetValue(ClrUtils.UnwrapObject(value));
        }

        /// <summary>
        /// Serialized form, such as name="value", with the value escaped.
        /// </summary>
        [DispId(20)]
        public override string ToString()
        {
            return this._XAttribute.ToString();
        }

        /// <summary>
        /// The annotation is stored on the inner attribute, not on the wrapper, so every wrapper
        /// over that attribute sees it.
        /// </summary>
        [DispId(21)]
        public void AddAnnotation(object annotation)
        {
            this._XAttribute.AddAnnotation(ClrUtils.UnwrapObject(annotation));
        }

        [DispId(22)]
        public void AddAnnotation(ClrObject annotation)
        {
            this._XAttribute.AddAnnotation(ClrUtils.UnwrapObject(annotation));
        }

        /// <summary>
        /// Returns the first annotation assignable to the given type, or null if there is none. The
        /// VallaRel.Type argument converts to System.Type through its cast.
        /// </summary>
        [DispId(23)]
        public object Annotation(VallaRel.Type type)
        {
            return this._XAttribute.Annotation((System.Type)type);
        }

        /// <summary>
        /// Performs the same lookup but wraps the result in a ClrObject. It needs its own name
        /// because C# overloads cannot differ only by return type.
        /// </summary>
        [DispId(24)]
        public ClrObject Annotation_(VallaRel.Type type)
        {
            return ClrUtils.AsClrObject(this._XAttribute.Annotation((System.Type)type));
        }

        /// <summary>
        /// The library evaluates the sequence lazily, so annotations added before enumeration
        /// starts are still seen.
        /// </summary>
        [DispId(25)]
        public VallaRel.Collections.Generic.GenericIEnumerable Annotations(VallaRel.Type type)
        {
            return ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerable>(this._XAttribute.Annotations((System.Type)type));
        }

        [DispId(26)]
        public void RemoveAnnotations(VallaRel.Type type)
        {
            this._XAttribute.RemoveAnnotations((System.Type)type);
        }

        /// <summary>
        /// Equals and GetHashCode both defer to the inner attribute, which keeps them consistent
        /// with each other.
        /// </summary>
        [DispId(27)]
        public override bool Equals(object obj)
        {
            return this._XAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(28)]
        public bool Equals(ClrObject obj)
        {
            return this._XAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(29)]
        public override int GetHashCode()
        {
            return this._XAttribute.GetHashCode();
        }



        [DispId(30)]
        public VallaRel.Xml.Linq.XObject AsXObject()
        {
            return ClrUtils.Wrap<VallaRel.Xml.Linq.XObject>(this._XAttribute);
        }

        /// <summary>
        /// The library reports line and position only when the tree was loaded with line
        /// information.
        /// </summary>
        [DispId(31)]
        public VallaRel.Xml.IXmlLineInfo AsIXmlLineInfo()
        {
            return ClrUtils.Wrap<VallaRel.Xml.IXmlLineInfo>(this._XAttribute);
        }
        #endregion Methods

        #region Generic
        /// <summary>
        /// Declared without override, so it hides object.GetType and returns the inner attribute's
        /// type. GetWrappedType returns the runtime type of this wrapper class via base.GetType.
        /// </summary>
        [DispId(32)]
        public VallaRel.Type GetType()
        {
            return this._XAttribute.GetType();
        }

        [DispId(33)]
        public VallaRel.Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(34)]
        public object Unwrap()
        {
            return this._XAttribute;
        }
        /// <summary>
        /// Hands the inner attribute, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(35)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._XAttribute);
        }

        /// <summary>
        /// Creates a new ClrObject on every call; _instance keeps the first one.
        /// </summary>
        [DispId(36)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._XAttribute);
        }

        #endregion

    }
}
