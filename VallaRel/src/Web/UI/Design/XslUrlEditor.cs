/*
 * Wraps a System.Web.UI.Design.XslUrlEditor behind IClrObject so script or COM callers can use it.
 * Each property and method forwards to the held editor. Incoming values are unwrapped through
 * ClrUtils, and in the ClrObject overloads the outgoing results are wrapped again. The implicit
 * operators turn null into null and otherwise convert between the wrapper, the framework type and
 * ClrObject.
 */
using System;
using VallaRel;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Web.UI.Design;
using VallaRel.ComponentModel;
using VallaRel.Data;
using VallaRel.Drawing;
using VallaRel.Drawing.Design;
namespace VallaRel.Web.UI.Design
{
    public class XslUrlEditor :  IClrObject
    {
        /// <summary>
        /// Assigned only in the constructors and read by every member, so a null here makes each
        /// forwarding call throw NullReferenceException.
        /// </summary>
        private System.Web.UI.Design.XslUrlEditor _XslUrlEditor;

        public XslUrlEditor(System.Web.UI.Design.XslUrlEditor xslUrlEditor) 
        {
            this._XslUrlEditor = xslUrlEditor;    
        }

        /// <summary>
        /// Builds its own framework editor rather than taking one from a caller.
        /// </summary>
        public XslUrlEditor() 
        {
            this._XslUrlEditor = new System.Web.UI.Design.XslUrlEditor();
        }

        /// <summary>
        /// Passes ClrUtils.UnWrap's result for the UrlEditor straight to the wrapping constructor,
        /// with no null or type check of its own.
        /// </summary>
        public XslUrlEditor(UrlEditor urleditor) : 
                this(ClrUtils.UnWrap<System.Web.UI.Design.XslUrlEditor>(urleditor))
        {
        }


    /// <summary>
    /// Returns null for null; any other editor gets a new wrapper on every conversion, never a
    /// cached one.
    /// </summary>
    public static implicit operator XslUrlEditor(System.Web.UI.Design.XslUrlEditor xslUrlEditor)
    {
            if (xslUrlEditor != null)
                    return new XslUrlEditor(xslUrlEditor); 
            else 
                    return null;
    }

    public static  implicit operator System.Web.UI.Design.XslUrlEditor(XslUrlEditor xslUrlEditor)
    {
            if (xslUrlEditor != null) 
                    return xslUrlEditor._XslUrlEditor; 
            else
                    return null;
    }

    public static implicit operator XslUrlEditor(ClrObject rObject)
    {
    	// The cast throws InvalidCastException when the unwrapped object is of a different type.
    	if (rObject != null)
    		return new XslUrlEditor((System.Web.UI.Design.XslUrlEditor)ClrUtils.UnwrapObject(rObject));         
    	else
    		return null;
    }

    public static  implicit operator ClrObject(XslUrlEditor xslUrlEditor)
    {
    	// Null stays null; otherwise the held editor, not the wrapper, goes to
    	// ClrUtils.AsClrObject.
    	if (xslUrlEditor != null) 
    		return ClrUtils.AsClrObject(xslUrlEditor._XslUrlEditor); 
    	else
    		return null;
    }

            [DispId(0)]
        public bool IsDropDownResizable
         {
            get
            {
                return _XslUrlEditor.IsDropDownResizable;
            }
         }

        [DispId(1)]
        public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return _XslUrlEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
            }

        [DispId(2)]
        public ClrObject EditValue(ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(_XslUrlEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
            }

        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return _XslUrlEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }

        /// <summary>
        /// The overload without a context forwards only the provider and value, so the framework
        /// editor's context-free EditValue decides the result.
        /// </summary>
        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            return _XslUrlEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
            }

        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(_XslUrlEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
            }

        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return _XslUrlEditor.GetEditStyle();
            }

        [DispId(7)]
        public bool GetPaintValueSupported()
        {
            return _XslUrlEditor.GetPaintValueSupported();
            }

        [DispId(8)]
        public bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return _XslUrlEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }

        /// <summary>
        /// The explicit casts convert the canvas and rectangle into the System.Drawing types the
        /// framework method requires.
        /// </summary>
        [DispId(9)]
        public void PaintValue(object value, Graphics canvas, Rectangle rectangle)
        {
            (_XslUrlEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [DispId(10)]
        public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle)
        {
            (_XslUrlEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [DispId(11)]
        public void PaintValue(PaintValueEventArgs e)
        {
            (_XslUrlEditor).PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
        }

        [DispId(12)]
        public override string ToString()
        {
            return _XslUrlEditor.ToString();
        }

        /// <summary>
        /// The wrapped editor makes the comparison after the argument has been unwrapped, and
        /// GetHashCode below also forwards to it, so both answers come from the same object.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _XslUrlEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XslUrlEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _XslUrlEditor.GetHashCode();
        }

        [DispId(16)]
        public UrlEditor AsUrlEditor()
        {
            return ClrUtils.Wrap<UrlEditor>(_XslUrlEditor);
        }

        [DispId(17)]
        public new Type GetType()
        {
            return (Type)_XslUrlEditor.GetType();
        }

        /// <summary>
        /// Returns the type of this wrapper through base.GetType, while GetType above reports the
        /// wrapped editor's type.
        /// </summary>
        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            // Returns the same reference the implicit conversion to the framework type yields.
            return _XslUrlEditor;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XslUrlEditor);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XslUrlEditor);
        }
    }
}
