using Microsoft.Win32.SafeHandles;
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Xml;
using System.Xml.Schema;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Xml.XPath;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Reflection;
using VallaRel.Drawing;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.Runtime.Serialization;
using VallaRel.Threading;

namespace VallaRel.Xml.Linq
{
    /// <summary>
    /// 声明了 Delphi 类 "XDeclaration"
    /// 表示XML声明。
    /// </summary>
    public class XDeclaration : IClrObject
    {
        /// <summary>
        /// Every member forwards to this object. It is set only by the constructors, so a wrapper
        /// built from null throws NullReferenceException on first use.
        /// </summary>
        private System.Xml.Linq.XDeclaration _XDeclaration;
        /// <summary>
        /// 通过对象 "XDeclaration" 初始化 "XDeclaration"实例
        /// 表示XML声明。
        /// </summary>
        public XDeclaration(System.Xml.Linq.XDeclaration xDeclaration)
        {
            this._XDeclaration = xDeclaration;
        }
        /// <summary>
        /// 通过方法 "XDeclaration" 初始化 "XDeclaration"实例 
        /// 用指定的元素初始化XDeclaration类的新实例。
        /// </summary>

        public XDeclaration(string version, string encoding, string standalone)
        {
            this._XDeclaration = new System.Xml.Linq.XDeclaration(version, encoding, standalone);
        }
        /// <summary>
        /// 通过方法 "XDeclaration" 初始化 "XDeclaration"实例 
        /// 用现有的XDeclaration类的新实例。
        /// </summary>

        public XDeclaration(XDeclaration other)
        {
            // other passes through the implicit conversion to System.Xml.Linq.XDeclaration. A null
            // wrapper becomes null, which the LINQ to XML copy constructor rejects. The result is
            // a separate copy, so later edits to either declaration do not affect the other.
            this._XDeclaration = new System.Xml.Linq.XDeclaration(other);
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "XDeclaration"到类 "System.Xml.Linq.XDeclaration"
        /// 表示XML声明。
        /// </summary>
        public static implicit operator XDeclaration(System.Xml.Linq.XDeclaration xDeclaration)
        {
            // A null LINQ to XML declaration maps to a null wrapper instead of a wrapper around
            // null. Each non-null conversion allocates a new wrapper, so two conversions of the
            // same object give wrappers that differ by reference but wrap the same instance.
            if (xDeclaration != null)
            {
                return new XDeclaration(xDeclaration);
            }
            return null;
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "System.Xml.Linq.XDeclaration" 到 类 "XDeclaration"
        /// 表示XML声明。
        /// </summary>
        public static implicit operator System.Xml.Linq.XDeclaration(XDeclaration xDeclaration)
        {
            // Unwrapping returns the held instance itself, not a copy, so changes made through
            // either side are visible to both.
            if (xDeclaration != null)
            {
                return xDeclaration._XDeclaration;
            }
            return null;
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "XDeclaration"到类 "ClrObject"
        /// 表示XML声明。
        /// </summary>
        public static implicit operator XDeclaration (ClrObject rObject)
        {
            // The cast to ClrObject makes this a comparison through ClrObject's own operator
            // rather than a reference check against this class. The cast after UnwrapObject throws
            // InvalidCastException if the handle holds some other type.
            if (rObject != (ClrObject) null)
            {
                return new XDeclaration((System.Xml.Linq.XDeclaration)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "ClrObject" 到 类 "XDeclaration"
        /// 表示XML声明。
        /// </summary>
        public static implicit operator ClrObject (XDeclaration xDeclaration)
        {
            if (xDeclaration != null)
            {
                return ClrUtils.AsClrObject(xDeclaration._XDeclaration);
            }
            return null;
        }
        /// <summary>
        /// Property Encoding 
        /// XML声明的编码（'@encoding'）。
        /// </summary>
        [DispId(0)]
        public string Encoding
        {
            get
            {
                // The Encoding, Standalone and Version setters store the value as given. LINQ to
                // XML does not check them against the XML declaration grammar when they are set.
                return _XDeclaration.Encoding;
            }
            set
            {
                _XDeclaration.Encoding = value;
            }
        }
        /// <summary>
        /// Property Standalone 
        /// XML声明的采用独立模式（'@standalone'）。
        /// </summary>
        [DispId(1)]
        public string Standalone
        {
            get
            {
                return _XDeclaration.Standalone;
            }
            set
            {
                _XDeclaration.Standalone = value;
            }
        }
        /// <summary>
        /// Property Version 
        /// XML声明的版本（'@version'）。
        /// </summary>
        [DispId(2)]
        public string Version
        {
            get
            {
                return _XDeclaration.Version;
            }
            set
            {
                _XDeclaration.Version = value;
            }
        }
        /// <summary>
        /// Function ToString
        /// 获取XDeclaration类的此实例的文本表示形式。
        /// </summary>
        [DispId(3)]
        public override string ToString()
        {
            return _XDeclaration.ToString();
        }
        /// <summary>
        /// Function Equals
        /// 确定指定的对象是否等于当前对象。
        /// </summary>
        [DispId(4)]
        public override bool Equals(Object obj)
        {
            // The argument is unwrapped first, so a wrapper and the raw object it wraps are
            // compared on the wrapped objects. The result is whatever equality the wrapped type
            // defines.
            return _XDeclaration.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Function Equals
        /// 确定指定的对象是否等于当前对象。
        /// </summary>
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _XDeclaration.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Function GetHashCode
        /// 用作特定类型的哈希函数。
        /// </summary>
        [DispId(6)]
        public override int GetHashCode()
        {
            // This hash comes from the wrapped object so that it agrees with the Equals overloads
            // above, which also compare wrapped objects.
            return _XDeclaration.GetHashCode();
        }
        #region IClrObject 成员
        /// <summary>
        /// Function GetType
        /// 使用时可以获取此实例的元数据类型.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            // This hides object.GetType instead of overriding it. A call through this class
            // reports the wrapped LINQ to XML type, while a call through an object reference still
            // sees the wrapper's type.
            return (Type)_XDeclaration.GetType();
        }
        /// <summary>
        /// Function GetWrappedType
        /// 使用时可以获取此实例的元数据类型.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding member above, so this always reports the wrapper
            // class itself.
            return (Type)base.GetType();
        }
        /// <summary>
        /// Function Unwrap
        /// 使用时可以获取并返回此实例的元数据类型.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            // This returns the held instance itself. Callers can change it directly, and those
            // changes bypass the wrapper.
            return (_XDeclaration);
        }
        /// <summary>
        /// Function AsPointer
        /// 使用时可以获取实例地址的CLR对象的布局.
        /// </summary>
        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XDeclaration);
        }
        /// <summary>
        /// Function AsClrObject
        /// 使用时可以获取实例地址的CLR对象的布局.
        /// </summary>
        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XDeclaration);
        }

