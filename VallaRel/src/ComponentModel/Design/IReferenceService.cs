/*
 * Wraps a framework IReferenceService, which maps between designer components, the objects they
 * reference and those objects' names. It exposes the service through an IClrObject with COM
 * dispatch IDs. Reference arguments arrive either as plain objects or as ClrObject, and both go
 * through ClrUtils.UnwrapObject before the framework call. Returned components are wrapped with
 * ClrUtils.Wrap, names come back as strings, and reference lists are cast to ObjectArray.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using VallaRel.Common;
using VallaRel.ComponentModel;
namespace VallaRel.ComponentModel.Design
{
    public class IReferenceService : IClrObject
    {
        private System.ComponentModel.Design.IReferenceService _IReferenceService;
        public IReferenceService(System.ComponentModel.Design.IReferenceService iReferenceService)
        {
            this._IReferenceService = iReferenceService;
        }
        public static implicit operator IReferenceService(ClrObject rObject)
        {
            if (rObject != null)
                return new IReferenceService(
                    (System.ComponentModel.Design.IReferenceService)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(IReferenceService iReferenceService)
        {
            if (iReferenceService != null)
            {
                return ClrUtils.AsClrObject(
                    iReferenceService._IReferenceService);
            }
            return null;
        }
        internal System.ComponentModel.Design.IReferenceService AsObject
        {
            get { return this._IReferenceService; }
        }
        /// <summary>
        /// The object and ClrObject overloads share the same body, so callers can pass either form.
        /// Only the compile-time type of the argument decides which overload runs.
        /// </summary>
        [DispId(0)]
        public IComponent GetComponent(object reference)
        {
            return (IComponent)ClrUtils.Wrap<IComponent>(this._IReferenceService.GetComponent(ClrUtils.UnwrapObject(reference)));
        }
        [DispId(1)]
        public IComponent GetComponent(ClrObject reference)
        {
            return (IComponent)ClrUtils.Wrap<IComponent>(this._IReferenceService.GetComponent(ClrUtils.UnwrapObject(reference)));
        }
        /// <summary>
        /// Returns the framework result as a raw object, while GetReference_ below returns the same
        /// lookup as a ClrObject. The trailing underscore is needed because C# overloads cannot
        /// differ by return type alone.
        /// </summary>
        [DispId(2)]
        public object GetReference(string name)
        {
            return (object)this._IReferenceService.GetReference(name);
        }
        [DispId(3)]
        public ClrObject GetReference_(string name)
        {
            return (ClrObject)ClrUtils.AsClrObject(this._IReferenceService.GetReference(name));
        }
        [DispId(4)]
        public string GetName(object reference)
        {
            return (string)this._IReferenceService.GetName(ClrUtils.UnwrapObject(reference));
        }
        [DispId(5)]
        public string GetName(ClrObject reference)
        {
            return (string)this._IReferenceService.GetName(ClrUtils.UnwrapObject(reference));
        }
        /// <summary>
        /// Both GetReferences overloads cast the framework's object array to ObjectArray. The Type
        /// overload leaves filtering by base type to the framework.
        /// </summary>
        [DispId(6)]
        public ObjectArray GetReferences()
        {
            return (ObjectArray)this._IReferenceService.GetReferences();
        }
        [DispId(7)]
        public ObjectArray GetReferences(Type baseType)
        {
            return (ObjectArray)this._IReferenceService.GetReferences((System.Type)baseType);
        }
        [DispId(8)]
        public Type GetType()
        {
            return (Type)this._IReferenceService.GetType();
        }
        /// <summary>
        /// Uses base.GetType because this class's own GetType hides it and returns the wrapped
        /// service's type instead.
        /// </summary>
        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return this._IReferenceService;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._IReferenceService);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IReferenceService);
        }
    }
}
