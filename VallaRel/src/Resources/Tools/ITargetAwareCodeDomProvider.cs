using System;
using System.CodeDom.Compiler;
using System.Resources.Tools;
using VallaRel.Common;
using DispIdAttribute = System.Runtime.InteropServices.DispIdAttribute;

namespace VallaRel.Resources.Tools
{
    /// <summary>
    /// Wraps a System.Resources.Tools.ITargetAwareCodeDomProvider so client code can reach it
    /// through the same wrapper surface as the other bridged types. Only conversion operators to
    /// and from ClrObject exist here, so code holding the raw interface must use the constructor.
    /// </summary>
    public class ITargetAwareCodeDomProvider : IClrObject
    {
		// Essential
		
		private System.Resources.Tools.ITargetAwareCodeDomProvider _ITargetAwareCodeDomProvider;
		/// <summary>
		/// The constructor stores the reference as given and does not check it for null, so a null
		/// inner provider fails only on the first forwarded call.
		/// </summary>
		public ITargetAwareCodeDomProvider(System.Resources.Tools.ITargetAwareCodeDomProvider iTargetAwareCodeDomProvider) => _ITargetAwareCodeDomProvider = iTargetAwareCodeDomProvider;
		
		/// <summary>
		/// A null ClrObject becomes a null wrapper. Any other ClrObject must unwrap to an
		/// ITargetAwareCodeDomProvider, or the cast throws InvalidCastException.
		/// </summary>
		public static implicit operator ITargetAwareCodeDomProvider(ClrObject rObject)
		{
		    if (rObject != null)
		    {
		       return new ITargetAwareCodeDomProvider((System.Resources.Tools.ITargetAwareCodeDomProvider)rObject.UnwrapObject());
		    }
		    return null;
		}
		
		/// <summary>
		/// A null wrapper maps to a null ClrObject, so that null survives a round trip through both
		/// operators.
		/// </summary>
		public static implicit operator ClrObject(ITargetAwareCodeDomProvider iTargetAwareCodeDomProvider)
		{
		    if (iTargetAwareCodeDomProvider != null)
		    {
		       return iTargetAwareCodeDomProvider._ITargetAwareCodeDomProvider.AsClrObject();
		    }
		    return null;
		}
		
		/// <summary>
		/// Internal access to the raw provider for other bridge classes in this assembly; it
		/// returns the same reference that Unwrap hands out.
		/// </summary>
		internal System.Resources.Tools.ITargetAwareCodeDomProvider AsObject {get{return _ITargetAwareCodeDomProvider;}}

		
		// Methods and Properties
		
		/// <summary>
        /// Gets a value indicating whether a specified property is part of the supported subset of properties for a target resource type.
        /// </summary>
        /// <returns>
        /// true if <paramref name="propertyName" /> is valid for the target resource type; otherwise, false.
        /// </returns>
        /// <param name="type">The specific  target resource type.</param>
        /// <param name="propertyName">The name of the property to check.</param>
        /// <param name="isWritable">true if the requested property must be writable; otherwise, false.</param>
		 [DispId(0)]
		public bool SupportsProperty(Type type, string propertyName, bool isWritable) => _ITargetAwareCodeDomProvider.SupportsProperty((System.Type) type, propertyName, isWritable);

		/// <summary>
        /// Gets the <see cref="T:VallaRel.System.Type" /> for the current instance.
        /// </summary>
        /// <returns>
        /// The <see cref="T:VallaRel.System.Type" /> for the current instance.
        /// </returns>
		[DispId(1)]
		public new Type GetType() => _ITargetAwareCodeDomProvider.GetType();

		/// <summary>
        /// Gets the <see cref="T:VallaRel.System.Type" /> for the wrapping object instance.
        /// </summary>
        /// <returns>
        /// The <see cref="T:VallaRel.System.Type" /> for the wrapping object instance.
        /// </returns>
		[DispId(2)]
		public Type GetWrappedType() => base.GetType();

		/// <summary>
        /// Gets the encapsulated object instance.
        /// </summary>
        /// <returns>
        /// The encapsulated object instance.
        /// </returns>
		[DispId(3)]
		public object Unwrap() => _ITargetAwareCodeDomProvider;

		/// <summary>
        /// Gets the pointer to the backing C# instance.
        /// </summary>
        /// <returns>
        /// The pointer to the C# object.
        /// </returns>
		[DispId(4)]
		public IntPtr AsPointer() => _ITargetAwareCodeDomProvider.AsPointer();

		/// <summary>
        /// Gets the strongly typed instance.
        /// </summary>
        /// <returns>
        /// The strongly typed instance.
        /// </returns>
		[DispId(5)]
		public ClrObject AsClrObject() => _ITargetAwareCodeDomProvider.AsClrObject();

    }
}
