/*
 * Wraps a System.ServiceProcess.Design.ServiceControllerDesigner in a VallaRel object that takes
 * part in IClrObject and is reachable through COM dispatch IDs. The one private field holds the
 * inner designer, and each property and method forwards to it. Arguments are converted inward with
 * ClrUtils.UnWrap or UnwrapObject, and results outward with ClrUtils.Wrap or casts to VallaRel
 * types. Implicit operators move between the wrapper, the inner designer and ClrObject, and they
 * map null to null in each direction. Designer use follows the usual order: Initialize with a
 * component first, then InitializeNewComponent or InitializeExistingComponent, and Dispose last.
 */
namespace VallaRel.ServiceProcess.Design
{
    
    
    public class ServiceControllerDesigner : IClrObject
    {
        
        /// <summary>
        /// The wrapped designer. Members that call into it throw NullReferenceException when a
        /// wrapper was built around null.
        /// </summary>
        private System.ServiceProcess.Design.ServiceControllerDesigner _ServiceControllerDesigner;
        
        /// <summary>
        /// Adopts the given designer by reference without copying it, so the wrapper and any other
        /// holder share one instance. A null argument is stored as given.
        /// </summary>
        public ServiceControllerDesigner(System.ServiceProcess.Design.ServiceControllerDesigner serviceControllerDesigner)
        {
            this._ServiceControllerDesigner = serviceControllerDesigner;
        }
        
        /// <summary>
        /// Creates and owns a new inner designer. Call Initialize before relying on Component,
        /// AssociatedComponents or the action lists.
        /// </summary>
        public ServiceControllerDesigner()
        {
            this._ServiceControllerDesigner = new System.ServiceProcess.Design.ServiceControllerDesigner();
        }
        
        /// <summary>
        /// Narrows a wrapper of the base ComponentDesigner to this type: the argument is unwrapped
        /// as the service controller designer and handed to the adopting constructor.
        /// </summary>
        public ServiceControllerDesigner(VallaRel.ComponentModel.Design.ComponentDesigner componentdesigner) : 
                this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceProcess.Design.ServiceControllerDesigner>(componentdesigner))
        {
        }
        
