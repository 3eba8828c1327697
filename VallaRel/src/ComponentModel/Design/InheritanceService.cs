/*
 * Wraps a concrete framework System.ComponentModel.Design.InheritanceService behind an IClrObject
 * with COM dispatch IDs. The service is either an existing one or a fresh instance made by the
 * parameterless constructor. Calls forward to the wrapped field, including Dispose, ToString,
 * Equals and GetHashCode, so the wrapper compares and hashes through the service it holds.
 * Implicit operators convert to and from both the framework type and ClrObject.
 * AsIInheritanceService and AsIDisposable rewrap the same instance as interface wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using VallaRel.Common;
using VallaRel.ComponentModel;
namespace VallaRel.ComponentModel.Design
{
    public class InheritanceService : IClrObject
    {
        private System.ComponentModel.Design.InheritanceService _InheritanceService;
        public InheritanceService(System.ComponentModel.Design.InheritanceService inheritanceService)
        {
            this._InheritanceService = inheritanceService;
        }
        /// <summary>
        /// Creates a new framework service for this wrapper; calling Dispose on the wrapper
        /// disposes it.
        /// </summary>
        public InheritanceService()
        {
            this._InheritanceService = new System.ComponentModel.Design.InheritanceService();
        }
        /// <summary>
        /// Builds a new wrapper on every conversion. Converting the same framework object twice
        /// therefore gives two distinct wrapper references around the same service.
        /// </summary>
        public static implicit operator InheritanceService(System.ComponentModel.Design.InheritanceService inheritanceService)
        {
            if (inheritanceService != null)
                return new InheritanceService(
                    (System.ComponentModel.Design.InheritanceService)(inheritanceService));
            else
                return null;
        }
        public static implicit operator System.ComponentModel.Design.InheritanceService(InheritanceService inheritanceService)
        {
            if (inheritanceService != null)
            {
                return (System.ComponentModel.Design.InheritanceService)(inheritanceService._InheritanceService);
            }
            return null;
        }
        public static implicit operator InheritanceService(ClrObject rObject)
        {
            if (rObject != null)
                return new InheritanceService(
                    (System.ComponentModel.Design.InheritanceService)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(InheritanceService inheritanceService)
        {
            if (inheritanceService != null)
            {
                return ClrUtils.AsClrObject(
                    inheritanceService._InheritanceService);
            }
            return null;
        }
        /// <summary>
        /// Disposes the wrapped service but keeps the reference. The wrapper can still be called
        /// afterwards and forwards to the disposed instance.
        /// </summary>
        [DispId(0)]
        public void Dispose()
        {
            this._InheritanceService.Dispose();
            return;
        }
        [DispId(1)]
        public void AddInheritedComponents(IComponent component, IContainer container)
        {
            this._InheritanceService.AddInheritedComponents(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component), ClrUtils.UnWrap<System.ComponentModel.IContainer>(container));
            return;
        }
        [DispId(2)]
        public InheritanceAttribute GetInheritanceAttribute(IComponent component)
        {
            return (InheritanceAttribute)this._InheritanceService.GetInheritanceAttribute(ClrUtils.UnWrap<System.ComponentModel.IComponent>(component));
        }
        [DispId(3)]
        public override string ToString()
        {
            return (string)((object)this._InheritanceService).ToString();
        }
        /// <summary>
        /// Equality is decided by the wrapped service's own Equals, applied to the argument after
        /// ClrUtils.UnwrapObject. GetHashCode below uses the same wrapped instance, which keeps the
        /// two overrides consistent.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return (bool)((object)this._InheritanceService).Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return (bool)((object)this._InheritanceService).Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(6)]
        public override int GetHashCode()
        {
            return (int)((object)this._InheritanceService).GetHashCode();
        }
        /// <summary>
        /// Returns an interface wrapper around the same framework instance, so calls through it
        /// reach the service this wrapper holds.
        /// </summary>
        [DispId(7)]
        public IInheritanceService AsIInheritanceService()
        {
            return (IInheritanceService)ClrUtils.Wrap<IInheritanceService>(this._InheritanceService);
        }
        /// <summary>
        /// Names VallaRel.IDisposable explicitly, so the result is that wrapper type rather than
        /// System.IDisposable.
        /// </summary>
        [DispId(8)]
        public IDisposable AsIDisposable()
        {
            return (VallaRel.IDisposable)ClrUtils.Wrap<IDisposable>(this._InheritanceService);
        }
        [DispId(9)]
        public Type GetType()
        {
            return (Type)((object)this._InheritanceService).GetType();
        }
        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            return this._InheritanceService;
        }
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._InheritanceService);
        }
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._InheritanceService);
        }
    }
}
