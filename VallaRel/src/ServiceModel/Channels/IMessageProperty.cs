using System;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
	/// <summary>
    /// Defines an outbound or inbound set of properties independent of the transport and the encoder being used.
	/// </summary>
	public class IMessageProperty : IClrObject
	{
        /// <summary>
        /// This holds the framework interface, so any message property implementation can be
        /// wrapped.
        /// </summary>
        private System.ServiceModel.Channels.IMessageProperty _IMessageProperty;

        /// <summary>
        /// Defines an outbound or inbound set of properties independent of the transport and the encoder being used.
        /// </summary>
        /// <param name="iMessageProperty">The original object.</param>
        public IMessageProperty(System.ServiceModel.Channels.IMessageProperty iMessageProperty)
        {
            _IMessageProperty = iMessageProperty;
        }

		/// <summary>
		/// This lets internal code reach the framework interface without an object cast from
		/// Unwrap.
		/// </summary>
		internal System.ServiceModel.Channels.IMessageProperty AsObject
		{
			get { return _IMessageProperty; }
		}
        /// <summary>
        /// When implemented in a derived class, creates a copy of the current message property.
        /// </summary>
        /// <returns>An IMessageProperty that contains the copy.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
		public IMessageProperty CreateCopy()
		{
			// Copies are wrapped back as this general type, whatever concrete property the
			// framework returns.
			return ClrUtils.Wrap<IMessageProperty>(_IMessageProperty.CreateCopy());
		}

        /// <summary>
        /// Gets the <see cref="Type"/> of the current instance.
        /// </summary>
        /// <returns>Returns the <see cref="Type"/> of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public new Type GetType()
        {
            // This returns the concrete runtime type of the property, not the interface.
            return _IMessageProperty.GetType();
        }

        /// <summary>
        /// Gets the <see cref="Type"/> of the current instance.
        /// </summary>
        /// <returns>Returns the <see cref="Type"/> of the current instance.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Unwraps the current <see cref="IClrObject"/> instance.
        /// </summary>
        /// <returns>Returns an <type name="Object" /> represention of the unwrapped Object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public object Unwrap()
        {
            return _IMessageProperty;
        }

        /// <summary>
        /// Gets the pointer to this <see cref="IClrObject"/>.
        /// </summary>
        /// <returns>Returns a pointer to this <see cref="IClrObject"/></returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IMessageProperty);
        }

        /// <summary>
        /// Gets the ClrObject pointer of this <see cref="IClrObject"/>.
        /// </summary>
        /// <returns>Returns a clr pointer to this <see cref="IClrObject"/></returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IMessageProperty);
        }

        /// <summary>
        /// An implicit conversion to cast a <see cref="ClrObject"/> to an instance of <see cref="IMessageProperty"/>.
        /// </summary>
        /// <param name="rObject">The <see cref="ClrObject" /> to convert.</param>
        /// <returns>An instance of <see cref="IMessageProperty"/></returns>
        public static implicit operator IMessageProperty(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
            {
                // The unwrapped object must implement the framework interface, or the cast throws.
                return new IMessageProperty((System.ServiceModel.Channels.IMessageProperty) ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// An implicit conversion to cast a <see cref="IMessageProperty"/> to a <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="iMessageProperty">The <see cref="IMessageProperty"/> to convert.</param>
        /// <returns>The new instance of <see cref="ClrObject"/>.</returns>
        public static implicit operator ClrObject(IMessageProperty iMessageProperty)
        {
            // Only ClrObject conversions are defined because C# does not allow user-defined
            // conversions with an interface type.
            if (iMessageProperty != null)
            {
                return ClrUtils.AsClrObject(iMessageProperty._IMessageProperty);
            }

            return null;
        }
	}
}
