using System;
using VallaRel.Common;

namespace VallaRel.ComponentModel.Design
{
    /// <summary>
    /// Wraps a System.ComponentModel.Design.IComponentDesignerDebugService for the host. Every
    /// member forwards directly, so behaviour and exceptions come from the wrapped service.
    /// </summary>
    public class IComponentDesignerDebugService : IClrObject
    {
        private System.ComponentModel.Design.IComponentDesignerDebugService _IComponentDesignerDebugService;

        public IComponentDesignerDebugService(System.ComponentModel.Design.IComponentDesignerDebugService iComponentDesignerDebugService)
        {
            _IComponentDesignerDebugService = iComponentDesignerDebugService;
        }

        #region Implicits
        /// <summary>
        /// A null ClrObject converts to null. Any other value must unwrap to the framework debug
        /// service, or the cast throws.
        /// </summary>
        public static implicit operator IComponentDesignerDebugService (ClrObject rObject)
        {
            return rObject == null ? null : new IComponentDesignerDebugService((System.ComponentModel.Design.IComponentDesignerDebugService)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject (IComponentDesignerDebugService iComponentDesignerDebugService)
        {
            return iComponentDesignerDebugService == null ? null : ClrUtils.AsClrObject(iComponentDesignerDebugService._IComponentDesignerDebugService);
        }
        internal System.ComponentModel.Design.IComponentDesignerDebugService AsObject {
            get { return _IComponentDesignerDebugService; }
        }
        #endregion


        #region Properties
        [System.Runtime.InteropServices.DispId(0)]
        public int IndentLevel
        {
            get { return _IComponentDesignerDebugService.IndentLevel; }
            set { _IComponentDesignerDebugService.IndentLevel = value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Diagnostics.TraceListenerCollection Listeners
        {
            get { return _IComponentDesignerDebugService.Listeners; }
        }

        #endregion


        #region Methods
        /// <summary>
        /// Additional information to help debug the test if the condition is not true.
        /// </summary>
        /// <param name="condition">true to continue execution; false to prompt the user with a system-generated message.</param>
        /// <param name="message">null to display no additional information; otherwise, a string containing additional information.</param>
        [System.Runtime.InteropServices.DispId(2)]
        public void Assert(bool condition, string message)
        {
            _IComponentDesignerDebugService.Assert(condition, message);
        }


        [System.Runtime.InteropServices.DispId(3)]
        public void Fail(string message)
        {
            _IComponentDesignerDebugService.Fail(message);
        }


        /// <summary>
        /// Writes an Indented message and a categary name to the service's output method.
        /// </summary>
        /// <param name="message">The message to output to the service.</param>
        /// <param name="category">A category name to output along with the message.</param>
        [System.Runtime.InteropServices.DispId(4)]
        public void Trace(string message, string category)
        {
            _IComponentDesignerDebugService.Trace(message, category);
        }

        #endregion

        [System.Runtime.InteropServices.DispId(5)]
        public Type GetType()
        {
            return _IComponentDesignerDebugService.GetType();
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(7)]
        public object Unwrap()
        {
            return _IComponentDesignerDebugService;
        }

        [System.Runtime.InteropServices.DispId(8)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IComponentDesignerDebugService);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IComponentDesignerDebugService);
        }
    }
}
