/*
 * Wraps a System.ComponentModel.ComponentEditor behind the IClrObject interface, so it can be
 * passed as a ClrObject and called by dispatch ID. Implicit conversions move between the wrapper,
 * the framework editor and ClrObject, and each one maps null to null. Each method forwards to the
 * one held editor. Object and ClrObject arguments go through ClrUtils.UnwrapObject first, and
 * descriptor contexts go through ClrUtils.UnWrap with the framework interface as type argument.
 */
using System;
using System.Resources;
using System.Timers;
using VallaRel.CodeDom.Compiler;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Drawing.Drawing2D;
using VallaRel.Globalization;
using VallaRel.IO;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Attribute = System.Attribute;
using DeflateStream = System.IO.Compression.DeflateStream;
using Matrix = System.Drawing.Drawing2D.Matrix;
using System.Xml.Serialization;
using VallaRel.Data;
using VallaRel.DirectoryServices;
using VallaRel.Threading;
namespace VallaRel.ComponentModel
{
    public class ComponentEditor : IClrObject 
    {
        /// <summary>
        /// Every member forwards to this instance, so it is the wrapper's only state. The
        /// constructor sets it and nothing here reassigns it.
        /// </summary>
        private System.ComponentModel.ComponentEditor _ComponentEditor;
        
        
        #region Constructor
        /// <summary>
        /// Stores the editor without a null check. A wrapper built around null throws
        /// NullReferenceException from ToString, Equals, GetHashCode, GetType and each
        /// EditComponent overload, while Unwrap simply returns null.
        /// </summary>
        public ComponentEditor(System.ComponentModel.ComponentEditor componentEditor)
        {
            _ComponentEditor = componentEditor;
        }
        #endregion

        #region Type Casting
        /// <summary>
        /// Each conversion into the wrapper allocates a new instance. Two conversions of the same
        /// editor therefore give distinct wrappers around one underlying object.
        /// </summary>
        public static implicit operator ComponentEditor(System.ComponentModel.ComponentEditor componentEditor)
        {
            return componentEditor != null ? new ComponentEditor(componentEditor) : null;
        }
        
        
        public static implicit operator System.ComponentModel.ComponentEditor(ComponentEditor componentEditor)
        {
            return componentEditor != null ? componentEditor._ComponentEditor : null;
        }
        
        /// <summary>
        /// Casts the unwrapped value directly to the framework editor. A ClrObject holding some
        /// other type throws InvalidCastException rather than giving null, while an unwrapped null
        /// still yields a wrapper around null.
        /// </summary>
        public static implicit operator ComponentEditor(ClrObject rObject)
        {
            return rObject != null ? new ComponentEditor(((System.ComponentModel.ComponentEditor)ClrUtils.UnwrapObject(rObject))) : null;
        }
        
        public static implicit operator ClrObject(ComponentEditor componentEditor)
        {
            return componentEditor != null ? ClrUtils.AsClrObject(componentEditor._ComponentEditor) : null;
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// DispId values number the members from 0 in declaration order. Late-bound callers
        /// dispatch on these numbers, so inserting or reordering members changes the IDs they must
        /// use.
        /// </summary>
        [DispId(0)]
        public bool EditComponent(/*System.Object*/object component)
        {
            return _ComponentEditor.EditComponent(ClrUtils.UnwrapObject(component));
        }
        
        /// <summary>
        /// Gives callers holding a ClrObject their own signature and dispatch ID. The argument
        /// still takes the same ClrUtils.UnwrapObject route as the object overload.
        /// </summary>
        [DispId(1)]
        public bool EditComponent(/*System.Object*/ClrObject component)
        {
            return _ComponentEditor.EditComponent(ClrUtils.UnwrapObject(component));
        }
        
        /// <summary>
        /// The context is unwrapped to the framework ITypeDescriptorContext before both arguments
        /// reach the editor.
        /// </summary>
        [DispId(2)]
        public bool EditComponent(ITypeDescriptorContext context, /*System.Object*/object component)
        {
            return _ComponentEditor.EditComponent(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(component));
        }
        
        [DispId(3)]
        public bool EditComponent(ITypeDescriptorContext context, /*System.Object*/ClrObject component)
        {
            return _ComponentEditor.EditComponent(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context),ClrUtils.UnwrapObject(component));
        }
        
        [DispId(4)]
        public override /*System.String */string ToString()
        {
            return _ComponentEditor.ToString();
        }
        
        [DispId(5)]
        public override bool Equals(/*System.Object*/object obj)
        {
            return _ComponentEditor.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(6)]
        public bool Equals(/*System.Object*/ClrObject obj)
        {
            return _ComponentEditor.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        /// <summary>
        /// Hashes the wrapped editor, so wrappers around the same editor produce the same hash.
        /// </summary>
        [DispId(7)]
        public override /*System.Int32*/int GetHashCode()
        {
            return _ComponentEditor.GetHashCode();
        }
        
        /// <summary>
        /// Hides object.GetType with new and reports the wrapped editor's type. GetWrappedType
        /// below reports this wrapper's own type through base.GetType().
        /// </summary>
        [DispId(8)]
        public new Type GetType()
        {
            return _ComponentEditor.GetType();
        }
        
        [DispId(9)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Returns the held editor directly, with no ClrUtils step, unlike AsPointer and
        /// AsClrObject.
        /// </summary>
        [DispId(10)]
        public object Unwrap()
        {
            return _ComponentEditor;
        }
        
        [DispId(11)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_ComponentEditor);
        }
        
        [DispId(12)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_ComponentEditor);
        }
        #endregion
    }
}
