/*
 * Wraps one library HotSpotCollectionEditor so it can be handled as an IClrObject. Every
 * constructor sets the single private field, and every other member reads that field and forwards
 * the call. Most calls go through System.Drawing.Design.UITypeEditor, with arguments converted
 * through ClrUtils on the way in and, for the ClrObject overloads, results wrapped on the way out.
 * Implicit operators convert between the wrapper, the inner editor and ClrObject, and each one
 * maps null to null. Members carry consecutive DispId values from 0 to 21, so same-named overloads
 * still get distinct dispatch ids.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Web.UI.Design.WebControls;

namespace VallaRel.Web.UI.Design.WebControls
{
    using Collections;
    using ComponentModel;
    using ComponentModel.Design;
    using Drawing;
    using Drawing.Design;
    
    using Common;
        public class HotSpotCollectionEditor : IClrObject
        {
            /// <summary>
            /// This is the inner editor behind every member. It is set only by a constructor and is
            /// not reassigned anywhere in this class. The first constructor stores whatever it is
            /// given, so a wrapper built around null throws NullReferenceException as soon as any
            /// member is used.
            /// </summary>
            private System.Web.UI.Design.WebControls.HotSpotCollectionEditor _HotSpotCollectionEditor;

            public HotSpotCollectionEditor(System.Web.UI.Design.WebControls.HotSpotCollectionEditor hotSpotCollectionEditor)
            {
                this._HotSpotCollectionEditor = hotSpotCollectionEditor;
            }

            /// <summary>
            /// The library CollectionEditor treats this Type as the collection type being edited.
            /// </summary>
            public HotSpotCollectionEditor(Type type)
            {
                this._HotSpotCollectionEditor = new System.Web.UI.Design.WebControls.HotSpotCollectionEditor(type: (System.Type)type);
            }

            /// <summary>
            /// The CollectionEditor wrapper goes through ClrUtils.UnWrap, typed to the hot spot
            /// editor, and the result goes to the first constructor. This overload never calls the
            /// library constructor itself.
            /// </summary>
            public HotSpotCollectionEditor(CollectionEditor collectioneditor) : this(ClrUtils.UnWrap<System.Web.UI.Design.WebControls.HotSpotCollectionEditor>(collectioneditor))
            {
            }

            /// <summary>
            /// Every conversion creates a new wrapper object. Two conversions of the same inner
            /// editor therefore give two distinct wrapper references.
            /// </summary>
            public static implicit operator HotSpotCollectionEditor(System.Web.UI.Design.WebControls.HotSpotCollectionEditor hotSpotCollectionEditor)
            {
                if (hotSpotCollectionEditor != null)
                {
                    return new HotSpotCollectionEditor(hotSpotCollectionEditor);
                }
                return null;
            }

            /// <summary>
            /// This returns the stored inner editor reference itself.
            /// </summary>
            public static implicit operator System.Web.UI.Design.WebControls.HotSpotCollectionEditor(HotSpotCollectionEditor hotSpotCollectionEditor)
            {
                if (hotSpotCollectionEditor != null)
                {
                    return hotSpotCollectionEditor._HotSpotCollectionEditor;
                }
                return null;
            }
            /// <summary>
            /// The unwrapped object is cast directly, so a non-null ClrObject whose unwrapped value
            /// is not a HotSpotCollectionEditor throws InvalidCastException here.
            /// </summary>
            public static implicit operator HotSpotCollectionEditor(ClrObject rObject)
            {
                if (rObject != (ClrObject)null)
                {
                    return new HotSpotCollectionEditor((System.Web.UI.Design.WebControls.HotSpotCollectionEditor)ClrUtils.UnwrapObject(rObject));
                }
                return null;
            }

            public static implicit operator ClrObject(HotSpotCollectionEditor hotSpotCollectionEditor)
            {
                if (hotSpotCollectionEditor != null)
                {
                    return ClrUtils.AsClrObject(hotSpotCollectionEditor._HotSpotCollectionEditor);
                }
                return null;
            }

            [System.Runtime.InteropServices.DispId(0)]
            public bool IsDropDownResizable
            {
                get
                {
                    // The cast to UITypeEditor only selects the base-class member. Virtual members
                    // still run the inner editor's own override.
                    return ((System.Drawing.Design.UITypeEditor)this._HotSpotCollectionEditor).IsDropDownResizable;
                }
            }
            
            [System.Runtime.InteropServices.DispId(1)]
            public object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                // Each argument passes through ClrUtils before the call, and the raw result comes
                // back unchanged. The DispId 2 overload below differs only in wrapping that result
                // with ClrUtils.AsClrObject.
                return ((System.Drawing.Design.UITypeEditor)this._HotSpotCollectionEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
            }
            [System.Runtime.InteropServices.DispId(2)]
            public ClrObject EditValue(ITypeDescriptorContext context, IServiceProvider provider, ClrObject value)
            {
                return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)this._HotSpotCollectionEditor).EditValue(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context), ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
            }
            [System.Runtime.InteropServices.DispId(3)]
            public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return ((System.Drawing.Design.UITypeEditor)this._HotSpotCollectionEditor).GetEditStyle(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }
            [System.Runtime.InteropServices.DispId(4)]
            public object EditValue(IServiceProvider provider, object value)
            {
                // UITypeEditor's two-argument EditValue calls the three-argument form with a null
                // context. The result is therefore what DispId 1 gives when it has no context.
                return ((System.Drawing.Design.UITypeEditor)this._HotSpotCollectionEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value));
            }
            [System.Runtime.InteropServices.DispId(5)]
            public ClrObject EditValue(IServiceProvider provider, ClrObject value)
            {
                return ClrUtils.AsClrObject(((System.Drawing.Design.UITypeEditor)this._HotSpotCollectionEditor).EditValue(ClrUtils.UnWrap<System.IServiceProvider>(provider), ClrUtils.UnwrapObject(value)));
            }
            [System.Runtime.InteropServices.DispId(6)]
            public System.Drawing.Design.UITypeEditorEditStyle GetEditStyle()
            {
                // The parameterless base form calls GetEditStyle with a null context, so it
                // matches DispId 3 passed null.
                return ((System.Drawing.Design.UITypeEditor)this._HotSpotCollectionEditor).GetEditStyle();
            }
            [System.Runtime.InteropServices.DispId(7)]
            public bool GetPaintValueSupported()
            {
                // Like GetEditStyle above, this is the context overload called with a null
                // context.
                return ((System.Drawing.Design.UITypeEditor)this._HotSpotCollectionEditor).GetPaintValueSupported();
            }
            [System.Runtime.InteropServices.DispId(8)]
            public bool GetPaintValueSupported(ITypeDescriptorContext context)
            {
                return ((System.Drawing.Design.UITypeEditor)this._HotSpotCollectionEditor).GetPaintValueSupported(ClrUtils.UnWrap<System.ComponentModel.ITypeDescriptorContext>(context));
            }
            /// <summary>
            /// The base method packs value, canvas and rectangle into a PaintValueEventArgs with no
            /// context and then calls the single-argument PaintValue, so it ends in the same path
            /// as DispId 11. The casts give the library the System.Drawing types it expects.
            /// </summary>
            [System.Runtime.InteropServices.DispId(9)]
            public void PaintValue(object value, Graphics canvas, Rectangle rectangle)
            {
                ((System.Drawing.Design.UITypeEditor)this._HotSpotCollectionEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
            }
            [System.Runtime.InteropServices.DispId(10)]
            public void PaintValue(ClrObject value, Graphics canvas, Rectangle rectangle)
            {
                ((System.Drawing.Design.UITypeEditor)this._HotSpotCollectionEditor).PaintValue(ClrUtils.UnwrapObject(value), (System.Drawing.Graphics)canvas, (System.Drawing.Rectangle)rectangle);
            }
            [System.Runtime.InteropServices.DispId(11)]
            public void PaintValue(PaintValueEventArgs e)
            {
                ((System.Drawing.Design.UITypeEditor)this._HotSpotCollectionEditor).PaintValue((System.Drawing.Design.PaintValueEventArgs)e);
            }
            [System.Runtime.InteropServices.DispId(12)]
            public override string ToString()
            {
                return this._HotSpotCollectionEditor.ToString();
            }
            [System.Runtime.InteropServices.DispId(13)]
            public override bool Equals(object obj)
            {
                // The argument is unwrapped before the comparison, and the inner editor's Equals
                // decides the result, not wrapper identity.
                return this._HotSpotCollectionEditor.Equals(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(14)]
            public bool Equals(ClrObject obj)
            {
                return this._HotSpotCollectionEditor.Equals(ClrUtils.UnwrapObject(obj));
            }
            [System.Runtime.InteropServices.DispId(15)]
            public override int GetHashCode()
            {
                // The hash code comes from the inner editor, in step with Equals above. Change the
                // two together or hashed collections will misbehave.
                return this._HotSpotCollectionEditor.GetHashCode();
            }
            [System.Runtime.InteropServices.DispId(16)]
            public CollectionEditor AsCollectionEditor()
            {
                // ClrUtils.Wrap returns a CollectionEditor view of the same inner editor, the
                // reverse of the CollectionEditor constructor.
                return ClrUtils.Wrap<CollectionEditor>(this._HotSpotCollectionEditor);
            }
            [System.Runtime.InteropServices.DispId(17)]
            public new Type GetType()
            {
                // The new modifier hides object.GetType only for calls typed as this class, and
                // those report the inner editor's type. A call through an object reference still
                // reaches object.GetType.
                return (Type)this._HotSpotCollectionEditor.GetType();
            }
            [System.Runtime.InteropServices.DispId(18)]
            public Type GetWrappedType()
            {
                // base.GetType() is object.GetType, so this reports the runtime type of this
                // wrapper class.
                return (Type)base.GetType();
            }
            [System.Runtime.InteropServices.DispId(19)]
            public object Unwrap()
            {
                // This is the same reference that the implicit conversion to the library type
                // returns.
                return this._HotSpotCollectionEditor;
            }
            [System.Runtime.InteropServices.DispId(20)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(this._HotSpotCollectionEditor);
            }
            [System.Runtime.InteropServices.DispId(21)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(this._HotSpotCollectionEditor);
            }
        }
 }
