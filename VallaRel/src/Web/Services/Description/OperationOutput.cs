/*
 * Wraps a System.Web.Services.Description.OperationOutput so that its properties, and its
 * conversions to and from OperationMessage and ClrObject, can be reached through members with
 * fixed DispId numbers. Every property reads or writes the one held framework object, so changes
 * made through the wrapper show up on that object and on anyone else holding it. The implicit
 * operators map null to null and otherwise either build a new wrapper or hand back the held
 * instance.
 */
using System;
using System.Web.Services.Description;
using System.Xml;
using VallaRel.Common;

namespace VallaRel.Web.Services.Description
{
    public class OperationOutput:IClrObject
    {
        /// <summary>
        /// The single held framework object; every member below forwards to it.
        /// </summary>
        System.Web.Services.Description.OperationOutput _OperationOutput;
        public OperationOutput(System.Web.Services.Description.OperationOutput operationOutput)
        { 
            // Stores the given reference itself, so this wrapper and other holders of that object
            // see the same changes.
            this._OperationOutput = operationOutput;
        }
        public OperationOutput()
        {
            // Starts from a new framework object with its default property values.
            this._OperationOutput = new System.Web.Services.Description.OperationOutput();
        }

        /// <summary>
        /// Chains to the first constructor with whatever UnWrap&lt;OperationOutput&gt; yields for
        /// the message.
        /// </summary>
        public OperationOutput(OperationMessage operationmessage): this(operationmessage.UnWrap<System.Web.Services.Description.OperationOutput>())
        {
        }

        /// <summary>
        /// Builds a new wrapper on each conversion, so two conversions of one framework object give
        /// two distinct wrapper instances.
        /// </summary>
        public static implicit operator OperationOutput(System.Web.Services.Description.OperationOutput operationOutput)
        {
            if (operationOutput != null)
                return new OperationOutput(operationOutput);
            return null;
        }
        /// <summary>
        /// Returns the held instance itself, so converting to the wrapper and back yields the
        /// original framework object.
        /// </summary>
        public static implicit operator System.Web.Services.Description.OperationOutput(OperationOutput operationOutput)
        {
            if (operationOutput != null)
                return operationOutput._OperationOutput;
            return null;
        }

        public static implicit operator OperationOutput(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is of a type that is
            // not an OperationOutput.
            if(rObject != null)
                return new OperationOutput((System.Web.Services.Description.OperationOutput)rObject.UnwrapObject());
            return null;
        }

        public static implicit operator ClrObject(OperationOutput operationOutput)
        {
            // Converts the held framework object, not this wrapper.
            if (operationOutput != null)
                return operationOutput._OperationOutput.AsClrObject();
            return null;
        }
     

        /// <summary>
        /// DispIds run from 0 to 17 in member order; a new member needs an unused number.
        /// Extensions has no setter, so this property cannot replace the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public Web.Services.Description.ServiceDescriptionFormatExtensionCollection Extensions
        { get { return _OperationOutput.Extensions; } }
        
        [System.Runtime.InteropServices.DispId(1)]
        public Web.Services.Description.Operation Operation {get{ return _OperationOutput.Operation; }}
        
        [System.Runtime.InteropServices.DispId(2)]
        public Xml.XmlQualifiedName Message {get{return _OperationOutput.Message;} set{ _OperationOutput.Message = value;} }
        
        [System.Runtime.InteropServices.DispId(3)]
        public string Name {get{return _OperationOutput.Name;}set{ _OperationOutput.Name = value;} }
        
        [System.Runtime.InteropServices.DispId(4)]
        public string Documentation 
        {
            get { return _OperationOutput.Documentation; }
            set { _OperationOutput.Documentation = value; }
        }
       
        [System.Runtime.InteropServices.DispId(5)]
        public Xml.XmlElement DocumentationElement
        {
            get { return _OperationOutput.DocumentationElement; }
            set { _OperationOutput.DocumentationElement = value; }
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public Xml.XmlAttributeArray ExtensibleAttributes { get { return _OperationOutput.ExtensibleAttributes; } set{ _OperationOutput.ExtensibleAttributes = value;} }
        
        [System.Runtime.InteropServices.DispId(7)]
        public Xml.Serialization.XmlSerializerNamespaces Namespaces { get { return _OperationOutput.Namespaces; } set { _OperationOutput.Namespaces = value; } }

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _OperationOutput.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            // Compares the held object with obj.UnwrapObject(), so the comparison happens between
            // framework objects.
            return _OperationOutput.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _OperationOutput.Equals(obj.UnwrapObject());
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            // Taken from the held object, matching Equals, which also compares held objects.
            return _OperationOutput.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public OperationMessage AsOperationMessage()
        {
            // OperationOutput derives from OperationMessage in the framework, so the same held
            // instance is wrapped under its base type.
            return _OperationOutput.Wrap<OperationMessage>();
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        { 
            // Reports the held framework object's type; GetWrappedType below calls object.GetType
            // through base and so reports this wrapper's class.
            return (Type)this._OperationOutput.GetType();
        }


        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            // Returns the held instance itself, not a copy.
            return this._OperationOutput;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return _OperationOutput.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return _OperationOutput.AsClrObject();
        }
    }
}