        #endregion IClrObject 成员

    }
    /// <summary>
    /// 声明了 Delphi 类 "XDocumentType"
    /// 表示XML document 类型。
    /// </summary>
    public class XDocumentType : IClrObject
    {
        /// <summary>
        /// This wrapper follows the same rules as the XDeclaration wrapper: every member forwards
        /// to this field, and null is mapped to null in every conversion.
        /// </summary>
        private System.Xml.Linq.XDocumentType _XDocumentType;
        /// <summary>
        /// This field caches the ClrObject handle built on first access through _instance. Later
        /// reads reuse it instead of creating a new handle each time.
        /// </summary>
        private ClrObject _Instance;
        /// <summary>
        /// 通过对象 "XDocumentType" 初始化 "XDocumentType"实例
        /// 表示XML document 类型。
        /// </summary>
        public XDocumentType(System.Xml.Linq.XDocumentType xDocumentType)
        {
            this._XDocumentType = xDocumentType;
        }
        /// <summary>
        /// 通过方法 "XDocumentType" 初始化 "XDocumentType"实例 
        /// 用指定的名称、公用ID、系统ID和内部子集初始化XDocumentType类的新实例。
        /// </summary>
        /// <param name='name'>
        /// 此DTD中的根元素的名称。要了解有关Name属性可能所在的变化的说明，请参阅属性。
        /// </param>
        /// <param name='publicId'>
        /// DTD的公共文件标识符(公用ID)。
        /// </param>
        /// <param name='systemId'>
        /// DTD的系统标识符(系统ID)。
        /// </param>
        /// <param name='internalSubset'>
        /// DTD的内部子集。
        /// </param>
        public XDocumentType(string name, string publicId, string systemId, string internalSubset)
        {
            this._XDocumentType = new System.Xml.Linq.XDocumentType(name, publicId, systemId, internalSubset);
        }
        /// <summary>
        /// 通过方法 "XDocumentType" 初始化 "XDocumentType"实例 
        /// 通过使用DOCTYPE节点，使用XDocumentType类的新实例。
        /// </summary>

        public XDocumentType(XDocumentType other)
        {
            // other is unwrapped by the implicit conversion below and copied. The new DOCTYPE node
            // has no parent, even when the source node sits in a document.
            this._XDocumentType = new System.Xml.Linq.XDocumentType(other);
        }
        /// <summary>
        /// 通过对象 "XNode" 初始化 "XDocumentType"实例
        /// 用给定的源类型初始化XDocumentType类的新实例。
        /// </summary>

        public XDocumentType(XNode xnode):this(ClrUtils.UnWrap<System.Xml.Linq.XDocumentType>(xnode))
        {
        }

