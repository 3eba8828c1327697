using VallaRel.Collections;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using VallaRel.Common;

namespace VallaRel.Windows
{
    /// <summary>
    /// This class serves as a wrapper for the external type <c>System.Windows.TemplateContent</c> to provide type-information during the process of generating the Type-Library and also for explicit type conversions.
    /// </summary>
    /// <remarks>
    /// <para>
    /// The underlying type System.Windows.TemplateContent is declared in PresentationFramework.dll.
    /// The interfaces IClrObject is about binding of an instance to its underlying object instance
    /// over the interface. This simplifies the bindings from clients to the object in running
    /// COM-host-environments.
    /// </para>
    /// <para>
    /// The class can be created in the environment of the darwin-CLR-host by calling the object-specific constructors
    /// of the class or by converting an instance of the underlying object or of the generic superclass ClrObject.
    /// </para>
    /// </remarks>
    public class TemplateContent : IClrObject
    {
        private System.Windows.TemplateContent _TemplateContent;
        
        /// <summary>
        /// Packs an object of the wrapped class into an instance of the wrapper-class.
        /// If the parameter is not a null-reference a new instance of the wrapper-class is created.
        /// If the parameter is a null-reference the return value is also a null-reference and no new instance
        /// of the wrapper-class is created.
        /// </summary>
        /// <param name="templateContent">
        /// <para>
        /// Instance of the wrapped class or a null-reference.
        /// </para>
        /// </param>
        /// <returns><para>
        /// Instance of the wrapper-class or a null-reference.
        /// </para></returns>
        public static implicit operator TemplateContent(System.Windows.TemplateContent templateContent)
        {
            // A null input yields null rather than a wrapper around null, so the wrapper's members
            // never see a null object through this conversion.
            if (templateContent != null) {
                return new TemplateContent(templateContent);
            }
            return null;
        }
        
        /// <summary>
        /// Unpacks the wrapped object of an instance of the wrapper-class.
        /// If the parameter is not a null-reference the wrapped object is returned.
        /// If the parameter is a null-reference the return value is also a null-reference.
        /// </summary>
        /// <param name="templateContent">
        /// <para>
        /// Instance of the wrapper-class or a null-reference.
        /// </para>
        /// </param>
        /// <returns><para>
        /// Wrapped object of the wrapper-class or a null-reference.
        /// </para></returns>
        public static implicit operator System.Windows.TemplateContent(TemplateContent templateContent)
        {
            if (templateContent != null) {
                return templateContent._TemplateContent;
            }
            return null;
        }
        
        /// <summary>
        /// Converts an instance of the generic ClrObject class to the wrapper-class.
        /// If the parameter rObject is a null-reference, the returned result is also a null-reference.
        /// Otherwise the returned object is bound to the underlying object of <paramref name="rObject"/>.
        /// </summary>
        /// <param name="rObject"><para>
        /// Instance of the ClrObject class or a null-reference.
        /// </para></param>
        /// <returns><para>Instance of the wrapper-class or a null-reference.</para></returns>
        public static implicit operator TemplateContent(ClrObject rObject)
        {
            if (rObject != null) {
                // The cast throws InvalidCastException when the ClrObject is bound to an object
                // that is not a System.Windows.TemplateContent, so only ClrObject instances of
                // that type convert.
                return new TemplateContent((System.Windows.TemplateContent)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }
        
        /// <summary>
        /// Converts an instance of the wrapper-class to the generic ClrObject class.
        /// If the parameter rObject is a null-reference, the returned result is also a null-reference.
        /// The generated ClrObject instance will be bound to the wrapped object of the wrapper-class.
        /// </summary>
        /// <param name="templateContent"><para>
        /// Instance of the wrapper-class or a null-reference.
        /// </para></param>
        /// <returns><para>Instance of the ClrObject-class or a null-reference.</para></returns>
        public static implicit operator ClrObject(TemplateContent templateContent)
        {
            if (templateContent != null) {
                return ClrUtils.AsClrObject(templateContent._TemplateContent);
            }
            return null;
        }
        
        /// <summary>
        /// Constructs a new instance bound to an existing object of the underlying object type.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId="VallaRel.Windows.TemplateContent")]
        public TemplateContent(System.Windows.TemplateContent templateContent)
        {
            // The reference is stored as given and not copied, so changes made through the wrapper
            // act on the caller's object.
            this._TemplateContent = templateContent;
        }
        
        /// <summary>
        /// DispIds fix the member order that COM clients bind to; renumbering one breaks late-bound
        /// callers built against the old numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public override string ToString()
        {
            return _TemplateContent.ToString();
        }
        
        [System.Runtime.InteropServices.DispId(1)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first so that comparing against another wrapper or a
            // ClrObject compares the underlying objects. Equality therefore follows the wrapped
            // object, not the wrapper instance.
            return _TemplateContent.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        public bool Equals(ClrObject obj)
        {
            return _TemplateContent.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispId(3)]
        public override int GetHashCode()
        {
            // The hash comes from the wrapped object to stay consistent with Equals, which also
            // compares the wrapped object.
            return _TemplateContent.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispId(4)]
        public Type GetType()
        {
            // This hides object.GetType and reports the wrapped object's type, which is what a COM
            // host sees through DispId 4.
            return _TemplateContent.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(5)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding method above and returns the runtime type of this
            // wrapper class, not of the wrapped object.
            return base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            return _TemplateContent;
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TemplateContent);
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TemplateContent);
        }
    }
}
