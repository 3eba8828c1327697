/*
 * Wraps one System.Web.Services.Description.OperationInput, forwarding its properties and object
 * members and converting values between framework types and this namespace's types. The inner
 * object is the only state and is shared with whoever supplied it, so property writes change that
 * object. Implicit operators map null to null in each direction and let the wrapper pass as the
 * framework object or as a ClrObject.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace VallaRel.Web.Services.Description
{
    public class OperationInput : IClrObject
    {
        /// <summary>
        /// Set once in a constructor and never replaced.
        /// </summary>
        private System.Web.Services.Description.OperationInput _OperationInput;

        public OperationInput(System.Web.Services.Description.OperationInput operationInput)
        {
            this._OperationInput = operationInput;
        }

        public OperationInput()
        {
            // Starts from a fresh framework OperationInput instead of wrapping an existing one.
            this._OperationInput = new System.Web.Services.Description.OperationInput();
        }

        /// <summary>
        /// Unwraps the message as an OperationInput and wraps that same object, so both wrappers
        /// share it.
        /// </summary>
        public OperationInput(OperationMessage operationmessage) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.Services.Description.OperationInput>(operationmessage)) { }

        public static implicit operator OperationInput(System.Web.Services.Description.OperationInput operationInput)
        {
            if (operationInput is not null) return new OperationInput(operationInput);
            return null;
        }

        public static implicit operator System.Web.Services.Description.OperationInput(OperationInput operationInput)
        {
            if (operationInput is not null) return operationInput._OperationInput;
            return null;
        }

        public static implicit operator OperationInput(ClrObject rObject)
        {
            // Throws InvalidCastException when the unwrapped object is not an OperationInput.
            if (rObject != (ClrObject)null) return new OperationInput((System.Web.Services.Description.OperationInput)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(OperationInput operationInput)
        {
            // Wraps the inner framework object, not this wrapper.
            if (operationInput is not null) return VallaRel.Common.ClrUtils.AsClrObject(operationInput._OperationInput);
            return null;
        }

        [DispId(0)]
        public ServiceDescriptionFormatExtensionCollection Extensions { get { return this._OperationInput.Extensions; } }

        [DispId(1)]
        public Operation Operation { get { return this._OperationInput.Operation; } }

        /// <summary>
        /// Assignments write straight to the inner object, with values converted to the framework
        /// types on the way in.
        /// </summary>
        [DispId(2)]
        public VallaRel.Xml.XmlQualifiedName Message { get { return this._OperationInput.Message; } set { this._OperationInput.Message = value; } }

        [DispId(3)]
        public string Name { get { return this._OperationInput.Name; } set { this._OperationInput.Name = value; } }

        [DispId(4)]
        public string Documentation { get { return this._OperationInput.Documentation; } set { this._OperationInput.Documentation = value; } }

        [DispId(5)]
        public VallaRel.Xml.XmlElement DocumentationElement { get { return this._OperationInput.DocumentationElement; } set { this._OperationInput.DocumentationElement = value; } }

        [DispId(6)]
        public VallaRel.Xml.XmlAttributeArray ExtensibleAttributes { get { return this._OperationInput.ExtensibleAttributes; } set { this._OperationInput.ExtensibleAttributes = value; } }

        [DispId(7)]
        public VallaRel.Xml.Serialization.XmlSerializerNamespaces Namespaces { get { return this._OperationInput.Namespaces; } set { this._OperationInput.Namespaces = value; } }

        [DispId(8)]
        public override string ToString()
        {
            return this._OperationInput.ToString();
        }

        [DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the raw object it holds are
            // compared as the inner object's Equals decides.
            return this._OperationInput.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return this._OperationInput.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(11)]
        public override int GetHashCode()
        {
            // Forwarding the hash keeps it consistent with Equals, which also goes to the inner
            // object.
            return this._OperationInput.GetHashCode();
        }

        [DispId(12)]
        public OperationMessage AsOperationMessage()
        {
            // Returns a wrapper typed as OperationMessage around the same inner object.
            return VallaRel.Common.ClrUtils.Wrap<OperationMessage>(this._OperationInput);
        }

        [DispId(13)]
        public new Type GetType()
        {
            // Gives the type of the inner object; GetWrappedType gives this wrapper's type.
            return (Type)this._OperationInput.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            return this._OperationInput;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._OperationInput);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._OperationInput);
        }
    }
}
