/*
 * Wraps a System.Web.UI.Design.ResourceExpressionEditor so VallaRel callers can evaluate resource
 * expressions and obtain editor sheets using VallaRel type and service-provider wrappers. The
 * instance is supplied, created fresh, or unwrapped from an ExpressionEditor wrapper. Expression
 * members cast the field to ExpressionEditor, unwrap their arguments and forward the call.
 * ClrObject overloads wrap the result again. Implicit conversions connect the wrapper with the raw
 * framework type and with ClrObject handles.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
    public class ResourceExpressionEditor : IClrObject
    {
        /// <summary>
        /// The single editor all members forward to. It is set only during construction. A null
        /// from the first constructor leads to NullReferenceException in members that dereference
        /// it.
        /// </summary>
        System.Web.UI.Design.ResourceExpressionEditor _ResourceExpressionEditor = null;

        public ResourceExpressionEditor (System.Web.UI.Design.ResourceExpressionEditor resourceExpressionEditor)
        {
            _ResourceExpressionEditor = resourceExpressionEditor;
        }

        public ResourceExpressionEditor ()
        {
            _ResourceExpressionEditor = new System.Web.UI.Design.ResourceExpressionEditor();
        }

        /// <summary>
        /// Unwraps the ExpressionEditor wrapper to a ResourceExpressionEditor and passes it to the
        /// first constructor, which performs the only assignment.
        /// </summary>
        public ResourceExpressionEditor (ExpressionEditor expressioneditor):this(ClrUtils.UnWrap<System.Web.UI.Design.ResourceExpressionEditor>(expressioneditor))
        {
        }

        public static implicit operator ResourceExpressionEditor (System.Web.UI.Design.ResourceExpressionEditor resourceExpressionEditor)
        {
            return resourceExpressionEditor != null ? new ResourceExpressionEditor (resourceExpressionEditor) : null;
        }

        public static implicit operator System.Web.UI.Design.ResourceExpressionEditor (ResourceExpressionEditor resourceExpressionEditor)
        {
            return resourceExpressionEditor != null ? resourceExpressionEditor._ResourceExpressionEditor : null;
        }

        public static implicit operator ResourceExpressionEditor (ClrObject rObject)
        {
            // A null handle yields a null wrapper. A handle around another type makes the explicit
            // cast throw InvalidCastException.
            return rObject != null ? new ResourceExpressionEditor ((System.Web.UI.Design.ResourceExpressionEditor)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject (ResourceExpressionEditor resourceExpressionEditor)
        {
            return resourceExpressionEditor != null ? ClrUtils.AsClrObject(resourceExpressionEditor._ResourceExpressionEditor) : null;
        }

        [DispId(0)]
        public string ExpressionPrefix
        {
            get {return ((System.Web.UI.Design.ExpressionEditor)_ResourceExpressionEditor).ExpressionPrefix;}
        }

        /// <summary>
        /// EvaluateExpression is abstract on ExpressionEditor, so calling through the base cast
        /// runs the resource editor's own implementation. The property type is converted to
        /// System.Type by explicit cast, and both parseTimeData and the service provider are
        /// unwrapped first.
        /// </summary>
        [DispId(1)]
        public object EvaluateExpression(string expression, object parseTimeData, Type propertyType, IServiceProvider serviceProvider)
        {
            return ((System.Web.UI.Design.ExpressionEditor)_ResourceExpressionEditor).EvaluateExpression(expression, ClrUtils.UnwrapObject(parseTimeData), (System.Type)propertyType, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }

        /// <summary>
        /// Forwards exactly like the overload above. The evaluated value is then passed through
        /// ClrUtils.AsClrObject so ClrObject callers get a handle back.
        /// </summary>
        [DispId(2)]
        public ClrObject EvaluateExpression(string expression, ClrObject parseTimeData, Type propertyType, IServiceProvider serviceProvider)
        {
            return ClrUtils.AsClrObject(((System.Web.UI.Design.ExpressionEditor)_ResourceExpressionEditor).EvaluateExpression(expression, ClrUtils.UnwrapObject(parseTimeData), (System.Type)propertyType, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
        }

        [DispId(3)]
        public ExpressionEditorSheet GetExpressionEditorSheet(string expression, IServiceProvider serviceProvider)
        {
            // The framework sheet returned by the wrapped editor is converted to the VallaRel
            // ExpressionEditorSheet by explicit cast.
            return (ExpressionEditorSheet)((System.Web.UI.Design.ExpressionEditor)_ResourceExpressionEditor).GetExpressionEditorSheet(expression, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }

        [DispId(4)]
        public override string ToString()
        {
            return ((System.Object)_ResourceExpressionEditor).ToString();
        }

        /// <summary>
        /// Equality and hashing both delegate to the wrapped editor, with the argument unwrapped
        /// first. Wrappers around one editor therefore agree in both.
        /// </summary>
        [DispId(5)]
        public override bool Equals(object obj)
        {
            return ((System.Object)_ResourceExpressionEditor).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return ((System.Object)_ResourceExpressionEditor).Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return ((System.Object)_ResourceExpressionEditor).GetHashCode();
        }

        /// <summary>
        /// Re-exposes the same underlying editor through the ExpressionEditor wrapper without
        /// creating a new one.
        /// </summary>
        [DispId(8)]
        public ExpressionEditor AsExpressionEditor()
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.Design.ExpressionEditor>(_ResourceExpressionEditor);
        }

        [DispId(9)]
        new public VallaRel.Type GetType()
        {
            return (System.Type)((System.Object)_ResourceExpressionEditor).GetType();
        }

        /// <summary>
        /// Reports the wrapper's own runtime type; GetType above reports the wrapped editor's.
        /// </summary>
        [DispId(10)]
        public System.Type GetWrappedType()
        {
            return (System.Type)((System.Object)this).GetType();
        }

        [DispId(11)]
        public object Unwrap()
        {
            return (object)_ResourceExpressionEditor;
        }

        [DispId(12)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ResourceExpressionEditor);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ResourceExpressionEditor);
        }
    }
} // end of namespace VallaRel.Web.UI.Design