        /// <summary>
        /// Returning null for a null designer keeps null meaning "no object" instead of producing a
        /// wrapper with an empty field.
        /// </summary>
        public static implicit operator ServiceControllerDesigner(System.ServiceProcess.Design.ServiceControllerDesigner serviceControllerDesigner)
        {
            if ((serviceControllerDesigner != null))
            {
                return new ServiceControllerDesigner(serviceControllerDesigner);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Hands back the same inner instance the wrapper holds, so state changed through either
        /// side is visible to both.
        /// </summary>
        public static implicit operator System.ServiceProcess.Design.ServiceControllerDesigner(ServiceControllerDesigner serviceControllerDesigner)
        {
            if ((serviceControllerDesigner != null))
            {
                return serviceControllerDesigner._ServiceControllerDesigner;
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// The unwrapped object is cast by reference. An object of another type throws
        /// InvalidCastException, while a null result from UnwrapObject yields a wrapper holding
        /// null.
        /// </summary>
        public static implicit operator ServiceControllerDesigner(ClrObject rObject)
        {
            if ((rObject != null))
            {
                return new ServiceControllerDesigner(((System.ServiceProcess.Design.ServiceControllerDesigner)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// The ClrObject is built from the inner designer, not from the wrapper.
        /// </summary>
        public static implicit operator ClrObject(ServiceControllerDesigner serviceControllerDesigner)
        {
            if ((serviceControllerDesigner != null))
            {
                return VallaRel.Common.ClrUtils.AsClrObject(serviceControllerDesigner._ServiceControllerDesigner);
            }
            else
            {
                return null;
            }
        }
        
        /// <summary>
        /// Dispatch IDs run from 0 upward in declaration order. Renumbering or inserting members
        /// changes the IDs that late-bound COM callers resolve.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public VallaRel.ComponentModel.Design.DesignerActionListCollection ActionLists
        {
            get
            {
                // Uses an explicit cast to the VallaRel collection type rather than ClrUtils.Wrap.
                return ((VallaRel.ComponentModel.Design.DesignerActionListCollection)(this._ServiceControllerDesigner.ActionLists));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public VallaRel.Collections.ICollection AssociatedComponents
        {
            get
            {
                // The collection is read from the inner designer and wrapped on every access
                // rather than cached.
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._ServiceControllerDesigner.AssociatedComponents);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public VallaRel.ComponentModel.IComponent Component
        {
            get
            {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.IComponent>(this._ServiceControllerDesigner.Component);
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public VallaRel.ComponentModel.Design.DesignerVerbCollection Verbs
        {
            get
            {
                return ((VallaRel.ComponentModel.Design.DesignerVerbCollection)(this._ServiceControllerDesigner.Verbs));
            }
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public void Dispose()
        {
            // Disposes only the inner designer. The wrapper keeps its reference, so later calls
            // reach a disposed designer.
            this._ServiceControllerDesigner.Dispose();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public void DoDefaultAction()
        {
            this._ServiceControllerDesigner.DoDefaultAction();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public void Initialize(VallaRel.ComponentModel.IComponent component)
        {
            // The VallaRel component is unwrapped to System.ComponentModel.IComponent before the
            // inner designer sees it. This call sets what Component later returns.
            this._ServiceControllerDesigner.Initialize(VallaRel.Common.ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public void InitializeExistingComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            // Passes default values, unwrapped to System.Collections.IDictionary, for a component
            // that already existed. It is meant to follow Initialize.
            this._ServiceControllerDesigner.InitializeExistingComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public void InitializeNewComponent(VallaRel.Collections.IDictionary defaultValues)
        {
            // Uses the same conversion as InitializeExistingComponent, but for a newly created
            // component.
            this._ServiceControllerDesigner.InitializeNewComponent(VallaRel.Common.ClrUtils.UnWrap<System.Collections.IDictionary>(defaultValues));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public override string ToString()
        {
            return this._ServiceControllerDesigner.ToString();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public override bool Equals(object obj)
        {
            // The argument goes through UnwrapObject before the inner designer's Equals runs, so
            // the inner object decides the result. GetHashCode also comes from the inner object,
            // which keeps equality and hashing consistent for dictionary keys.
            return  this._ServiceControllerDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public bool Equals(ClrObject obj)
        {
            return  this._ServiceControllerDesigner.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public override int GetHashCode()
        {
            return this._ServiceControllerDesigner.GetHashCode();
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public VallaRel.ComponentModel.Design.ComponentDesigner AsComponentDesigner()
        {
            // Each As method passes the same inner designer to ClrUtils.Wrap with a different
            // target type, giving a view as one of its base classes or interfaces. None of them
            // creates a new designer.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ComponentDesigner>(this._ServiceControllerDesigner);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public VallaRel.ComponentModel.Design.ITreeDesigner AsITreeDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.ITreeDesigner>(this._ServiceControllerDesigner);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public VallaRel.ComponentModel.Design.IDesigner AsIDesigner()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesigner>(this._ServiceControllerDesigner);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public System.IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.IDisposable>(this._ServiceControllerDesigner);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public VallaRel.ComponentModel.Design.IDesignerFilter AsIDesignerFilter()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IDesignerFilter>(this._ServiceControllerDesigner);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public VallaRel.ComponentModel.Design.IComponentInitializer AsIComponentInitializer()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ComponentModel.Design.IComponentInitializer>(this._ServiceControllerDesigner);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the runtime type of the inner designer, cast to
            // Type.
            return ((Type)(this._ServiceControllerDesigner.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public Type GetWrappedType()
        {
            // Returns the runtime type of this wrapper itself by calling the base object.GetType,
            // which the new GetType hides.
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public object Unwrap()
        {
            // Returns the inner designer as object; this is the same instance the implicit
            // conversion yields.
            return this._ServiceControllerDesigner;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._ServiceControllerDesigner);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._ServiceControllerDesigner);
        }
    }
}
