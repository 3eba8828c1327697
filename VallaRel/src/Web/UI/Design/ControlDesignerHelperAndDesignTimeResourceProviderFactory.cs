/*
 * Exposes the static design-time helpers of System.Web.UI.Design.ControlDesigner as instance
 * methods, and wraps the resource provider factory that one of them returns. Each
 * ControlDesignerHelper method unwraps its arguments through ClrUtils, calls the framework static,
 * and converts the result back to a VallaRel wrapper. The InvokeTransactedChange overloads turn
 * the caller's TransactedChangeCallback into a lambda that the framework runs inside its change
 * transaction. DesignTimeResourceProviderFactory keeps the framework factory in one field and
 * forwards each creation call, wrapping the provider or writer it returns.
 */
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Common;
using System.Drawing.Design;
using System;
using System.ComponentModel.Design;
using VallaRel.Web.UI;
using System.Web.UI.Design;
using VallaRel.Collections;
using VallaRel.Web.Compilation;

namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// Declares no fields, so any instance serves equally; every member forwards to a static
    /// framework method.
    /// </summary>
    public class ControlDesignerHelper
    {
        [System.Runtime.InteropServices.DispId(0)]
        public DesignTimeResourceProviderFactory GetDesignTimeResourceProviderFactory(IServiceProvider serviceProvider){
            // The explicit cast runs DesignTimeResourceProviderFactory's implicit operator below,
            // so a null factory from the framework comes back as null rather than as a wrapper
            // around null.
            return (DesignTimeResourceProviderFactory)System.Web.UI.Design.ControlDesigner.GetDesignTimeResourceProviderFactory(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider));}

        [System.Runtime.InteropServices.DispId(1)]
        public ViewRendering GetViewRendering(VallaRel.Web.UI.Control control){
            // The two GetViewRendering overloads differ only in which framework type the argument
            // is cast to, and that cast picks the matching framework overload. The result is cast
            // to the ViewRendering wrapper.
            return (ViewRendering)System.Web.UI.Design.ControlDesigner.GetViewRendering((System.Web.UI.Control)control);}

        [System.Runtime.InteropServices.DispId(2)]
        public ViewRendering GetViewRendering(VallaRel.Web.UI.Design.ControlDesigner designer){
            return (ViewRendering)System.Web.UI.Design.ControlDesigner.GetViewRendering((System.Web.UI.Design.ControlDesigner)designer);}

        [System.Runtime.InteropServices.DispId(3)]
        public void InvokeTransactedChange(VallaRel.ComponentModel.IComponent component, TransactedChangeCallback callback, object context, string description){
            // The lambda captures callback and forwards the context the framework hands it, which
            // is the unwrapped context. The callback therefore receives the raw object rather than
            // a wrapper, and its return value goes straight back to the framework.
            System.Web.UI.Design.ControlDesigner.InvokeTransactedChange(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), ( System.Object context_)=>{return callback.Invoke(context_);}, ClrUtils.UnwrapObject(context), description);}

        [System.Runtime.InteropServices.DispId(4)]
        public void InvokeTransactedChange(VallaRel.ComponentModel.IComponent component, TransactedChangeCallback callback, ClrObject context, string description){
            // Works like the overload above; only the declared type of context differs, and both
            // send it through ClrUtils.UnwrapObject.
            System.Web.UI.Design.ControlDesigner.InvokeTransactedChange(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), ( System.Object context_)=>{return callback.Invoke(context_);}, ClrUtils.UnwrapObject(context), description);}

        [System.Runtime.InteropServices.DispId(5)]
        public void InvokeTransactedChange(VallaRel.ComponentModel.IComponent component, TransactedChangeCallback callback, object context, string description, VallaRel.ComponentModel.MemberDescriptor member){
            // The cast uses the implicit operator in MemberDescriptor.cs, which maps a null member
            // to null before the framework call.
            System.Web.UI.Design.ControlDesigner.InvokeTransactedChange(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), ( System.Object context_)=>{return callback.Invoke(context_);}, ClrUtils.UnwrapObject(context), description, (System.ComponentModel.MemberDescriptor)member);}

        [System.Runtime.InteropServices.DispId(6)]
        public void InvokeTransactedChange(VallaRel.ComponentModel.IComponent component, TransactedChangeCallback callback, ClrObject context, string description, VallaRel.ComponentModel.MemberDescriptor member){
            System.Web.UI.Design.ControlDesigner.InvokeTransactedChange(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), ( System.Object context_)=>{return callback.Invoke(context_);}, ClrUtils.UnwrapObject(context), description, (System.ComponentModel.MemberDescriptor)member);}

        [System.Runtime.InteropServices.DispId(7)]
        public void InvokeTransactedChange(IServiceProvider serviceProvider, VallaRel.ComponentModel.IComponent component, TransactedChangeCallback callback, object context, string description, VallaRel.ComponentModel.MemberDescriptor member){
            // This overload and the next one also unwrap a service provider and pass it to the
            // framework as the first argument, ahead of the component.
            System.Web.UI.Design.ControlDesigner.InvokeTransactedChange(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider), ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), ( System.Object context_)=>{return callback.Invoke(context_);}, ClrUtils.UnwrapObject(context), description, (System.ComponentModel.MemberDescriptor)member);}

        [System.Runtime.InteropServices.DispId(8)]
        public void InvokeTransactedChange(IServiceProvider serviceProvider, VallaRel.ComponentModel.IComponent component, TransactedChangeCallback callback, ClrObject context, string description, VallaRel.ComponentModel.MemberDescriptor member){
            System.Web.UI.Design.ControlDesigner.InvokeTransactedChange(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider), ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), ( System.Object context_)=>{return callback.Invoke(context_);}, ClrUtils.UnwrapObject(context), description, (System.ComponentModel.MemberDescriptor)member);}
    }

    /// <summary>
    /// Thin wrapper in which every member dereferences the single field, so it must be built around
    /// a non-null factory.
    /// </summary>
    public class DesignTimeResourceProviderFactory : IClrObject
    {
        private System.Web.UI.Design.DesignTimeResourceProviderFactory _DesignTimeResourceProviderFactory;

        public DesignTimeResourceProviderFactory(System.Web.UI.Design.DesignTimeResourceProviderFactory designTimeResourceProviderFactory)
        {
            this._DesignTimeResourceProviderFactory = designTimeResourceProviderFactory;
        }

        public static implicit operator DesignTimeResourceProviderFactory(System.Web.UI.Design.DesignTimeResourceProviderFactory designTimeResourceProviderFactory) => designTimeResourceProviderFactory != null ? new DesignTimeResourceProviderFactory(designTimeResourceProviderFactory) : null;
        public static implicit operator System.Web.UI.Design.DesignTimeResourceProviderFactory(DesignTimeResourceProviderFactory designTimeResourceProviderFactory) => designTimeResourceProviderFactory != null ? designTimeResourceProviderFactory._DesignTimeResourceProviderFactory : null;
        public static implicit operator DesignTimeResourceProviderFactory(ClrObject rObject) => rObject != null ? new DesignTimeResourceProviderFactory((System.Web.UI.Design.DesignTimeResourceProviderFactory)ClrUtils.UnwrapObject(rObject)) : null;
        /// <summary>
        /// Goes through ClrUtils.AsClrObject on the inner factory rather than on this wrapper, so
        /// the resulting ClrObject refers to the framework object.
        /// </summary>
        public static implicit operator ClrObject(DesignTimeResourceProviderFactory designTimeResourceProviderFactory) => designTimeResourceProviderFactory != null ? ClrUtils.AsClrObject(designTimeResourceProviderFactory._DesignTimeResourceProviderFactory) : null;

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Web.Compilation.IResourceProvider CreateDesignTimeGlobalResourceProvider(IServiceProvider serviceProvider, string classKey){
            // classKey passes through unchanged. The returned provider is wrapped with
            // ClrUtils.Wrap<IResourceProvider>, the same path the local provider and writer
            // methods follow.
            return ClrUtils.Wrap<IResourceProvider>(_DesignTimeResourceProviderFactory.CreateDesignTimeGlobalResourceProvider(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider), classKey));
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Web.Compilation.IResourceProvider CreateDesignTimeLocalResourceProvider(IServiceProvider serviceProvider){
            return ClrUtils.Wrap<IResourceProvider>(_DesignTimeResourceProviderFactory.CreateDesignTimeLocalResourceProvider(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
        }

        [System.Runtime.InteropServices.DispId(2)]
        public IDesignTimeResourceWriter CreateDesignTimeLocalResourceWriter(IServiceProvider serviceProvider){
            return ClrUtils.Wrap<IDesignTimeResourceWriter>(_DesignTimeResourceProviderFactory.CreateDesignTimeLocalResourceWriter(ClrUtils.UnWrap<System.IServiceProvider>(serviceProvider)));
        }

        [System.Runtime.InteropServices.DispId(3)] public override string ToString() => _DesignTimeResourceProviderFactory.ToString();
        /// <summary>
        /// The argument is unwrapped first, and both equality and the hash code come from the
        /// wrapped factory, which keeps them consistent when wrappers are used as dictionary keys.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)] public override bool Equals(object obj) => _DesignTimeResourceProviderFactory.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispId(5)] public bool Equals(ClrObject obj) => _DesignTimeResourceProviderFactory.Equals(ClrUtils.UnwrapObject(obj));
        [System.Runtime.InteropServices.DispId(6)] public override int GetHashCode() => _DesignTimeResourceProviderFactory.GetHashCode();
        /// <summary>
        /// Returns the wrapped factory's runtime type; GetWrappedType returns this wrapper's type
        /// instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)] public Type GetType() => (Type)((object)_DesignTimeResourceProviderFactory).GetType();
        [System.Runtime.InteropServices.DispId(8)] public Type GetWrappedType() => (Type)base.GetType();
        [System.Runtime.InteropServices.DispId(9)] public object Unwrap()=> _DesignTimeResourceProviderFactory;
        [System.Runtime.InteropServices.DispId(10)] public IntPtr AsPointer() => ClrUtils.AsPointer(_DesignTimeResourceProviderFactory);
        [System.Runtime.InteropServices.DispId(11)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_DesignTimeResourceProviderFactory);
    }
}
