/*
 * Wraps three System.ServiceModel.Dispatcher types (an XPath message query collection, an XPath
 * navigator exception and an XPath result) in classes that implement IClrObject. Each wrapper
 * keeps the real object in one private field and forwards every member to it, casting arguments
 * and results between the wrapper types and the System types. Implicit conversions run both ways,
 * to the System type and to ClrObject, and every conversion maps null to null. The DispId
 * attributes number each class's public members from zero for COM dispatch. The generic Evaluate
 * overloads are the exception to direct forwarding: they call the method by name through a
 * ClrObject that is created lazily and then cached.
 */
namespace VallaRel.ServiceModel.Dispatcher {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System.Runtime.InteropServices;
    using VallaRel.Collections;
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.Reflection;
    using VallaRel.Runtime.InteropServices;
    using VallaRel.Xml.XPath;
    using VallaRel.Xml.Schema;
    using VallaRel.Runtime.Serialization;


    /// <summary>
    /// Wraps an XPathMessageQueryCollection. Collection members go straight to the wrapped list;
    /// only Evaluate goes through the cached ClrObject.
    /// </summary>
    public class XPathMessageQueryCollection : IClrObject{
        
       /// <summary>
       /// The wrapped collection that every member reads from or writes to. It is assigned only in
       /// the constructors.
       /// </summary>
       private System.ServiceModel.Dispatcher.XPathMessageQueryCollection _XPathMessageQueryCollection;
       /// <summary>
       /// Cache for the _instance property. It stays null until Evaluate first needs it.
       /// </summary>
       private ClrObject _Instance;
        /// <summary>
        /// Stores the given reference as it is. The implicit conversion from the System type uses
        /// this constructor.
        /// </summary>
        public XPathMessageQueryCollection(System.ServiceModel.Dispatcher.XPathMessageQueryCollection xPathMessageQueryCollection)
        {
            _XPathMessageQueryCollection = xPathMessageQueryCollection;
        }


        /// <summary>
        /// Creates a fresh underlying collection, so the wrapper starts with no queries.
        /// </summary>
        public XPathMessageQueryCollection()
        {
            this._XPathMessageQueryCollection = new System.ServiceModel.Dispatcher.XPathMessageQueryCollection();
        }



        /// <summary>
        /// Unwraps the MessageQueryCollection wrapper to the System XPathMessageQueryCollection
        /// through ClrUtils.UnWrap, then chains to the storing constructor.
        /// </summary>
        public XPathMessageQueryCollection(VallaRel.ServiceModel.Dispatcher.MessageQueryCollection messagequerycollection) 
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Dispatcher.XPathMessageQueryCollection>(messagequerycollection))
        {

        }




        /// <summary>
        /// Allocates a new wrapper on each conversion, so converting the same System object twice
        /// gives two distinct wrapper instances that share one underlying collection.
        /// </summary>
        public static implicit operator XPathMessageQueryCollection(System.ServiceModel.Dispatcher.XPathMessageQueryCollection xPathMessageQueryCollection)
        {
            if (xPathMessageQueryCollection != null)
            {
                return new XPathMessageQueryCollection(xPathMessageQueryCollection);
            }
            return null;
        }

        /// <summary>
        /// Hands back the held instance itself, so changes made through either reference show up in
        /// both.
        /// </summary>
        public static implicit operator System.ServiceModel.Dispatcher.XPathMessageQueryCollection(XPathMessageQueryCollection xPathMessageQueryCollection)
        {
            if (xPathMessageQueryCollection != null)
            {
                return xPathMessageQueryCollection._XPathMessageQueryCollection;
            }
            return null;
        }

