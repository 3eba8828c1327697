/*
 * Wraps a framework IMenuCommandService so designer menu commands and verbs can be managed through
 * an IClrObject with COM dispatch IDs. Every member forwards to the one wrapped field. Arguments
 * are cast to the framework MenuCommand, DesignerVerb and CommandID types before each call, and
 * results are cast back. The implicit operators convert to and from ClrObject and keep null as
 * null.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using VallaRel.Common;
using VallaRel.ComponentModel;
namespace VallaRel.ComponentModel.Design
{
    public class IMenuCommandService : IClrObject
    {
        private System.ComponentModel.Design.IMenuCommandService _IMenuCommandService;
        public IMenuCommandService(System.ComponentModel.Design.IMenuCommandService iMenuCommandService)
        {
            this._IMenuCommandService = iMenuCommandService;
        }
        /// <summary>
        /// If a non-null ClrObject unwraps to something that does not implement the framework
        /// interface, the cast throws InvalidCastException rather than returning null.
        /// </summary>
        public static implicit operator IMenuCommandService(ClrObject rObject)
        {
            if (rObject != null)
                return new IMenuCommandService(
                    (System.ComponentModel.Design.IMenuCommandService)ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        public static implicit operator ClrObject(IMenuCommandService iMenuCommandService)
        {
            if (iMenuCommandService != null)
            {
                return ClrUtils.AsClrObject(
                    iMenuCommandService._IMenuCommandService);
            }
            return null;
        }
        /// <summary>
        /// Gives other code in this assembly the raw framework service, bypassing the wrapper's
        /// argument and result casts.
        /// </summary>
        internal System.ComponentModel.Design.IMenuCommandService AsObject
        {
            get { return this._IMenuCommandService; }
        }
        /// <summary>
        /// The verb collection is read from the wrapped service on every access, and nothing is
        /// cached in the wrapper.
        /// </summary>
        [DispId(0)]
        public DesignerVerbCollection Verbs
        {
            get { return (DesignerVerbCollection)this._IMenuCommandService.Verbs; }
        }
        [DispId(1)]
        public void AddCommand(MenuCommand command)
        {
            this._IMenuCommandService.AddCommand((System.ComponentModel.Design.MenuCommand)command);
        }
        [DispId(2)]
        public void AddVerb(DesignerVerb verb)
        {
            this._IMenuCommandService.AddVerb((System.ComponentModel.Design.DesignerVerb)verb);
        }
        [DispId(3)]
        public MenuCommand FindCommand(CommandID commandID)
        {
            return (MenuCommand)this._IMenuCommandService.FindCommand((System.ComponentModel.Design.CommandID)commandID);
        }
        [DispId(4)]
        public bool GlobalInvoke(CommandID commandID)
        {
            return this._IMenuCommandService.GlobalInvoke((System.ComponentModel.Design.CommandID)commandID);
        }
        [DispId(5)]
        public void RemoveCommand(MenuCommand command)
        {
            this._IMenuCommandService.RemoveCommand((System.ComponentModel.Design.MenuCommand)command);
        }
        [DispId(6)]
        public void RemoveVerb(DesignerVerb verb)
        {
            this._IMenuCommandService.RemoveVerb((System.ComponentModel.Design.DesignerVerb)verb);
        }
        /// <summary>
        /// The x and y values are forwarded unchanged; the wrapper does no conversion or bounds
        /// checking on them.
        /// </summary>
        [DispId(7)]
        public void ShowContextMenu(CommandID menuID, int x, int y)
        {
            this._IMenuCommandService.ShowContextMenu((System.ComponentModel.Design.CommandID)menuID, x, y);
        }
        /// <summary>
        /// Reports the runtime type of the wrapped service, not of this wrapper; GetWrappedType
        /// does the reverse.
        /// </summary>
        [DispId(8)]
        public Type GetType()
        {
            return (Type)this._IMenuCommandService.GetType();
        }
        [DispId(9)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(10)]
        public object Unwrap()
        {
            return this._IMenuCommandService;
        }
        [DispId(11)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._IMenuCommandService);
        }
        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._IMenuCommandService);
        }
    }
}