        /// <summary>
        /// 隐式转换符 用以分配类 "XDocumentType"到类 "System.Xml.Linq.XDocumentType"
        /// 表示XML document 类型。
        /// </summary>
        public static implicit operator XDocumentType(System.Xml.Linq.XDocumentType xDocumentType)
        {
            if (xDocumentType != null)
            {
                return new XDocumentType(xDocumentType);
            }
            return null;
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "System.Xml.Linq.XDocumentType" 到 类 "XDocumentType"
        /// 表示XML document 类型。
        /// </summary>
        public static implicit operator System.Xml.Linq.XDocumentType(XDocumentType xDocumentType)
        {
            if (xDocumentType != null)
            {
                return xDocumentType._XDocumentType;
            }
            return null;
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "XDocumentType"到类 "ClrObject"
        /// 表示XML document 类型。
        /// </summary>
        public static implicit operator XDocumentType (ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                return new XDocumentType((System.Xml.Linq.XDocumentType)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "ClrObject" 到 类 "XDocumentType"
        /// 表示XML document 类型。
        /// </summary>
        public static implicit operator ClrObject (XDocumentType xDocumentType)
        {
            if (xDocumentType != null)
            {
                return ClrUtils.AsClrObject(xDocumentType._XDocumentType);
            }
            return null;
        }
        /// <summary>
        /// Property _instance 
        /// </summary>
        internal ClrObject _instance
        {
            get
            {
                // The handle is created lazily and only once per wrapper. The cast to ClrObject
                // selects ClrObject's equality operator for the null test.
                if (_Instance == (ClrObject) null)
                {
                    _Instance = AsClrObject();
                }
                return _Instance;
            }
        }
        /// <summary>
        /// Property InternalSubset 
        /// 拥有此节点的XDocumentType的DOCTYPE声明的内部子集。
        /// </summary>
        [DispId(0)]
        public string InternalSubset
        {
            get
            {
                return _XDocumentType.InternalSubset;
            }
            set
            { 
                _XDocumentType.InternalSubset = value;
            }
        }
        /// <summary>
        /// Property Name 
        /// 获取或者设置拥有此节点的XDocumentType的名称。
        /// </summary>
        [DispId(1)]
        public string Name
        {
            get
            {
                return _XDocumentType.Name;
            }
            set
            { 
                _XDocumentType.Name = value;
            }
        }
        /// <summary>
        /// Property NodeType 
        /// 获取这个节点的类型。
        /// </summary>
        [DispId(2)]
        public System.Xml.XmlNodeType NodeType
        {
            get
            {
                return _XDocumentType.NodeType;
            }
        }
        /// <summary>
        /// Property PublicId 
        /// 获取或者设置拥有此节点的XDocumentType的公用ID。
        /// </summary>
        [DispId(3)]
        public string PublicId
        {
            get
            {
                return _XDocumentType.PublicId;
            }
            set
            { 
                _XDocumentType.PublicId = value;
            }
        }
        /// <summary>
        /// Property SystemId 
        /// 获取或者设置拥有此节点的XDocumentType的系统ID。
        /// </summary>
        [DispId(4)]
        public string SystemId
        {
            get
            {
                return _XDocumentType.SystemId;
            }
            set
            { 
                _XDocumentType.SystemId = value;
            }
        }
        /// <summary>
        /// Property NextNode 
        /// 获取紧跟在这个节点的后面的节点。
        /// </summary>
        [DispId(5)]
        public XNode NextNode
        {
            get
            {
                // For the node properties, the wrapped library property returns null at the end of
                // the sibling list, or when there is no parent or document. The result then goes
                // through the target wrapper's conversion as null.
                return (XNode)_XDocumentType.NextNode;
            }
        }
        /// <summary>
        /// Property PreviousNode 
        /// 获取紧跟在此节点之前的节点。
        /// </summary>
        [DispId(6)]
        public XNode PreviousNode
        {
            get
            {
                return (XNode)_XDocumentType.PreviousNode;
            }
        }
        /// <summary>
        /// Property BaseUri 
        /// 获取具有此节点的基URI。
        /// </summary>
        [DispId(7)]
        public string BaseUri
        {
            get
            {
                return _XDocumentType.BaseUri;
            }
        }
        /// <summary>
        /// Property Document 
        /// 获取包含此节点的XDocument。
        /// </summary>
        [DispId(8)]
        public XDocument Document
        {
            get
            {
                return (XDocument)_XDocumentType.Document;
            }
        }
        /// <summary>
        /// Property Parent 
        /// 获取此节点的父XElement。
        /// </summary>
        [DispId(9)]
        public XElement Parent
        {
            get
            {
                return (XElement)_XDocumentType.Parent;
            }
        }
        /// <summary>
        /// 方法 Add_Changed
        /// 申明和调用P/Invoke
        /// 增加对象 "XDocumentType" 对事件 "Changed" 的订阅
        /// </summary>
        [DispId(10)]
        public void Add_Changed(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Callbacks are registered by event name, and the name must match the LINQ to XML
            // event exactly: "Changed" or "Changing". DelphiObject is handed to the callback
            // registry along with the function pointer.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _XDocumentType, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// 方法 Remove_Changed
        /// 申明和调用P/Invoke
        /// 移除对象 "XDocumentType" 对事件 "Changed" 的订阅
        /// </summary>
        [DispId(11)]
        public void Remove_Changed(System.IntPtr FunctionPointer)
        {
            // Removal is keyed only by the event name, the wrapped node and the function pointer.
            // The same pointer that was passed to Add_Changed must be given here.
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _XDocumentType, FunctionPointer);
        }
        /// <summary>
        /// 方法 Add_Changed
        /// 申明和调用delegate
        /// 增加对象 "XDocumentType" 对事件 "Changed" 的订阅
        /// </summary>
        [DispId(12)]
        public void Add_Changed(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            // This overload takes a managed delegate instead of a native function pointer. It must
            // be removed through the delegate overload, using the same delegate instance.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changed", _XDocumentType, DelphiObject, ADelegate);
        }
        /// <summary>
        /// 方法 Remove_Changed
        /// 申明和调用delegate
        /// 移除对象 "XDocumentType" 对事件 "Changed" 的订阅
        /// </summary>
        [DispId(13)]
        public void Remove_Changed(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changed", _XDocumentType, ADelegate);
        }

        /// <summary>
        /// 方法 Add_Changing
        /// 申明和调用P/Invoke
        /// 增加对象 "XDocumentType" 对事件 "Changing" 的订阅
        /// </summary>
        [DispId(14)]
        public void Add_Changing(System.IntPtr DelphiObject, System.IntPtr FunctionPointer)
        {
            // Changing is raised before the tree is modified and Changed after it. A registration
            // made for one event does not cover the other.
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", _XDocumentType, DelphiObject, FunctionPointer);
        }
        /// <summary>
        /// 方法 Remove_Changing
        /// 申明和调用P/Invoke
        /// 移除对象 "XDocumentType" 对事件 "Changing" 的订阅
        /// </summary>
        [DispId(15)]
        public void Remove_Changing(System.IntPtr FunctionPointer)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", _XDocumentType, FunctionPointer);
        }
        /// <summary>
        /// 方法 Add_Changing
        /// 申明和调用delegate
        /// 增加对象 "XDocumentType" 对事件 "Changing" 的订阅
        /// </summary>
        [DispId(16)]
        public void Add_Changing(System.IntPtr DelphiObject, System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.RegisterEventCallBack("Changing", _XDocumentType, DelphiObject, ADelegate);
        }
        /// <summary>
        /// 方法 Remove_Changing
        /// 申明和调用delegate
        /// 移除对象 "XDocumentType" 对事件 "Changing" 的订阅
        /// </summary>
        [DispId(17)]
        public void Remove_Changing(System.Delegate ADelegate)
        {
            ClrEventCallbacks.Instance.UnRegisterEventCallBack("Changing", _XDocumentType, ADelegate);
        }
        /// <summary>
        /// Procedure WriteTo 
        /// 将此节点写入到XmlWriter中。
        /// </summary>
        [DispId(18)]
        public void WriteTo(XmlWriter writer)
        {
            _XDocumentType.WriteTo((System.Xml.XmlWriter)writer);
        }
        /// <summary>
        /// Procedure AddAfterSelf 
        /// 在这个节点之后添加内容。
        /// </summary>
        [DispId(19)]
        public void AddAfterSelf(object content)
        {
            // The content is unwrapped before it is handed to LINQ to XML, so wrapper objects are
            // inserted as the nodes or values they wrap and not as opaque objects.
            _XDocumentType.AddAfterSelf(ClrUtils.UnwrapObject(content));
        }
        /// <summary>
        /// Procedure AddAfterSelf 
        /// 在这个节点之后添加内容。
        /// </summary>
        [DispId(20)]
        public void AddAfterSelf(ClrObject content)
        {
            _XDocumentType.AddAfterSelf(ClrUtils.UnwrapObject(content));
        }
        /// <summary>
        /// Procedure AddAfterSelf 
        /// 在这个节点之后添加内容。
        /// </summary>
        [DispId(21)]
        public void AddAfterSelf(ObjectArray content)
        {
            // Casting to object[] makes each array item separate content. Passing the array as a
            // single object would not split it into its items.
            _XDocumentType.AddAfterSelf((object[])content);
        }
        /// <summary>
        /// Procedure AddBeforeSelf 
        /// 在这个节点之前添加内容。
        /// </summary>
        [DispId(22)]
        public void AddBeforeSelf(object content)
        {
            _XDocumentType.AddBeforeSelf(ClrUtils.UnwrapObject(content));
        }
        /// <summary>
        /// Procedure AddBeforeSelf 
        /// 在这个节点之前添加内容。
        /// </summary>
        [DispId(23)]
        public void AddBeforeSelf(ClrObject content)
        {
            _XDocumentType.AddBeforeSelf(ClrUtils.UnwrapObject(content));
        }
        /// <summary>
        /// Procedure AddBeforeSelf 
        /// 在这个节点之前添加内容。
        /// </summary>
        [DispId(24)]
        public void AddBeforeSelf(ObjectArray content)
        {
            _XDocumentType.AddBeforeSelf((object[])content);
        }
        /// <summary>
        /// Function Ancestors 
        /// 返回此节点的所有祖先节点的集合；可能会返回IGenericIEnumerable XNode。
        /// </summary>
        [DispId(25)]
        public GenericIEnumerable Ancestors()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(_XDocumentType.Ancestors());
        }
        /// <summary>
        /// Function Ancestors 
        /// 返回此节点的所有祖先节点的集合；可能会返回IGenericIEnumerable XNode。
        /// </summary>
        [DispId(26)]
        public GenericIEnumerable Ancestors(XName name)
        {
            return ClrUtils.Wrap<GenericIEnumerable>(_XDocumentType.Ancestors((System.Xml.Linq.XName)name));
        }
        /// <summary>
        /// Function CreateReader 
        /// 创建一个XmlReader，从而通过读取此节点来进行访问。
        /// </summary>
        [DispId(27)]
        public XmlReader CreateReader()
        {
            return (XmlReader)_XDocumentType.CreateReader();
        }
        /// <summary>
        /// Function CreateReader 
        /// 创建一个XmlReader，它用于读取此节点，并使用指定的readerOptions进行初始化。
        /// </summary>
        [DispId(28)]
        public XmlReader CreateReader(System.Xml.Linq.ReaderOptions readerOptions)
        {
            return (XmlReader)_XDocumentType.CreateReader(readerOptions);
        }
        /// <summary>
        /// Function NodesAfterSelf 
        /// 此元素后面的节点的集合。
        /// </summary>
        [DispId(29)]
        public GenericIEnumerable NodesAfterSelf()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(_XDocumentType.NodesAfterSelf());
        }
        /// <summary>
        /// Function NodesBeforeSelf 
        /// 此元素之前的节点的集合。
        /// </summary>
        [DispId(30)]
        public GenericIEnumerable NodesBeforeSelf()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(_XDocumentType.NodesBeforeSelf());
        }
        /// <summary>
        /// Function ElementsAfterSelf 
        /// 此元素后面的同级元素的集合。
        /// </summary>
        [DispId(31)]
        public GenericIEnumerable ElementsAfterSelf()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(_XDocumentType.ElementsAfterSelf());
        }
        /// <summary>
        /// Function ElementsAfterSelf 
        /// 此元素后面的同级元素的集合。将名称与指定的参数匹配。
        /// </summary>
        [DispId(32)]
        public GenericIEnumerable ElementsAfterSelf(XName name)
        {
            return ClrUtils.Wrap<GenericIEnumerable>(_XDocumentType.ElementsAfterSelf((System.Xml.Linq.XName)name));
        }
        /// <summary>
        /// Function ElementsBeforeSelf 
        /// 此元素之前的同级元素的集合。
        /// </summary>
        [DispId(33)]
        public GenericIEnumerable ElementsBeforeSelf()
        {
            return ClrUtils.Wrap<GenericIEnumerable>(_XDocumentType.ElementsBeforeSelf());
        }
        /// <summary>
        /// Function ElementsBeforeSelf 
        /// 此元素之前的同级元素的集合。将名称与指定的参数匹配。
        /// </summary>
        [DispId(34)]
        public GenericIEnumerable ElementsBeforeSelf(XName name)
        {
            return ClrUtils.Wrap<GenericIEnumerable>(_XDocumentType.ElementsBeforeSelf((System.Xml.Linq.XName)name));
        }
        /// <summary>
        /// Function IsAfter 
        /// 确定此元素是否出现在另一个元素之后。
        /// </summary>
        [DispId(35)]
        public bool IsAfter(XNode node)
        {
            return _XDocumentType.IsAfter((System.Xml.Linq.XNode)node);
        }
        /// <summary>
        /// Function IsBefore 
        /// 确定此元素是否出现在另一个元素之前。
        /// </summary>
        [DispId(36)]
        public bool IsBefore(XNode node)
        {
            return _XDocumentType.IsBefore((System.Xml.Linq.XNode)node);
        }
        /// <summary>
        /// Procedure Remove 
        /// 从XML树中删除此节点。
        /// </summary>
        [DispId(37)]
        public void Remove()
        {
            // This throws InvalidOperationException when the node has no parent. LINQ to XML
            // refuses to remove a parentless node.
            _XDocumentType.Remove();
        }
        /// <summary>
        /// Procedure ReplaceWith 
        /// 用指定的内容替换此节点。
        /// </summary>
        [DispId(38)]
        public void ReplaceWith(object content)
        {
            // A DOCTYPE node without a parent cannot be replaced. LINQ to XML raises
            // InvalidOperationException, as it does for Remove.
            _XDocumentType.ReplaceWith(ClrUtils.UnwrapObject(content));
        }
        /// <summary>
        /// Procedure ReplaceWith 
        /// 用指定的内容替换此节点。
        /// </summary>
        [DispId(39)]
        public void ReplaceWith(ClrObject content)
        {
            _XDocumentType.ReplaceWith(ClrUtils.UnwrapObject(content));
        }
        /// <summary>
        /// Procedure ReplaceWith 
        /// 用指定的内容替换此节点。
        /// </summary>
        [DispId(40)]
        public void ReplaceWith(ObjectArray content)
        {
            _XDocumentType.ReplaceWith((object[])content);
        }
        /// <summary>
        /// Function ToString 
        /// </summary>
        [DispId(41)]
        public override string ToString()
        {
            return _XDocumentType.ToString();
        }
        /// <summary>
        /// Function ToString 
        /// </summary>
        [DispId(42)]
        public string ToString(System.Xml.Linq.SaveOptions options)
        {
            return _XDocumentType.ToString(options);
        }
        /// <summary>
        /// Procedure AddAnnotation 
        /// 为该节点添加一个注释对象。
        /// </summary>
        [DispId(43)]
        public void AddAnnotation(object annotation)
        {
            _XDocumentType.AddAnnotation(ClrUtils.UnwrapObject(annotation));
        }
        /// <summary>
        /// Procedure AddAnnotation 
        /// 为该节点添加一个注释对象。
        /// </summary>
        [DispId(44)]
        public void AddAnnotation(ClrObject annotation)
        {
            _XDocumentType.AddAnnotation(ClrUtils.UnwrapObject(annotation));
        }
        /// <summary>
        /// Function Annotation 
        /// Annotation函数
        /// </summary>
        [DispId(45)]
        public object Annotation(Type type)
        {
            // Annotation returns the raw CLR object for Variant-style callers. Annotation_ returns
            // the same lookup wrapped as a ClrObject handle; the underscore keeps the two
            // overloads apart, because they differ only in return type.
            return _XDocumentType.Annotation((System.Type)type);
        }
        /// <summary>
        /// Function Annotation 
        /// Annotation函数
        /// </summary>
        [DispId(46)]
        public ClrObject Annotation_(Type type)
        {
            return ClrUtils.AsClrObject(_XDocumentType.Annotation((System.Type)type));
        }
        /// <summary>
        /// Function Annotations 
        /// Annotations函数
        /// </summary>
        [DispId(47)]
        public GenericIEnumerable Annotations(Type type)
        {
            return ClrUtils.Wrap<GenericIEnumerable>(_XDocumentType.Annotations((System.Type)type));
        }
        /// <summary>
        /// Procedure RemoveAnnotations 
        /// 从此节点及其后代移除注释类型的指定注释。
        /// </summary>
        [DispId(48)]
        public void RemoveAnnotations(Type type)
        {
            _XDocumentType.RemoveAnnotations((System.Type)type);
        }
        /// <summary>
        /// Function Equals
        /// 确定指定的对象是否等于当前对象。
        /// </summary>
        [DispId(49)]
        public override bool Equals(Object obj)
        {
            return _XDocumentType.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Function Equals
        /// 确定指定的对象是否等于当前对象。
        /// </summary>
        [DispId(50)]
        public bool Equals(ClrObject obj)
        {
            return _XDocumentType.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Function GetHashCode
        /// 用作特定类型的哈希函数。
        /// </summary>
        [DispId(51)]
        public override int GetHashCode()
        {
            return _XDocumentType.GetHashCode();
        }
        /// <summary>
        /// Function AsXNode 
        /// </summary>
        [DispId(52)]
        public XNode AsXNode()
        {
            // AsXNode and AsIXmlLineInfo wrap the same node object under a different wrapper type.
            // They give access to the base-class and interface members without copying the node.
            return ClrUtils.Wrap<XNode>(_XDocumentType);
        }
        /// <summary>
        /// Function AsIXmlLineInfo 
        /// </summary>
        [DispId(53)]
        public IXmlLineInfo AsIXmlLineInfo()
        {
            return ClrUtils.Wrap<IXmlLineInfo>(_XDocumentType);
        }
        #region IClrObject 成员
        /// <summary>
        /// Function GetType
        /// 使用时可以获取此实例的元数据类型.
        /// </summary>
        [DispId(54)]
        public Type GetType()
        {
            return (Type)_XDocumentType.GetType();
        }
        /// <summary>
        /// Function GetWrappedType
        /// 使用时可以获取此实例的元数据类型.
        /// </summary>
        [DispId(55)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Function Unwrap
        /// 使用时可以获取并返回此实例的元数据类型.
        /// </summary>
        [DispId(56)]
        public object Unwrap()
        {
            return (_XDocumentType);
        }
        /// <summary>
        /// Function AsPointer
        /// 使用时可以获取实例地址的CLR对象的布局.
        /// </summary>
        [DispId(57)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XDocumentType);
        }
        /// <summary>
        /// Function AsClrObject
        /// 使用时可以获取实例地址的CLR对象的布局.
        /// </summary>
        [DispId(58)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XDocumentType);
        }

        #endregion IClrObject 成员

    }
    /// <summary>
    /// 声明了 Delphi 类 "XDocumentHelper"
    /// </summary>
    public class XDocumentHelper
    {
        /// <summary>
        /// 通过指定URI加载XDocument，使用默认LoadOptions。
        /// </summary>
        [DispId(0)]
        public XDocument Load(string uri)
        {
            // uri may be a file path or a URI. The library raises XmlException for malformed XML
            // and I/O exceptions for unreadable sources. No wrapper state is involved, so every
            // helper in this class can be called on any instance.
            return (XDocument)System.Xml.Linq.XDocument.Load(uri);
        }
        /// <summary>
        /// 用指定的LoadOptions选项通过指定的URI加载XDocument。
        /// </summary>
        [DispId(1)]
        public XDocument Load(string uri, System.Xml.Linq.LoadOptions options)
        {
            return (XDocument)System.Xml.Linq.XDocument.Load(uri, options);
        }
        /// <summary>
        /// 从Stream中加载XDocument，如果格式良好，按照XML保存。
        /// </summary>
        [DispId(2)]
        public XDocument Load(VallaRel.IO.Stream stream)
        {
            // The stream is read but not closed here; its lifetime stays with the caller.
            return (XDocument)System.Xml.Linq.XDocument.Load((System.IO.Stream)stream);
        }
        /// <summary>
        /// 用指定的LoadOptions选项从Stream中加载XDocument。
        /// </summary>
        [DispId(3)]
        public XDocument Load(VallaRel.IO.Stream stream, System.Xml.Linq.LoadOptions options)
        {
            return (XDocument)System.Xml.Linq.XDocument.Load((System.IO.Stream)stream, options);
        }
        /// <summary>
        /// 通过加载XDocument绑定指定的流阅读器。
        /// </summary>
        [DispId(4)]
        public XDocument Load(VallaRel.IO.TextReader textReader)
        {
            return (XDocument)System.Xml.Linq.XDocument.Load((System.IO.TextReader)textReader);
        }
        /// <summary>
        /// 绑定指定的流阅读器，根据指定的LoadOptions操作。
        /// </summary>
        [DispId(5)]
        public XDocument Load(VallaRel.IO.TextReader textReader, System.Xml.Linq.LoadOptions options)
        {
            return (XDocument)System.Xml.Linq.XDocument.Load((System.IO.TextReader)textReader, options);
        }
        /// <summary>
        /// 加载一个使用Delegate XmlReader读取作为XDocument XML的树。
        /// </summary>
        [DispId(6)]
        public XDocument Load(XmlReader reader)
        {
            return (XDocument)System.Xml.Linq.XDocument.Load((System.Xml.XmlReader)reader);
        }
        /// <summary>
        /// 通过使用XmlReader读取作为XDocument，根据指定的LoadOptions的操作，载入XML树。
        /// </summary>
        [DispId(7)]
        public XDocument Load(XmlReader reader, System.Xml.Linq.LoadOptions options)
        {
            return (XDocument)System.Xml.Linq.XDocument.Load((System.Xml.XmlReader)reader, options);
        }
        /// <summary>
        /// 用于创建从一个字符串中的XML树的方法（使用默认的LoadOptions)。
        /// </summary>
        [DispId(8)]
        public XDocument Parse(string text)
        {
            // text must contain a whole document. An empty or malformed string makes LINQ to XML
            // throw XmlException.
            return (XDocument)System.Xml.Linq.XDocument.Parse(text);
        }
        /// <summary>
        /// 用于创建从一个字符串中的XML树，并根据provided LoadOptions进行操作的方法。
        /// </summary>
        [DispId(9)]
        public XDocument Parse(string text, System.Xml.Linq.LoadOptions options)
        {
            return (XDocument)System.Xml.Linq.XDocument.Parse(text, options);
        }
    }
    /// <summary>
    /// 声明了 Delphi 类 "XStreamingElement"
    /// 表示一个将作为XML输出延迟流式传输的XElement。
    /// </summary>
    public class XStreamingElement : IClrObject
    {
        /// <summary>
        /// LINQ to XML keeps a streaming element's content unevaluated until it is saved or
        /// written. Any sequence passed in is therefore enumerated at output time, and again on
        /// each Save or ToString.
        /// </summary>
        private System.Xml.Linq.XStreamingElement _XStreamingElement;
        /// <summary>
        /// 通过对象 "XStreamingElement" 初始化 "XStreamingElement"实例
        /// 表示一个将作为XML输出延迟流式传输的XElement。
        /// </summary>
        public XStreamingElement(System.Xml.Linq.XStreamingElement xStreamingElement)
        {
            this._XStreamingElement = xStreamingElement;
        }
        /// <summary>
        /// 通过方法 "XStreamingElement" 初始化 "XStreamingElement"实例 
        /// 用指定的名称初始化XStreamingElement类的新实例。
        /// </summary>
        /// <param name='name'>
        /// XStreamingElement类的新实例的名称。
        /// </param>
        public XStreamingElement(XName name)
        {
            this._XStreamingElement = new System.Xml.Linq.XStreamingElement((System.Xml.Linq.XName)name);
        }
        /// <summary>
        /// 通过方法 "XStreamingElement" 初始化 "XStreamingElement"实例 
        /// 用指定的内容初始化XStreamingElement类的新实例。
        /// </summary>
        /// <param name='name'>
        /// XStreamingElement类的新实例的名称。
        /// </param>
        public XStreamingElement(XName name, object content)
        {
            // As in the ClrObject overload, this content is unwrapped first. A wrapper
            // object given here is stored as the object it wraps.
            this._XStreamingElement = new System.Xml.Linq.XStreamingElement((System.Xml.Linq.XName)name, ClrUtils.UnwrapObject(content));
        }
        /// <summary>
        /// 通过方法 "XStreamingElement" 初始化 "XStreamingElement"实例 
        /// 用指定的内容初始化XStreamingElement类的新实例。
        /// </summary>
        /// <param name='name'>
        /// XStreamingElement类的新实例的名称。
        /// </param>
        public XStreamingElement(XName name, ClrObject content)
        {
            this._XStreamingElement = new System.Xml.Linq.XStreamingElement((System.Xml.Linq.XName)name, ClrUtils.UnwrapObject(content));
        }
        /// <summary>
        /// 通过方法 "XStreamingElement" 初始化 "XStreamingElement"实例 
        /// 用指定的内容初始化XStreamingElement类的新实例。
        /// </summary>
        /// <param name='name'>
        /// XStreamingElement类的新实例的名称。
        /// </param>
        public XStreamingElement(XName name, ObjectArray content)
        {
            // Casting to object[] spreads the items as separate content. Each item is still
            // enumerated lazily when output.
            this._XStreamingElement = new System.Xml.Linq.XStreamingElement((System.Xml.Linq.XName)name, (object[])content);
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "XStreamingElement"到类 "System.Xml.Linq.XStreamingElement"
        /// 表示一个将作为XML输出延迟流式传输的XElement。
        /// </summary>
        public static implicit operator XStreamingElement(System.Xml.Linq.XStreamingElement xStreamingElement)
        {
            if (xStreamingElement != null)
            {
                return new XStreamingElement(xStreamingElement);
            }
            return null;
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "System.Xml.Linq.XStreamingElement" 到 类 "XStreamingElement"
        /// 表示一个将作为XML输出延迟流式传输的XElement。
        /// </summary>
        public static implicit operator System.Xml.Linq.XStreamingElement(XStreamingElement xStreamingElement)
        {
            if (xStreamingElement != null)
            {
                return xStreamingElement._XStreamingElement;
            }
            return null;
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "XStreamingElement"到类 "ClrObject"
        /// 表示一个将作为XML输出延迟流式传输的XElement。
        /// </summary>
        public static implicit operator XStreamingElement (ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                return new XStreamingElement((System.Xml.Linq.XStreamingElement)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "ClrObject" 到 类 "XStreamingElement"
        /// 表示一个将作为XML输出延迟流式传输的XElement。
        /// </summary>
        public static implicit operator ClrObject (XStreamingElement xStreamingElement)
        {
            if (xStreamingElement != null)
            {
                return ClrUtils.AsClrObject(xStreamingElement._XStreamingElement);
            }
            return null;
        }
        /// <summary>
        /// Property Name 
        /// 获取或设置此XStreamingElement对象的名称。
        /// </summary>
        [DispId(0)]
        public XName Name
        {
            get
            {
                return (XName)_XStreamingElement.Name;
            }
            set
            {
                _XStreamingElement.Name = (System.Xml.Linq.XName)value;
            }
        }
        /// <summary>
        /// Procedure Add 
        /// </summary>
        [DispId(1)]
        public void Add(object content)
        {
            // Added content is only recorded here. It is not read until serialization, so any
            // source it depends on must still be valid at that point.
            _XStreamingElement.Add(ClrUtils.UnwrapObject(content));
        }
        /// <summary>
        /// Procedure Add 
        /// </summary>
        [DispId(2)]
        public void Add(ClrObject content)
        {
            _XStreamingElement.Add(ClrUtils.UnwrapObject(content));
        }
        /// <summary>
        /// Procedure Add 
        /// </summary>
        [DispId(3)]
        public void Add(ObjectArray content)
        {
            _XStreamingElement.Add((object[])content);
        }
        /// <summary>
        /// Procedure Save 
        /// 将文件中的XML流式传输的元素序列化。
        /// </summary>
        [DispId(4)]
        public void Save(string fileName)
        {
            // This creates or overwrites the named file.
            _XStreamingElement.Save(fileName);
        }
        /// <summary>
        /// Procedure Save 
        /// 将文件中的XML流式传输的元素序列化。
        /// </summary>
        [DispId(5)]
        public void Save(string fileName, System.Xml.Linq.SaveOptions options)
        {
            _XStreamingElement.Save(fileName, options);
        }
        /// <summary>
        /// Procedure Save 
        /// 将文件中的XML流式传输的元素序列化到指定的流。
        /// </summary>
        [DispId(6)]
        public void Save(VallaRel.IO.Stream stream)
        {
            // The Stream, TextWriter and XmlWriter targets are written to but not closed here;
            // their lifetimes stay with the caller.
            _XStreamingElement.Save((System.IO.Stream)stream);
        }
        /// <summary>
        /// Procedure Save 
        /// 将文件中的XML流式传输的元素序列化到指定的流。
        /// </summary>
        [DispId(7)]
        public void Save(VallaRel.IO.Stream stream, System.Xml.Linq.SaveOptions options)
        {
            _XStreamingElement.Save((System.IO.Stream)stream, options);
        }
        /// <summary>
        /// Procedure Save 
        /// 将文件中的XML流式传输的指定序列化元素。
        /// </summary>
        [DispId(8)]
        public void Save(VallaRel.IO.TextWriter textWriter)
        {
            _XStreamingElement.Save((System.IO.TextWriter)textWriter);
        }
        /// <summary>
        /// Procedure Save 
        /// 将文件中的XML流式传输的指定序列化元素。
        /// </summary>
        [DispId(9)]
        public void Save(VallaRel.IO.TextWriter textWriter, System.Xml.Linq.SaveOptions options)
        {
            _XStreamingElement.Save((System.IO.TextWriter)textWriter, options);
        }
        /// <summary>
        /// Procedure Save 
        /// 序列化的XML输出流向XmlWriter中的元素。
        /// </summary>
        [DispId(10)]
        public void Save(XmlWriter writer)
        {
            _XStreamingElement.Save((System.Xml.XmlWriter)writer);
        }
        /// <summary>
        /// Function ToString 
        /// 序列化元素。
        /// </summary>
        [DispId(11)]
        public override string ToString()
        {
            // ToString evaluates all deferred content every time it is called.
            return _XStreamingElement.ToString();
        }
        /// <summary>
        /// Function ToString 
        /// 序列化元素。
        /// </summary>
        [DispId(12)]
        public string ToString(System.Xml.Linq.SaveOptions options)
        {
            return _XStreamingElement.ToString(options);
        }
        /// <summary>
        /// Procedure WriteTo 
        /// 序列化元素。
        /// </summary>
        [DispId(13)]
        public void WriteTo(XmlWriter writer)
        {
            _XStreamingElement.WriteTo((System.Xml.XmlWriter)writer);
        }
        /// <summary>
        /// Function Equals
        /// 确定指定的对象是否等于当前对象。
        /// </summary>
        [DispId(14)]
        public override bool Equals(Object obj)
        {
            return _XStreamingElement.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Function Equals
        /// 确定指定的对象是否等于当前对象。
        /// </summary>
        [DispId(15)]
        public bool Equals(ClrObject obj)
        {
            return _XStreamingElement.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Function GetHashCode
        /// 用作特定类型的哈希函数。
        /// </summary>
        [DispId(16)]
        public override int GetHashCode()
        {
            return _XStreamingElement.GetHashCode();
        }
        #region IClrObject 成员
        /// <summary>
        /// Function GetType
        /// 使用时可以获取此实例的元数据类型.
        /// </summary>
        [DispId(17)]
        public Type GetType()
        {
            return (Type)_XStreamingElement.GetType();
        }
        /// <summary>
        /// Function GetWrappedType
        /// 使用时可以获取此实例的元数据类型.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Function Unwrap
        /// 使用时可以获取并返回此实例的元数据类型.
        /// </summary>
        [DispId(19)]
        public object Unwrap()
        {
            return (_XStreamingElement);
        }
        /// <summary>
        /// Function AsPointer
        /// 使用时可以获取实例地址的CLR对象的布局.
        /// </summary>
        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XStreamingElement);
        }
        /// <summary>
        /// Function AsClrObject
        /// 使用时可以获取实例地址的CLR对象的布局.
        /// </summary>
        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XStreamingElement);
        }

        #endregion IClrObject 成员

    }
    /// <summary>
    /// 声明了 Delphi 类 "XNamespace"
    /// 表示一个命名空间。
    /// </summary>
    public class XNamespace : IClrObject
    {
        /// <summary>
        /// LINQ to XML atomizes namespaces, so equal URIs share one instance. Equality is reference
        /// equality on the wrapped object, while wrappers themselves are created anew on each
        /// conversion.
        /// </summary>
        private System.Xml.Linq.XNamespace _XNamespace;
        /// <summary>
        /// 通过对象 "XNamespace" 初始化 "XNamespace"实例
        /// 表示一个命名空间。
        /// </summary>
        public XNamespace(System.Xml.Linq.XNamespace xNamespace)
        {
            this._XNamespace = xNamespace;
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "XNamespace"到类 "System.Xml.Linq.XNamespace"
        /// 表示一个命名空间。
        /// </summary>
        public static implicit operator XNamespace(System.Xml.Linq.XNamespace xNamespace)
        {
            // The cast selects XNamespace's own equality operator for the null test, because the
            // library overloads == for that type.
            if (xNamespace != (System.Xml.Linq.XNamespace) null)
            {
                return new XNamespace(xNamespace);
            }
            return null;
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "System.Xml.Linq.XNamespace" 到 类 "XNamespace"
        /// 表示一个命名空间。
        /// </summary>
        public static implicit operator System.Xml.Linq.XNamespace(XNamespace xNamespace)
        {
            if (xNamespace != null)
            {
                return xNamespace._XNamespace;
            }
            return null;
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "XNamespace"到类 "ClrObject"
        /// 表示一个命名空间。
        /// </summary>
        public static implicit operator XNamespace (ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                return new XNamespace((System.Xml.Linq.XNamespace)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// 隐式转换符 用以分配类 "ClrObject" 到 类 "XNamespace"
        /// 表示一个命名空间。
        /// </summary>
        public static implicit operator ClrObject (XNamespace xNamespace)
        {
            if (xNamespace != null)
            {
                return ClrUtils.AsClrObject(xNamespace._XNamespace);
            }
            return null;
        }
        /// <summary>
        /// Property NamespaceName 
        /// 获取此命名空间中的名称。
        /// </summary>
        [DispId(0)]
        public string NamespaceName
        {
            get
            {
                // For the empty namespace this is an empty string, not null.
                return _XNamespace.NamespaceName;
            }
        }
        /// <summary>
        /// Function GetName 
        /// 获取此XNamespace与给定的本地名称组合的一个XName对象。
        /// </summary>
        [DispId(1)]
        public XName GetName(string localName)
        {
            // Names are atomized as well. Repeated calls with the same local name return the same
            // XName instance, wrapped anew each time.
            return (XName)_XNamespace.GetName(localName);
        }
        /// <summary>
        /// Function ToString 
        /// 返回此XNamespace对象的XML名称空间URI。
        /// </summary>
        [DispId(2)]
        public override string ToString()
        {
            return _XNamespace.ToString();
        }
        /// <summary>
        /// Function Equals
        /// 确定指定的对象是否等于当前对象。
        /// </summary>
        [DispId(3)]
        public override bool Equals(Object obj)
        {
            return _XNamespace.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Function Equals
        /// 确定指定的对象是否等于当前对象。
        /// </summary>
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _XNamespace.Equals(ClrUtils.UnwrapObject(obj));
        }
        /// <summary>
        /// Function GetHashCode
        /// 用作特定类型的哈希函数。
        /// </summary>
        [DispId(5)]
        public override int GetHashCode()
        {
            return _XNamespace.GetHashCode();
        }
        #region IClrObject 成员
        /// <summary>
        /// Function GetType
        /// 使用时可以获取此实例的元数据类型.
        /// </summary>
        [DispId(6)]
        public Type GetType()
        {
            return (Type)_XNamespace.GetType();
        }
        /// <summary>
        /// Function GetWrappedType
        /// 使用时可以获取此实例的元数据类型.
        /// </summary>
        [DispId(7)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Function Unwrap
        /// 使用时可以获取并返回此实例的元数据类型.
        /// </summary>
        [DispId(8)]
        public object Unwrap()
        {
            return (_XNamespace);
        }
        /// <summary>
        /// Function AsPointer
        /// 使用时可以获取实例地址的CLR对象的布局.
        /// </summary>
        [DispId(9)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XNamespace);
        }
        /// <summary>
        /// Function AsClrObject
        /// 使用时可以获取实例地址的CLR对象的布局.
        /// </summary>
        [DispId(10)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XNamespace);
        }

        #endregion IClrObject 成员

    }

}
