/*
 * Wraps a System.Web.UI.Design.XslTransformFileEditor so it can be handled through the VallaRel
 * IClrObject model and COM dispatch. Each member forwards to the single held editor. On the way
 * in, arguments pass through ClrUtils.UnWrap or ClrUtils.UnwrapObject. On the way out, results are
 * returned as they are, or passed through ClrUtils.AsClrObject in the ClrObject overloads. The
 * implicit operators let callers move between the wrapper, the framework editor and ClrObject
 * without writing a conversion at each call site.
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
    public class XslTransformFileEditor :  IClrObject
    {
        /// <summary>
        /// Only the constructors assign this field, and every member forwards to it. A wrapper
        /// built with a null editor therefore throws NullReferenceException on any member call,
        /// including ToString and GetHashCode.
        /// </summary>
        private System.Web.UI.Design.XslTransformFileEditor _XslTransformFileEditor;

        public XslTransformFileEditor(System.Web.UI.Design.XslTransformFileEditor xslTransformFileEditor) 
        {
            this._XslTransformFileEditor = xslTransformFileEditor;    
        }

        public XslTransformFileEditor() 
        {
            // Creates a new framework editor, so this wrapper owns an instance no other code has
            // seen yet.
            this._XslTransformFileEditor = new System.Web.UI.Design.XslTransformFileEditor();
        }

        /// <summary>
        /// Chains to the wrapping constructor with whatever ClrUtils.UnWrap returns for the
        /// UrlEditor; that result is not checked for null here.
        /// </summary>
        public XslTransformFileEditor(UrlEditor urleditor) : 
                this(ClrUtils.UnWrap<System.Web.UI.Design.XslTransformFileEditor>(urleditor))
        {
        }


    /// <summary>
    /// Null maps to null. Otherwise each conversion builds a new wrapper, so converting the same
    /// editor twice gives two wrapper objects around one instance.
    /// </summary>
    public static implicit operator XslTransformFileEditor(System.Web.UI.Design.XslTransformFileEditor xslTransformFileEditor)
    {
            if (xslTransformFileEditor != null)
                    return new XslTransformFileEditor(xslTransformFileEditor); 
            else 
                    return null;
    }

    /// <summary>
    /// Hands back the held reference itself, so changes made through either side affect the same
    /// editor.
    /// </summary>
    public static  implicit operator System.Web.UI.Design.XslTransformFileEditor(XslTransformFileEditor xslTransformFileEditor)
    {
            if (xslTransformFileEditor != null) 
                    return xslTransformFileEditor._XslTransformFileEditor; 
            else
                    return null;
    }

    /// <summary>
    /// The explicit cast throws InvalidCastException if ClrUtils.UnwrapObject yields a non-null
    /// object of another type; a null result becomes a wrapper holding null.
    /// </summary>
    public static implicit operator XslTransformFileEditor(ClrObject rObject)
    {
    	if (rObject != null)
    		return new XslTransformFileEditor((System.Web.UI.Design.XslTransformFileEditor)ClrUtils.UnwrapObject(rObject));         
    	else
    		return null;
    }

    public static  implicit operator ClrObject(XslTransformFileEditor xslTransformFileEditor)
    {
    	if (xslTransformFileEditor != null) 
    		return ClrUtils.AsClrObject(xslTransformFileEditor._XslTransformFileEditor); 
    	else
    		return null;
    }

            /// <summary>
            /// The DispIds run from 0 to 21 with no repeats, so COM late-bound callers can reach
            /// each overload of EditValue, GetPaintValueSupported, PaintValue and Equals by its own
            /// number.
            /// </summary>
            [DispId(0)]
        public bool IsDropDownResizable
         {
            get
            {
                return _XslTransformFileEditor.IsDropDownResizable;
            }
         }

        [DispId(1)]
        public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return _XslTransformFileEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
            }

        /// <summary>
        /// Same call as the object overload above; only the result is passed through
        /// ClrUtils.AsClrObject before it is returned.
        /// </summary>
        [DispId(2)]
        public ClrObject EditValue(ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(_XslTransformFileEditor.EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
            }

        [DispId(3)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return _XslTransformFileEditor.GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }

        [DispId(4)]
        public object EditValue(IServiceProvider provider, object value)
        {
            return _XslTransformFileEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
            }

        [DispId(5)]
        public ClrObject EditValue(IServiceProvider provider, ClrObject value)
        {
            return ClrUtils.AsClrObject(_XslTransformFileEditor.EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
            }

        [DispId(6)]
        public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
        {
            return _XslTransformFileEditor.GetEditStyle();
            }

        [DispId(7)]
        public bool GetPaintValueSupported()
        {
            return _XslTransformFileEditor.GetPaintValueSupported();
            }

        [DispId(8)]
        public bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return _XslTransformFileEditor.GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }

        /// <summary>
        /// The casts turn the canvas and rectangle parameters into the System.Drawing types the
        /// framework editor's PaintValue takes.
        /// </summary>
        [DispId(9)]
        public void PaintValue(object value, Graphics canvas, Rectangle rectangle)
        {
            (_XslTransformFileEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [DispId(10)]
        public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle)
        {
            (_XslTransformFileEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
        }

        [DispId(11)]
        public void PaintValue(PaintValueEventArgs e)
        {
            (_XslTransformFileEditor).PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
        }

        [DispId(12)]
        public override string ToString()
        {
            return _XslTransformFileEditor.ToString();
        }

        /// <summary>
        /// The argument goes through ClrUtils.UnwrapObject first, so the wrapped editor's Equals
        /// compares against that result rather than against the passed wrapper.
        /// </summary>
        [DispId(13)]
        public override bool Equals(object obj)
        {
            return _XslTransformFileEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _XslTransformFileEditor.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(15)]
        public override int GetHashCode()
        {
            return _XslTransformFileEditor.GetHashCode();
        }

        [DispId(16)]
        public UrlEditor AsUrlEditor()
        {
            return ClrUtils.Wrap<UrlEditor>(_XslTransformFileEditor);
        }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped editor; GetWrappedType
        /// below returns the runtime type of this wrapper instead.
        /// </summary>
        [DispId(17)]
        public new Type GetType()
        {
            return (Type)_XslTransformFileEditor.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _XslTransformFileEditor;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_XslTransformFileEditor);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_XslTransformFileEditor);
        }
    }
}