        /// <summary>
        /// The explicit cast after UnwrapObject throws InvalidCastException if the ClrObject holds
        /// some other type.
        /// </summary>
        public static implicit operator XPathMessageQueryCollection(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XPathMessageQueryCollection((System.ServiceModel.Dispatcher.XPathMessageQueryCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        /// <summary>
        /// Builds the ClrObject from the wrapped collection rather than from the wrapper.
        /// </summary>
        public static implicit operator ClrObject(XPathMessageQueryCollection xPathMessageQueryCollection)
        {
            if (xPathMessageQueryCollection != null)
            {
                return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(xPathMessageQueryCollection._XPathMessageQueryCollection);
            }
            return null;
        }



        /// <summary>
        /// Calls AsClrObject once, on first read, and reuses the result after that. Only the two
        /// Evaluate overloads read it.
        /// </summary>
        internal ClrObject _instance 
        {  get { 
                if (this._Instance == null)
                {
                    _Instance = this.AsClrObject();
                }
                return _Instance;
            } 
        }



    [DispId(0)]
    public System.Int32 Count{get {return (System.Int32)this._XPathMessageQueryCollection.Count;}}



    [DispId(1)]
    public MessageQuery this[System.Int32 index]            
    { 
        // The getter converts the System MessageQuery to the wrapper type and the setter converts
        // it back. The index range and any exception it raises come from the underlying list.
        get {return (MessageQuery)this._XPathMessageQueryCollection[index];} 
        set {this._XPathMessageQueryCollection[index] = (System.ServiceModel.Dispatcher.MessageQuery)value;} 
    }



    /// <summary>
    /// Calls the generic Evaluate by name. The first type array supplies the generic argument and
    /// the second holds the parameter types that pick the overload. For example, passing
    /// typeof(string) as TResult calls Evaluate&lt;string&gt;(Message). The result comes back
    /// wrapped as a GenericIEnumerable.
    /// </summary>
    [DispId(2)]
    public GenericIEnumerable Evaluate(Type TResult, VallaRel.ServiceModel.Channels.Message message) 
        { 
            return _instance.InvokeGenericMethod<GenericIEnumerable>("Evaluate", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TResult}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.Message)}), new object[]{message}); 
        }



    /// <summary>
    /// Same call as the Message overload, but the MessageBuffer parameter type selects the buffer
    /// form of Evaluate, and buffer is passed as its only argument.
    /// </summary>
    [DispId(3)]
    public GenericIEnumerable Evaluate(Type TResult, VallaRel.ServiceModel.Channels.MessageBuffer buffer) 
        { 
            return _instance.InvokeGenericMethod<GenericIEnumerable>("Evaluate", VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{(System.Type)TResult}), VallaRel.Common.ClrUtils.CreateTypeArray(new System.Type[]{typeof(System.ServiceModel.Channels.MessageBuffer)}), new object[]{buffer}); 
        }



    [DispId(4)]
    public void Add(MessageQuery item){this._XPathMessageQueryCollection.Add((System.ServiceModel.Dispatcher.MessageQuery)item);}



    [DispId(5)]
    public void Clear(){this._XPathMessageQueryCollection.Clear();}



    /// <summary>
    /// Casts the wrapper array to a System MessageQuery[]. Copying starts at index in the
    /// destination array, and bounds are checked by the underlying CopyTo.
    /// </summary>
    [DispId(6)]
    public void CopyTo(VallaRel.ServiceModel.Dispatcher.MessageQueryArray array, System.Int32 index){this._XPathMessageQueryCollection.CopyTo((System.ServiceModel.Dispatcher.MessageQuery[])array, (System.Int32)index);}



    [DispId(7)]
    public System.Boolean Contains(MessageQuery item){return (System.Boolean)this._XPathMessageQueryCollection.Contains((System.ServiceModel.Dispatcher.MessageQuery)item);}



    /// <summary>
    /// Wraps the list's own enumerator, so enumerating reads the live collection.
    /// </summary>
    [DispId(8)]
    public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator() { return (VallaRel.Collections.Generic.GenericIEnumerator)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(this._XPathMessageQueryCollection.GetEnumerator()); }



    /// <summary>
    /// Follows the IList&lt;T&gt; contract, so it returns -1 when the query is not in the list.
    /// </summary>
    [DispId(9)]
    public System.Int32 IndexOf(MessageQuery item){return (System.Int32)this._XPathMessageQueryCollection.IndexOf((System.ServiceModel.Dispatcher.MessageQuery)item);}



    [DispId(10)]
    public void Insert(System.Int32 index, MessageQuery item){this._XPathMessageQueryCollection.Insert((System.Int32)index, (System.ServiceModel.Dispatcher.MessageQuery)item);}



    /// <summary>
    /// Returns false and changes nothing when the query is not found.
    /// </summary>
    [DispId(11)]
    public System.Boolean Remove(MessageQuery item){return (System.Boolean)this._XPathMessageQueryCollection.Remove((System.ServiceModel.Dispatcher.MessageQuery)item);}



    [DispId(12)]
    public void RemoveAt(System.Int32 index){this._XPathMessageQueryCollection.RemoveAt((System.Int32)index);}



    [DispId(13)]
    public override string ToString(){return this._XPathMessageQueryCollection.ToString();}

    /// <summary>
    /// Unwraps the argument first, so the comparison is between two underlying objects rather than
    /// two wrappers.
    /// </summary>
    [DispId(14)]
    public override bool Equals(object obj){return (bool)this._XPathMessageQueryCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}

    [DispId(15)]
    public bool Equals(ClrObject obj) {return (bool)this._XPathMessageQueryCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }


    /// <summary>
    /// Takes the hash of the underlying collection, which keeps it consistent with the forwarded
    /// Equals.
    /// </summary>
    [DispId(16)]
    public override int GetHashCode(){return (int)this._XPathMessageQueryCollection.GetHashCode();}
    #region AsXXXX methods

    /// <summary>
    /// Rewraps the same underlying collection under the base-class wrapper. Nothing is copied, so
    /// edits made through either wrapper hit one list.
    /// </summary>
    [DispId(17)]
    public VallaRel.ServiceModel.Dispatcher.MessageQueryCollection AsMessageQueryCollection() { return (VallaRel.ServiceModel.Dispatcher.MessageQueryCollection)VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Dispatcher.MessageQueryCollection>(this._XPathMessageQueryCollection); }



    /// <summary>
    /// Interface view of the same underlying collection, with no copy.
    /// </summary>
    [DispId(18)]
    public VallaRel.Collections.IEnumerable AsIEnumerable() { return (VallaRel.Collections.IEnumerable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._XPathMessageQueryCollection); }



    [DispId(19)]
    public VallaRel.Collections.IList AsIList() { return (VallaRel.Collections.IList)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._XPathMessageQueryCollection); }



    [DispId(20)]
    public VallaRel.Collections.ICollection AsICollection() { return (VallaRel.Collections.ICollection)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._XPathMessageQueryCollection); }


    #endregion

    #region IClrObject methods

    /// <summary>
    /// Hides object.GetType with new and reports the runtime type of the wrapped collection.
    /// </summary>
    [DispId(21)]
    public new VallaRel.Type GetType() { return (Type)this._XPathMessageQueryCollection.GetType(); }


    /// <summary>
    /// Uses base.GetType, so this returns the wrapper's own class and not the wrapped type.
    /// </summary>
    [DispId(22)]
    public Type GetWrappedType() { return (Type)base.GetType(); }


    /// <summary>
    /// Returns the held reference, the same object the implicit conversion to the System type
    /// yields.
    /// </summary>
    [DispId(23)]
    public object Unwrap() { return _XPathMessageQueryCollection; }
    

    [DispId(24)]
    public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._XPathMessageQueryCollection); }
    

    /// <summary>
    /// Creates a new ClrObject on each call. The _instance property stores the first one.
    /// </summary>
    [DispId(25)]
    public new ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._XPathMessageQueryCollection); }
    #endregion


    }
    

    
    /// <summary>
    /// Wraps an XPathNavigatorException. Its constructors either adopt an existing exception or
    /// build a new one from a message and an optional inner exception.
    /// </summary>
    public class XPathNavigatorException : IClrObject{
        
       /// <summary>
       /// The wrapped exception. Every property and method below reads it or writes to it.
       /// </summary>
       private System.ServiceModel.Dispatcher.XPathNavigatorException _XPathNavigatorException;
        public XPathNavigatorException(System.ServiceModel.Dispatcher.XPathNavigatorException xPathNavigatorException)
        {
            _XPathNavigatorException = xPathNavigatorException;
        }


        public XPathNavigatorException()
        {
            this._XPathNavigatorException = new System.ServiceModel.Dispatcher.XPathNavigatorException();
        }


        public XPathNavigatorException(System.String message)
        {
            this._XPathNavigatorException = new System.ServiceModel.Dispatcher.XPathNavigatorException((System.String)message);
        }


        /// <summary>
        /// Both arguments are cast to the System types before being passed to the underlying
        /// constructor.
        /// </summary>
        public XPathNavigatorException(System.String message, Exception innerException)
        {
            this._XPathNavigatorException = new System.ServiceModel.Dispatcher.XPathNavigatorException((System.String)message, (System.Exception)innerException);
        }



        /// <summary>
        /// Unwraps the XPathException wrapper to the System XPathNavigatorException through
        /// ClrUtils.UnWrap, then chains to the adopting constructor.
        /// </summary>
        public XPathNavigatorException(VallaRel.Xml.XPath.XPathException xpathexception) 
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Dispatcher.XPathNavigatorException>(xpathexception))
        {

        }




        /// <summary>
        /// Allocates a new wrapper on each conversion. Null stays null.
        /// </summary>
        public static implicit operator XPathNavigatorException(System.ServiceModel.Dispatcher.XPathNavigatorException xPathNavigatorException)
        {
            if (xPathNavigatorException != null)
            {
                return new XPathNavigatorException(xPathNavigatorException);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Dispatcher.XPathNavigatorException(XPathNavigatorException xPathNavigatorException)
        {
            if (xPathNavigatorException != null)
            {
                return xPathNavigatorException._XPathNavigatorException;
            }
            return null;
        }

        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException when the ClrObject holds a
        /// different type.
        /// </summary>
        public static implicit operator XPathNavigatorException(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XPathNavigatorException((System.ServiceModel.Dispatcher.XPathNavigatorException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(XPathNavigatorException xPathNavigatorException)
        {
            if (xPathNavigatorException != null)
            {
                return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(xPathNavigatorException._XPathNavigatorException);
            }
            return null;
        }




    [DispId(0)]
    public System.String Message{get {return (System.String)this._XPathNavigatorException.Message;}}



    /// <summary>
    /// Wraps the exception's Data dictionary as it is, so entries added through the wrapper land on
    /// the real exception.
    /// </summary>
    [DispId(1)]
    public VallaRel.Collections.IDictionary Data{get {return (VallaRel.Collections.IDictionary)VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._XPathNavigatorException.Data);}}



    /// <summary>
    /// Converts the inner exception to the wrapper Exception type. Nothing is unwrapped or copied.
    /// </summary>
    [DispId(2)]
    public Exception InnerException{get {return (Exception)this._XPathNavigatorException.InnerException;}}



    [DispId(3)]
    public VallaRel.Reflection.MethodBase TargetSite{get {return (VallaRel.Reflection.MethodBase)this._XPathNavigatorException.TargetSite;}}



    [DispId(4)]
    public System.String StackTrace{get {return (System.String)this._XPathNavigatorException.StackTrace;}}



    /// <summary>
    /// The setter writes through to the underlying exception, so a later read of either object sees
    /// the new link.
    /// </summary>
    [DispId(5)]
    public System.String HelpLink{get {return (System.String)this._XPathNavigatorException.HelpLink;} set {_XPathNavigatorException.HelpLink = (System.String)value;}}



    /// <summary>
    /// Like HelpLink, assigning Source changes the wrapped exception itself.
    /// </summary>
    [DispId(6)]
    public System.String Source{get {return (System.String)this._XPathNavigatorException.Source;} set {_XPathNavigatorException.Source = (System.String)value;}}



    /// <summary>
    /// Read-only here, because only a getter is forwarded.
    /// </summary>
    [DispId(7)]
    public System.Int32 HResult{get {return (System.Int32)this._XPathNavigatorException.HResult;}}



    /// <summary>
    /// Casts the serialization wrappers to the System SerializationInfo and StreamingContext, then
    /// lets the underlying exception fill the info.
    /// </summary>
    [DispId(8)]
    public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context){this._XPathNavigatorException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);}



    /// <summary>
    /// Walks the inner-exception chain of the wrapped exception and converts the innermost one to
    /// the wrapper type.
    /// </summary>
    [DispId(9)]
    public Exception GetBaseException(){return (Exception)this._XPathNavigatorException.GetBaseException();}



    [DispId(10)]
    public override string ToString(){return this._XPathNavigatorException.ToString();}

    [DispId(11)]
    public override bool Equals(object obj){return (bool)this._XPathNavigatorException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}

    [DispId(12)]
    public bool Equals(ClrObject obj) {return (bool)this._XPathNavigatorException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }


    [DispId(13)]
    public override int GetHashCode(){return (int)this._XPathNavigatorException.GetHashCode();}
    #region AsXXXX methods

    /// <summary>
    /// Views the same exception through its base-class wrapper, without copying.
    /// </summary>
    [DispId(14)]
    public VallaRel.Xml.XPath.XPathException AsXPathException() { return (VallaRel.Xml.XPath.XPathException)VallaRel.Common.ClrUtils.Wrap<VallaRel.Xml.XPath.XPathException>(this._XPathNavigatorException); }



    [DispId(15)]
    public VallaRel.Runtime.Serialization.ISerializable AsISerializable() { return (VallaRel.Runtime.Serialization.ISerializable)VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._XPathNavigatorException); }



    /// <summary>
    /// Exposes the exception through the _Exception interop interface wrapper.
    /// </summary>
    [DispId(16)]
    public VallaRel.Runtime.InteropServices._Exception AsIException() { return (VallaRel.Runtime.InteropServices._Exception)VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._XPathNavigatorException); }


    #endregion

    #region IClrObject methods

    /// <summary>
    /// Reports the runtime type of the wrapped exception, whereas GetWrappedType reports the
    /// wrapper class.
    /// </summary>
    [DispId(17)]
    public new VallaRel.Type GetType() { return (Type)this._XPathNavigatorException.GetType(); }


    [DispId(18)]
    public Type GetWrappedType() { return (Type)base.GetType(); }


    [DispId(19)]
    public object Unwrap() { return _XPathNavigatorException; }
    

    /// <summary>
    /// Gets the pointer from ClrUtils for the wrapped exception, not for the wrapper.
    /// </summary>
    [DispId(20)]
    public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._XPathNavigatorException); }
    

    [DispId(21)]
    public new ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._XPathNavigatorException); }
    #endregion


    }
    

    
    /// <summary>
    /// Wraps an XPathResult. Its only constructor adopts an existing instance, so a wrapper can
    /// only come from a result produced elsewhere.
    /// </summary>
    public class XPathResult : IClrObject{
        
       /// <summary>
       /// The wrapped result. The getters and Dispose all act on it.
       /// </summary>
       private System.ServiceModel.Dispatcher.XPathResult _XPathResult;
        public XPathResult(System.ServiceModel.Dispatcher.XPathResult xPathResult)
        {
            _XPathResult = xPathResult;
        }






        public static implicit operator XPathResult(System.ServiceModel.Dispatcher.XPathResult xPathResult)
        {
            if (xPathResult != null)
            {
                return new XPathResult(xPathResult);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Dispatcher.XPathResult(XPathResult xPathResult)
        {
            if (xPathResult != null)
            {
                return xPathResult._XPathResult;
            }
            return null;
        }

        /// <summary>
        /// Unwraps the ClrObject and casts it to XPathResult. A different underlying type makes the
        /// cast throw.
        /// </summary>
        public static implicit operator XPathResult(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new XPathResult((System.ServiceModel.Dispatcher.XPathResult)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        public static implicit operator ClrObject(XPathResult xPathResult)
        {
            if (xPathResult != null)
            {
                return (ClrObject)VallaRel.Common.ClrUtils.AsClrObject(xPathResult._XPathResult);
            }
            return null;
        }




    /// <summary>
    /// Tells the caller which GetResultAs method fits the value this result holds.
    /// </summary>
    [DispId(0)]
    public System.Xml.XPath.XPathResultType ResultType{get {return (System.Xml.XPath.XPathResultType)this._XPathResult.ResultType;}}



    /// <summary>
    /// Disposes the underlying result. The wrapper keeps its reference afterwards.
    /// </summary>
    [DispId(1)]
    public void Dispose(){this._XPathResult.Dispose();}



    [DispId(2)]
    public System.Boolean GetResultAsBoolean() { return (System.Boolean)this._XPathResult.GetResultAsBoolean(); }



    /// <summary>
    /// Converts the System node iterator to the wrapper XPathNodeIterator type.
    /// </summary>
    [DispId(3)]
    public VallaRel.Xml.XPath.XPathNodeIterator GetResultAsNodeset() { return (VallaRel.Xml.XPath.XPathNodeIterator)this._XPathResult.GetResultAsNodeset(); }



    /// <summary>
    /// Returns the result as a double, as reported by the underlying GetResultAsNumber.
    /// </summary>
    [DispId(4)]
    public System.Double GetResultAsNumber() { return (System.Double)this._XPathResult.GetResultAsNumber(); }



    [DispId(5)]
    public System.String GetResultAsString() { return (System.String)this._XPathResult.GetResultAsString(); }



    [DispId(6)]
    public override string ToString(){return this._XPathResult.ToString();}

    [DispId(7)]
    public override bool Equals(object obj){return (bool)this._XPathResult.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}

    [DispId(8)]
    public bool Equals(ClrObject obj) {return (bool)this._XPathResult.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj)); }


    [DispId(9)]
    public override int GetHashCode(){return (int)this._XPathResult.GetHashCode();}
    #region AsXXXX methods

    /// <summary>
    /// Wraps the same result for callers that handle it through its disposable interface.
    /// </summary>
    [DispId(10)]
    public IDisposable AsIDisposable() { return (IDisposable)VallaRel.Common.ClrUtils.Wrap<IDisposable>(this._XPathResult); }


    #endregion

    #region IClrObject methods

    [DispId(11)]
    public new VallaRel.Type GetType() { return (Type)this._XPathResult.GetType(); }


    [DispId(12)]
    public Type GetWrappedType() { return (Type)base.GetType(); }


    /// <summary>
    /// Returns the held XPathResult reference, the same object the implicit conversion yields.
    /// </summary>
    [DispId(13)]
    public object Unwrap() { return _XPathResult; }
    

    [DispId(14)]
    public VallaRel.IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(this._XPathResult); }
    

    [DispId(15)]
    public new ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(this._XPathResult); }
    #endregion


    }
    
}
