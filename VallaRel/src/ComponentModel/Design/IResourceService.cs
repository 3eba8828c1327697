/*
 * Wraps a framework IResourceService so designer code can obtain resource readers and writers for
 * a culture through an IClrObject with COM dispatch IDs. Each call converts the incoming
 * CultureInfo to System.Globalization.CultureInfo and asks the wrapped service. The returned
 * reader or writer is wrapped with ClrUtils.Wrap, so callers receive wrapper types rather than the
 * framework objects.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using VallaRel.Common;
using VallaRel.ComponentModel;
using VallaRel.Globalization;
using VallaRel.Resources;
namespace VallaRel.ComponentModel.Design
{
    public class IResourceService : IClrObject
    {
        /// <summary>
        /// Only the constructor assigns this field. Unwrap, AsPointer and AsClrObject all work from
        /// this same instance.
        /// </summary>
        private System.ComponentModel.Design.IResourceService _IResourceService;
        public IResourceService(System.ComponentModel.Design.IResourceService iResourceService)
        {
            this._IResourceService = iResourceService;
        }
        public static implicit operator IResourceService(ClrObject rObject)
        {
            if (rObject != null)
                return new IResourceService(
                    (System.ComponentModel.Design.IResourceService)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(IResourceService iResourceService)
        {
            if (iResourceService != null)
            {
                return ClrUtils.AsClrObject(
                    iResourceService._IResourceService);
            }
            return null;
        }
        internal System.ComponentModel.Design.IResourceService AsObject
        {
            get { return this._IResourceService; }
        }
        /// <summary>
        /// The framework result is passed to ClrUtils.Wrap without a null check here, so how a null
        /// reader or writer is handled is left to that call.
        /// </summary>
        [DispId(0)]
        public IResourceReader GetResourceReader(CultureInfo info)
        {
            return (IResourceReader)ClrUtils.Wrap<IResourceReader>(this._IResourceService.GetResourceReader((System.Globalization.CultureInfo)info));
        }
        [DispId(1)]
        public IResourceWriter GetResourceWriter(CultureInfo info)
        {
            return (IResourceWriter)ClrUtils.Wrap<IResourceWriter>(this._IResourceService.GetResourceWriter((System.Globalization.CultureInfo)info));
        }
        [DispId(2)]
        public Type GetType()
        {
            return (Type)this._IResourceService.GetType();
        }
        /// <summary>
        /// Returns the wrapper's own class via base.GetType. It is the counterpart of GetType,
        /// which reports the wrapped service's class.
        /// </summary>
        [DispId(3)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(4)]
        public object Unwrap()
        {
            return this._IResourceService;
        }
        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._IResourceService);
        }
        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IResourceService);
        }
    }
}
