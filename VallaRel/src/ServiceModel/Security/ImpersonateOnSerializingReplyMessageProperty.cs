using System;
using System.Linq;
using VallaRel.Security.Principal;
using VallaRel.ServiceModel.Channels;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Security
{
    /// <summary>
    /// This class wraps the framework reply message property and forwards its impersonation calls.
    /// </summary>
    public class ImpersonateOnSerializingReplyMessageProperty : IClrObject
    {
        /// <summary>
        /// Impersonation state lives in the framework object; the wrapper only converts the
        /// arguments going in and the results coming out.
        /// </summary>
        private System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty _ImpersonateOnSerializingReplyMessageProperty;

        /// <summary>
        /// Encapsulates the impersonation context on a request on the server on the reply stream.
        /// </summary>
        /// <param name="impersonateOnSerializingReplyMessageProperty">The original object.</param>
        public ImpersonateOnSerializingReplyMessageProperty(System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty impersonateOnSerializingReplyMessageProperty)
        {
            _ImpersonateOnSerializingReplyMessageProperty = impersonateOnSerializingReplyMessageProperty;
        }

        /// <summary>
        /// Returns a shallow copy of the message property.
        /// </summary>
        /// <returns>An IMessageProperty that is marked to impersonate on serializing a reply message.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.ServiceModel.Channels.IMessageProperty CreateCopy()
        {
            // The framework copy is wrapped as the general message property wrapper, not as this
            // class, so callers lose the impersonation members on the copy.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IMessageProperty>(_ImpersonateOnSerializingReplyMessageProperty.CreateCopy());
        }

        /// <summary>
        /// Impersonates the client of a message.
        /// </summary>
        /// <param name="impersonationContext">When the method returns, contains an IDisposable representing the current impersonation context</param>
        /// <param name="originalPrincipal">When the method returns, contains an IPrincipal representing the current principal context.</param>
        /// <param name="isThreadPrincipalSet">When the method returns, contains true if the thread principal has been set; otherwise, false.</param>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void StartImpersonation(out IDisposable impersonationContext, out VallaRel.Security.Principal.IPrincipal originalPrincipal, out System.Boolean isThreadPrincipalSet)
        {
            // Every out parameter is given a default before the framework call, because C#
            // requires it to be assigned even if the call throws.
            impersonationContext = VallaRel.Common.ClrUtils.GetDefault<IDisposable>();
            System.IDisposable tempout_impersonationContext = VallaRel.Common.ClrUtils.GetDefault<System.IDisposable>();
            originalPrincipal = VallaRel.Common.ClrUtils.GetDefault<VallaRel.Security.Principal.IPrincipal>();
            System.Security.Principal.IPrincipal tempout_originalPrincipal = VallaRel.Common.ClrUtils.GetDefault<System.Security.Principal.IPrincipal>();
            // isThreadPrincipalSet is passed through directly because a bool needs no wrapping;
            // the other two outs go through temporary framework-typed variables.
            _ImpersonateOnSerializingReplyMessageProperty.StartImpersonation(out tempout_impersonationContext, out tempout_originalPrincipal, out isThreadPrincipalSet);
            // The context and principal are wrapped after the call so the automation client gets
            // wrapper objects it can later pass to StopImpersonation.
            impersonationContext = VallaRel.Common.ClrUtils.Wrap<IDisposable>(tempout_impersonationContext);
            originalPrincipal = VallaRel.Common.ClrUtils.Wrap<VallaRel.Security.Principal.IPrincipal>(tempout_originalPrincipal);
        }

        /// <summary>
        /// Restores the calling thread to its previous impersonation context.
        /// </summary>
        /// <param name="impersonationContext">The IDisposable returned by the call to StartImpersonation.</param>
        /// <param name="originalPrincipal">The IPrincipal that was the active principal before StartImpersonation was called.</param>
        /// <param name="isThreadPrincipalSet">true if thread principal has been set; otherwise, false.</param>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public void StopImpersonation(IDisposable impersonationContext, VallaRel.Security.Principal.IPrincipal originalPrincipal, System.Boolean isThreadPrincipalSet)
        {
            // The values from StartImpersonation must come back here; they are unwrapped to
            // framework objects so the framework restores the exact context and principal it
            // handed out.
            _ImpersonateOnSerializingReplyMessageProperty.StopImpersonation(VallaRel.Common.ClrUtils.UnWrap<System.IDisposable>(impersonationContext), VallaRel.Common.ClrUtils.UnWrap<System.Security.Principal.IPrincipal>(originalPrincipal), isThreadPrincipalSet);
        }

        /// <summary>
        /// Returns the fully qualified type name of this instance.
        /// </summary>
        /// <returns>A String containing a fully qualified type name.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override string ToString()
        {
            return _ImpersonateOnSerializingReplyMessageProperty.ToString();
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified System.Object instance.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the expected target of the current instance.</param>
        /// <returns>true if obj is equal to the expected target of the current instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public override bool Equals(System.Object obj)
        {
            return _ImpersonateOnSerializingReplyMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns a value that indicates whether this instance is equal to the specified System.Object instance.
        /// </summary>
        /// <param name="obj">The System.Object to compare to the expected target of the current instance.</param>
        /// <returns>true if obj is equal to the expected target of the current instance; otherwise, false.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public bool Equals(ClrObject obj)
        {
            return _ImpersonateOnSerializingReplyMessageProperty.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Returns the hash code of the current instance.
        /// </summary>
        /// <returns>Returns a hash code that is generated using the underlying object's hash code.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public override int GetHashCode()
        {
            return _ImpersonateOnSerializingReplyMessageProperty.GetHashCode();
        }

        /// <summary>
        /// Converts the current message property to a IMessageProperty instance.
        /// </summary>
        /// <returns>An IMessageProperty object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.ServiceModel.Channels.IMessageProperty AsIMessageProperty()
        {
            // This is the same framework object viewed through the message property wrapper, not a
            // copy, so it shares state with this wrapper.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Channels.IMessageProperty>(this._ImpersonateOnSerializingReplyMessageProperty);
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current instance.
        /// </summary>
        /// <returns>Returns the <see cref="Type"/> of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public new Type GetType()
        {
            return _ImpersonateOnSerializingReplyMessageProperty.GetType();
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current instance.
        /// </summary>
        /// <returns>Returns the <see cref="Type"/> of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwraps the current <see cref="IClrObject"/> instance.
        /// </summary>
        /// <returns>Returns an <type name="Object" /> represention of the unwrapped Object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public object Unwrap()
        {
            return _ImpersonateOnSerializingReplyMessageProperty;
        }

        /// <summary>
        /// Gets the pointer to this <see cref="IClrObject"/>.
        /// </summary>
        /// <returns>Returns a pointer to this <see cref="IClrObject"/></returns>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ImpersonateOnSerializingReplyMessageProperty);
        }

        /// <summary>
        /// Gets the ClrObject pointer of this <see cref="IClrObject"/>.
        /// </summary>
        /// <returns>Returns a clr pointer to this <see cref="IClrObject"/></returns>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ImpersonateOnSerializingReplyMessageProperty);
        }

        /// <summary>
        /// An implicit conversion between the underlying representation of the CLR object to <see cref="ImpersonateOnSerializingReplyMessageProperty"/>.
        /// </summary>
        /// <param name="impersonateOnSerializingReplyMessageProperty">The <see cref="System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty"/> to convert to <see cref="ImpersonateOnSerializingReplyMessageProperty"/>.</param>
        /// <returns>An instance of <see cref="ImpersonateOnSerializingReplyMessageProperty"/></returns>
        public static implicit operator ImpersonateOnSerializingReplyMessageProperty(System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty impersonateOnSerializingReplyMessageProperty)
        {
            // The cast to object makes this a reference null test that cannot be overridden.
            if ((object)impersonateOnSerializingReplyMessageProperty != null)
            {
                return new ImpersonateOnSerializingReplyMessageProperty(impersonateOnSerializingReplyMessageProperty);
            }

            return null;
        }

        /// <summary>
        /// An implicit conversion from <see cref="ImpersonateOnSerializingReplyMessageProperty"/> to the underlying representation of the CLR object.
        /// </summary>
        /// <param name="impersonateOnSerializingReplyMessageProperty">The <see cref="ImpersonateOnSerializingReplyMessageProperty"/> to convert to <see cref="System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty"/>.</param>
        /// <returns>An instance of <see cref="System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty"/></returns>
        public static implicit operator System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty(ImpersonateOnSerializingReplyMessageProperty impersonateOnSerializingReplyMessageProperty)
        {
            if (impersonateOnSerializingReplyMessageProperty != null)
            {
                return impersonateOnSerializingReplyMessageProperty._ImpersonateOnSerializingReplyMessageProperty;
            }

            return null;
        }

        /// <summary>
        /// An implicit conversion to cast a <see cref="ClrObject"/> to an instance of <see cref="ImpersonateOnSerializingReplyMessageProperty"/>.
        /// </summary>
        /// <param name="rObject">The <see cref="ClrObject" /> to convert.</param>
        /// <returns>An instance of <see cref="ImpersonateOnSerializingReplyMessageProperty"/></returns>
        public static implicit operator ImpersonateOnSerializingReplyMessageProperty(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // A ClrObject that holds any other type throws an invalid cast exception.
                return new ImpersonateOnSerializingReplyMessageProperty((System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty) ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// An implicit conversion to cast a <see cref="ImpersonateOnSerializingReplyMessageProperty"/> to a <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="impersonateOnSerializingReplyMessageProperty">The <see cref="ImpersonateOnSerializingReplyMessageProperty"/> to convert.</param>
        /// <returns>The new instance of <see cref="ClrObject"/>.</returns>
        public static implicit operator ClrObject(ImpersonateOnSerializingReplyMessageProperty impersonateOnSerializingReplyMessageProperty)
        {
            if (impersonateOnSerializingReplyMessageProperty != null)
            {
                return ClrUtils.AsClrObject(impersonateOnSerializingReplyMessageProperty._ImpersonateOnSerializingReplyMessageProperty);
            }

            return null;
        }
    }

    /// <summary>
    /// This exposes the static framework members of the reply property as instance members
    /// automation clients can call.
    /// </summary>
    public class ImpersonateOnSerializingReplyMessagePropertyHelper
    {
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public string Name
        {
            // This is the key the framework uses to store the property in a message's property
            // collection.
            get { return System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty.Name; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool TryGet(VallaRel.ServiceModel.Channels.Message message, out ImpersonateOnSerializingReplyMessageProperty property)
        {
            // The out parameter is assigned before the call so it is set even when the framework
            // call throws.
            property = VallaRel.Common.ClrUtils.GetDefault<ImpersonateOnSerializingReplyMessageProperty>();
            System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty tempout_property = VallaRel.Common.ClrUtils.GetDefault<System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty>();
            bool result = System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty.TryGet((System.ServiceModel.Channels.Message)message, out tempout_property);
            // When the property is not found the framework out value is null, and the conversion
            // returns a null wrapper.
            property = tempout_property;
            return result;
        }

        /// <summary>
        /// This overload looks in a property collection directly instead of in a whole message.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool TryGet(VallaRel.ServiceModel.Channels.MessageProperties properties, out ImpersonateOnSerializingReplyMessageProperty property)
        {
            property = VallaRel.Common.ClrUtils.GetDefault<ImpersonateOnSerializingReplyMessageProperty>();
            System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty tempout_property = VallaRel.Common.ClrUtils.GetDefault<System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty>();
            // The properties wrapper is converted to the framework collection through its
            // conversion operator before the lookup.
            bool result = System.ServiceModel.Security.ImpersonateOnSerializingReplyMessageProperty.TryGet((System.ServiceModel.Channels.MessageProperties)properties, out tempout_property);
            property = tempout_property;
            return result;
        }
    }
}
