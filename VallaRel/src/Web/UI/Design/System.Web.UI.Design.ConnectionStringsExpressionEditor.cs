/*
 * Exposes a System.Web.UI.Design.ConnectionStringsExpressionEditor to COM by holding one instance
 * and forwarding the expression prefix, sheet lookup and expression evaluation to it. Service
 * providers and parse-time data pass through ClrUtils on the way in, and one EvaluateExpression
 * overload rewraps its result as a ClrObject. Implicit conversions link the wrapper, the framework
 * editor and ClrObject, each mapping null to null. One constructor narrows an ExpressionEditor
 * wrapper to this type, and AsExpressionEditor widens back to the base wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;

namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// No Guid is given, so COM uses a generated GUID for this wrapper class.
    /// </summary>
    [ComVisible(true)]
    public class ConnectionStringsExpressionEditor : IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors, and the members dereference it without a null check.
        /// </summary>
        private System.Web.UI.Design.ConnectionStringsExpressionEditor _ConnectionStringsExpressionEditor;

        /// <summary>
        /// Keeps the given editor reference itself, not a copy.
        /// </summary>
        public ConnectionStringsExpressionEditor(System.Web.UI.Design.ConnectionStringsExpressionEditor connectionStringsExpressionEditor)
        {
            _ConnectionStringsExpressionEditor = connectionStringsExpressionEditor;
        }

        public ConnectionStringsExpressionEditor()
        {
            // A wrapper made this way owns a new editor that no other wrapper shares.
            _ConnectionStringsExpressionEditor = new System.Web.UI.Design.ConnectionStringsExpressionEditor();
        }

        /// <summary>
        /// The ExpressionEditor wrapper must hold a ConnectionStringsExpressionEditor, or
        /// construction fails in the unwrap.
        /// </summary>
        public ConnectionStringsExpressionEditor(ExpressionEditor expressioneditor)
            : this(ClrUtils.UnWrap<System.Web.UI.Design.ConnectionStringsExpressionEditor>(expressioneditor))
        {
        }

        /// <summary>
        /// A null editor gives a null wrapper; otherwise each conversion makes a new wrapper.
        /// </summary>
        public static implicit operator ConnectionStringsExpressionEditor(System.Web.UI.Design.ConnectionStringsExpressionEditor connectionStringsExpressionEditor)
        {
            if (connectionStringsExpressionEditor != null)
            {
                return new ConnectionStringsExpressionEditor(connectionStringsExpressionEditor);
            }

            return null;
        }

        /// <summary>
        /// Returns the held instance, so converting a wrapper back yields the very editor it was
        /// built around.
        /// </summary>
        public static implicit operator System.Web.UI.Design.ConnectionStringsExpressionEditor(ConnectionStringsExpressionEditor connectionStringsExpressionEditor)
        {
            if (connectionStringsExpressionEditor != null)
            {
                return connectionStringsExpressionEditor._ConnectionStringsExpressionEditor;
            }

            return null;
        }

        public static implicit operator ConnectionStringsExpressionEditor(ClrObject rObject)
        {
            if (rObject != (ClrObject)null)
            {
                // The cast throws if the ClrObject holds any other editor type.
                return new ConnectionStringsExpressionEditor((System.Web.UI.Design.ConnectionStringsExpressionEditor)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        /// <summary>
        /// The ClrObject wraps the held editor, not this wrapper object.
        /// </summary>
        public static implicit operator ClrObject(ConnectionStringsExpressionEditor connectionStringsExpressionEditor)
        {
            if (connectionStringsExpressionEditor != null)
            {
                return ClrUtils.AsClrObject(connectionStringsExpressionEditor._ConnectionStringsExpressionEditor);
            }

            return null;
        }

        [DispId(0x00000000)]
        public string ExpressionPrefix
        {
            get
            {
                // Read from the editor on every access; nothing is cached here.
                return _ConnectionStringsExpressionEditor.ExpressionPrefix;
            }
        }

        [DispId(0x00000001)]
        public ExpressionEditorSheet GetExpressionEditorSheet(string expression, IServiceProvider serviceProvider)
        {
            // The sheet is returned unwrapped; only the service provider is converted.
            return _ConnectionStringsExpressionEditor.GetExpressionEditorSheet(expression, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }

        [DispId(0x00000002)]
        public object EvaluateExpression(string expression, object parseTimeData, Type propertyType, IServiceProvider serviceProvider)
        {
            // parseTimeData is unwrapped so a ClrObject handle reaches the editor as its
            // underlying value; propertyType passes through unchanged.
            return _ConnectionStringsExpressionEditor.EvaluateExpression(expression, ClrUtils.UnwrapObject(parseTimeData), propertyType, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));
        }

        [DispId(0x00000003)]
        public ClrObject EvaluateExpression(string expression, ClrObject parseTimeData, Type propertyType, IServiceProvider serviceProvider)
        {
            // Same evaluation as above, with the result rewrapped as a ClrObject.
            return ClrUtils.AsClrObject(_ConnectionStringsExpressionEditor.EvaluateExpression(expression, ClrUtils.UnwrapObject(parseTimeData), propertyType, ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
        }

        [DispId(0x00000004)]
        public override string ToString()
        {
            return _ConnectionStringsExpressionEditor.ToString();
        }

        [DispId(0x00000005)]
        public override bool Equals(object obj)
        {
            // Equality is decided by the wrapped editor after UnwrapObject converts the argument.
            // GetHashCode also delegates, so the two agree.
            return _ConnectionStringsExpressionEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Takes a ClrObject handle and compares its unwrapped value the same way the object
        /// overload does.
        /// </summary>
        [DispId(0x00000006)]
        public bool Equals(ClrObject obj)
        {
            return _ConnectionStringsExpressionEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(0x00000007)]
        public override int GetHashCode()
        {
            return _ConnectionStringsExpressionEditor.GetHashCode();
        }

        [DispId(0x00000008)]
        public ExpressionEditor AsExpressionEditor()
        {
            // Returns the same editor seen through the base expression-editor wrapper.
            return ClrUtils.Wrap<ExpressionEditor>(_ConnectionStringsExpressionEditor);
        }

        [DispId(0x00000009)]
        public Type GetType()
        {
            // Hides object.GetType for callers of this class and reports the editor's runtime type
            // instead.
            return _ConnectionStringsExpressionEditor.GetType();
        }

        [DispId(0x0000000A)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type, not the editor's.
            return base.GetType();
        }

        [DispId(0x0000000B)]
        public object Unwrap()
        {
            // Returns the held editor itself, so later calls on it act on the same instance this
            // wrapper forwards to.
            return _ConnectionStringsExpressionEditor;
        }

        [DispId(0x0000000C)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils for the held editor, not for this wrapper.
            return ClrUtils.AsPointer(_ConnectionStringsExpressionEditor);
        }

        [DispId(0x0000000D)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit conversion to ClrObject, since both pass the
            // held editor to ClrUtils.AsClrObject.
            return ClrUtils.AsClrObject(_ConnectionStringsExpressionEditor);
        }
    }
}
