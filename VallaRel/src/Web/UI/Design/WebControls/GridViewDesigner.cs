/*
 * Wraps an ASP.NET GridViewDesigner so that it can be used through the VallaRel object model,
 * including COM late binding through the DispId attributes. Every member forwards to a single
 * inner designer, held in _GridViewDesigner. On the way in, VallaRel-typed arguments are unwrapped
 * or cast to their System.Web and System.ComponentModel counterparts. On the way out, results are
 * wrapped or cast back to VallaRel types. The implicit conversions let callers pass the wrapper
 * and the raw designer interchangeably, and they map null to null instead of wrapping a null
 * designer.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.Design.WebControls;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Drawing;
using System.ComponentModel.Design;
using System.Web.UI.Design;
using VallaRel.Collections;
using VallaRel.Data;

namespace VallaRel.Web.UI.Design.WebControls
{
    /// <summary>
    /// The wrapper stores no state of its own beyond the inner designer reference, so all designer
    /// state lives in the wrapped System.Web.UI.Design.WebControls.GridViewDesigner.
    /// </summary>
    public class GridViewDesigner: VallaRel.IClrObject
    {
        /// <summary>
        /// Set once by a constructor and never reassigned, so every member of this wrapper, and
        /// every view returned by the As methods, acts on the same designer instance.
        /// </summary>
        private System.Web.UI.Design.WebControls.GridViewDesigner _GridViewDesigner = null;
        
        /// <summary>
        /// Takes the designer as given without checking it. The conversion operators below only
        /// reach this constructor with a non-null argument.
        /// </summary>
        public GridViewDesigner(System.Web.UI.Design.WebControls.GridViewDesigner gridViewDesigner)
        {
			_GridViewDesigner = gridViewDesigner;
        }
        
        /// <summary>
        /// Creates a new, not yet initialized designer. It has no component until Initialize is
        /// called.
        /// </summary>
        public GridViewDesigner() : this(new System.Web.UI.Design.WebControls.GridViewDesigner())
        {
        }
        
        /// <summary>
        /// Unwraps the data-bound designer through ClrUtils.UnWrap and passes the result to the
        /// primary constructor, so the new wrapper shares that same inner designer.
        /// </summary>
        public GridViewDesigner(DataBoundControlDesigner databoundcontroldesigner) : this(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.WebControls.GridViewDesigner>(databoundcontroldesigner)) 
        { 
        }
        
        public static implicit operator GridViewDesigner(System.Web.UI.Design.WebControls.GridViewDesigner gridViewDesigner)
        {
            // The cast to object forces a plain reference check on the System type, so a null
            // designer converts to a null wrapper rather than to a wrapper holding null.
            if ((object)gridViewDesigner != null)
                return new GridViewDesigner(gridViewDesigner);
            return null;
        }

        public static implicit operator System.Web.UI.Design.WebControls.GridViewDesigner(GridViewDesigner gridViewDesigner)
        {
            // This class declares no == operator, so this is a reference null check. Converting a
            // null wrapper yields a null designer.
            if (gridViewDesigner != null)
                return gridViewDesigner._GridViewDesigner;
            return null;
        }
        
        public static implicit operator GridViewDesigner(ClrObject rObject)
        {
            // Casting null to ClrObject makes this a comparison against a null ClrObject.
            if(rObject != (ClrObject)null)
                return new GridViewDesigner((System.Web.UI.Design.WebControls.GridViewDesigner)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(GridViewDesigner gridViewDesigner)
        {
            // Converts the inner designer, not the wrapper, so a round trip through ClrObject
            // loses this wrapper instance and keeps only the designer.
            if (gridViewDesigner != null)
                return VallaRel.Common.ClrUtils.AsClrObject(gridViewDesigner._GridViewDesigner);
            return null;
        }
                        
        /// <summary>
        /// The ids run sequentially from 0 to 57 in declaration order, and each overload gets its
        /// own id. Callers that bind by id depend on these numbers staying fixed.
        /// </summary>
        [DispId(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            // The designer's own action list collection is converted into the VallaRel collection
            // type on every read.
            get { return (VallaRel.ComponentModel.Design.DesignerActionListCollection)_GridViewDesigner.ActionLists; }
        }
        
        [DispId(1)]
        public DesignerAutoFormatCollection AutoFormats
        {
            get { return _GridViewDesigner.AutoFormats; }
        }
        
        [DispId(2)]
        public TemplateGroupCollection TemplateGroups
        {
            get { return _GridViewDesigner.TemplateGroups; }
        }
        
        [DispId(3)]
        public String DataMember
        {
            get { return _GridViewDesigner.DataMember;}
            set { _GridViewDesigner.DataMember = value; }
        }
        
        [DispId(4)]
        public IDataSourceDesigner DataSourceDesigner
        {
            // The data source designer is wrapped afresh on each get, so repeated reads return
            // separate wrappers around the designer's current value.
            get { return VallaRel.Common.ClrUtils.Wrap<IDataSourceDesigner>(_GridViewDesigner.DataSourceDesigner); }
        }
        
        [DispId(5)]
        public DesignerDataSourceView DesignerView
        {
            get { return _GridViewDesigner.DesignerView; }
        }
        
        [DispId(6)]
        public String DataSource
        {
            get { return _GridViewDesigner.DataSource;}
            set { _GridViewDesigner.DataSource = value; }
        }
        
        [DispId(7)]
        public String DataSourceID
        {
            get { return _GridViewDesigner.DataSourceID;}
            set { _GridViewDesigner.DataSourceID = value; }
        }
        
        [DispId(8)]
        public bool AllowResize
        {
            get { return _GridViewDesigner.AllowResize; }
        }
        
        [DispId(9)]
        public String ID
        {
            get { return _GridViewDesigner.ID;}
            set { _GridViewDesigner.ID = value; }
        }
        
        [DispId(10)]
        public bool ViewControlCreated
        {
            get { return _GridViewDesigner.ViewControlCreated;}
            set { _GridViewDesigner.ViewControlCreated = value; }
        }
        
        [DispId(11)]
        public Control ViewControl
        {
            // The getter casts the System.Web control to the Control type in scope here. The
            // setter casts back before storing it on the designer.
            get { return (Control)_GridViewDesigner.ViewControl;}
            set { _GridViewDesigner.ViewControl = (System.Web.UI.Control)value; }
        }
        
        [DispId(12)]
        public DataBindingCollection DataBindings
        {
            get { return _GridViewDesigner.DataBindings; }
        }
        
        [DispId(13)]
        public ExpressionBindingCollection Expressions
        {
            get { return _GridViewDesigner.Expressions; }
        }
        
        [DispId(14)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_GridViewDesigner.AssociatedComponents); }
        }
        
        [DispId(15)]
        public VallaRel.ComponentModel.IComponent Component
        {
            get { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(_GridViewDesigner.Component); }
        }
        
        [DispId(16)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get { return (VallaRel.ComponentModel.Design.DesignerVerbCollection)_GridViewDesigner.Verbs; }
        }
        
        [DispId(17)]
        public String GetDesignTimeHtml()
        {
            // Returns the markup the designer renders for the design surface. It reflects the
            // designer's state at the time of the call.
            return _GridViewDesigner.GetDesignTimeHtml();
		}
        
        [DispId(18)]
        public String GetDesignTimeHtml(DesignerRegionCollection regions)
        {
            // In the designer framework, this overload lets the designer add its regions to the
            // supplied collection while it builds the HTML.
            return _GridViewDesigner.GetDesignTimeHtml((System.Web.UI.Design.DesignerRegionCollection)regions);
		}
        
        [DispId(19)]
        public String GetEditableDesignerRegionContent(EditableDesignerRegion region)
        {
            return _GridViewDesigner.GetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region);
		}
        
        [DispId(20)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            // Unwraps the VallaRel component to a System.ComponentModel.IComponent before passing
            // it on. In the designer framework, this associates the designer with its component,
            // which the Component property then returns.
            _GridViewDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
		}
        
        [DispId(21)]
        public void SetEditableDesignerRegionContent(EditableDesignerRegion region, String content)
        {
            _GridViewDesigner.SetEditableDesignerRegionContent((System.Web.UI.Design.EditableDesignerRegion)region, content);
		}
        
        [DispId(22)]
        public VallaRel.Drawing.Rectangle GetBounds()
        {
            return (VallaRel.Drawing.Rectangle)_GridViewDesigner.GetBounds();
		}
        
        [DispId(23)]
        public String GetPersistenceContent()
        {
            return _GridViewDesigner.GetPersistenceContent();
		}
        
        [DispId(24)]
        public void Localize(IDesignTimeResourceWriter resourceWriter)
        {
            _GridViewDesigner.Localize(VallaRel.Common.ClrUtils.UnWrap<System.Web.UI.Design.IDesignTimeResourceWriter>(resourceWriter));
		}
        
        [DispId(25)]
        public ViewRendering GetViewRendering()
        {
            return _GridViewDesigner.GetViewRendering();
		}
        
        [DispId(26)]
        public void Invalidate()
        {
            _GridViewDesigner.Invalidate();
		}
        
        [DispId(27)]
        public void Invalidate(VallaRel.Drawing.Rectangle rectangle)
        {
            _GridViewDesigner.Invalidate((System.Drawing.Rectangle)rectangle);
		}
        
        [DispId(28)]
        public void OnAutoFormatApplied(DesignerAutoFormat appliedAutoFormat)
        {
            _GridViewDesigner.OnAutoFormatApplied((System.Web.UI.Design.DesignerAutoFormat)appliedAutoFormat);
		}
        
        [DispId(29)]
        public void OnComponentChanged(object sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            // The object and ClrObject overloads both send the sender through
            // ClrUtils.UnwrapObject, so the designer sees the underlying object whichever form the
            // caller holds.
            _GridViewDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}
        
        [DispId(30)]
        public void OnComponentChanged(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangedEventArgs ce)
        {
            _GridViewDesigner.OnComponentChanged(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangedEventArgs)ce);
		}
        
        [DispId(31)]
        public void OnComponentChanging(object sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _GridViewDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}
        
        [DispId(32)]
        public void OnComponentChanging(ClrObject sender, VallaRel.ComponentModel.Design.ComponentChangingEventArgs ce)
        {
            _GridViewDesigner.OnComponentChanging(VallaRel.Common.ClrUtils.UnwrapObject(sender), (System.ComponentModel.Design.ComponentChangingEventArgs)ce);
		}
        
        [DispId(33)]
        public void RegisterClone(object original, object clone)
        {
            // Both arguments are unwrapped independently, so the original and the clone may each
            // be either wrapped or raw objects.
            _GridViewDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
		}
        
        [DispId(34)]
        public void RegisterClone(ClrObject original, ClrObject clone)
        {
            _GridViewDesigner.RegisterClone(VallaRel.Common.ClrUtils.UnwrapObject(original), VallaRel.Common.ClrUtils.UnwrapObject(clone));
		}
        
        [DispId(35)]
        public void UpdateDesignTimeHtml()
        {
            _GridViewDesigner.UpdateDesignTimeHtml();
		}
        
        [DispId(36)]
        public void OnSetParent()
        {
            _GridViewDesigner.OnSetParent();
		}
                
        [DispId(37)]
        public void Dispose()
        {
            // Disposes the inner designer. This wrapper keeps its reference afterwards and still
            // forwards any later calls to that same designer.
            _GridViewDesigner.Dispose();
        }
        
        [DispId(38)]
        public void DoDefaultAction()
        {
            _GridViewDesigner.DoDefaultAction();
		}
        
        [DispId(39)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            // The default values dictionary is unwrapped to System.Collections.IDictionary, the
            // type the designer expects.
            _GridViewDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
        
        [DispId(40)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            _GridViewDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
		}
        
        [DispId(41)]
        public override String ToString()
        {
            return _GridViewDesigner.ToString();
        }

        [DispId(42)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so comparing against either another wrapper or the
            // raw designer compares the inner designers. Two wrappers around one designer are
            // therefore equal.
            return _GridViewDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(43)]
        public bool Equals(ClrObject obj)
        {
            return _GridViewDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [DispId(44)]
        public override int GetHashCode()
        {
            // The hash comes from the inner designer, which keeps it consistent with Equals for
            // wrappers that share a designer.
            return _GridViewDesigner.GetHashCode();
        }
        
        [DispId(45)]
        public DataBoundControlDesigner AsDataBoundControlDesigner()
        {
            // Each As method wraps the same inner designer under a different base-class or
            // interface view. Calls through any of them act on the same instance this wrapper
            // uses.
            return VallaRel.Common.ClrUtils.Wrap<DataBoundControlDesigner>(_GridViewDesigner);
		}
        
        [DispId(46)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(_GridViewDesigner);
		}
        
        [DispId(47)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(_GridViewDesigner);
		}
        
        [DispId(48)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_GridViewDesigner);
		}
        
        [DispId(49)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(_GridViewDesigner);
		}
        
        [DispId(50)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(_GridViewDesigner);
		}
        
        [DispId(51)]
        public IDataBindingSchemaProvider AsIDataBindingSchemaProvider()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDataBindingSchemaProvider>(_GridViewDesigner);
		}
        
        [DispId(52)]
        public IDataSourceProvider AsIDataSourceProvider()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDataSourceProvider>(_GridViewDesigner);
		}
        
        [DispId(53)]
        public new Type GetType()
        {
            // Hides object.GetType so that callers see the inner designer's runtime type, not the
            // wrapper's type.
            return (Type)_GridViewDesigner.GetType();
        }
        
        [DispId(54)]
        public Type GetWrappedType()
        {
            // base.GetType reaches the inherited object.GetType, so this returns the runtime type
            // of this wrapper class itself.
            return (Type)base.GetType();
        }
        
        [DispId(55)]
        public Object Unwrap()
        {
            // Returns the inner designer itself rather than a wrapper, so changes made through it
            // are visible through this wrapper.
            return _GridViewDesigner;
        }
        
        [DispId(56)]
        public IntPtr AsPointer()
        {
            // The pointer is taken from the inner designer, not from this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_GridViewDesigner);
        }
        
        [DispId(57)]
        public ClrObject AsClrObject()
        {
            // Gives the same result as the implicit ClrObject conversion, minus that operator's
            // null check, which does not apply here because the method runs on an existing
            // instance.
            return VallaRel.Common.ClrUtils.AsClrObject(_GridViewDesigner);
        }
    }
}
