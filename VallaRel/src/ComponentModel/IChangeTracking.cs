/*
 * Exposes a framework change-tracking object to COM clients by holding it in a private field and
 * forwarding IsChanged and AcceptChanges to it. The implicit operators convert between this
 * wrapper and ClrObject, mapping null to null. The IClrObject members return the held object as a
 * raw object, a pointer or a ClrObject.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Speech.Synthesis;
using System.ServiceModel;
using System.ServiceProcess;
using System.Web.Services;
using System.Windows.Forms;
using System.Security;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
	/*Описание класса:
	 * 
	 * System.ComponentModel.IChangeTracking
	 * 
	 * Полное имя сборки:  WindowsBase (в WindowsBase.dll) 
	 *
	 * Имя сборки: WindowsBase.dll
	 *
	 * 
	 * Предоставляет методы поддержки приема отслеживания изменений в этом объекте.
	 * 
	 * 
	 */

	[ClrWrapper]
    [ComVisible(true)]
    [ProgId("VallaRel.ComponentModel.IChangeTracking"), Guid("24990CC3-DB6D-459E-9FB7-2B1FAAC2124F")]
    public class IChangeTracking : IClrObject
    {
        /// <summary>
        /// Every member forwards to this target. The constructor does not null-check it, so a null
        /// target only fails when a member is used.
        /// </summary>
        private System.ComponentModel.IChangeTracking _IChangeTracking;
        public IChangeTracking(System.ComponentModel.IChangeTracking iChangeTracking)
        {
            _IChangeTracking = iChangeTracking;
        }
        

		public static implicit operator IChangeTracking(ClrObject rObject)
		{
			// The cast throws InvalidCastException when the unwrapped object does not implement
			// the framework IChangeTracking interface.
			return (rObject == null) ? null : new IChangeTracking((System.ComponentModel.IChangeTracking)ClrUtils.UnwrapObject(rObject));
		}

		public static implicit operator ClrObject(IChangeTracking iChangeTracking)
		{
			return (iChangeTracking == null) ? null : ClrUtils.AsClrObject(iChangeTracking._IChangeTracking);
		}

		internal System.ComponentModel.IChangeTracking AsObject { get { return _IChangeTracking; } }

        /// <summary>
        /// Late-bound COM callers invoke members by these dispatch numbers, so renumbering changes
        /// what existing callers reach.
        /// </summary>
        [DispId(0)]
        public bool IsChanged
        {
            get { return _IChangeTracking.IsChanged; }
        } 

        [DispId(1)]
        public void AcceptChanges()
        {
            _IChangeTracking.AcceptChanges();
        }

        	#region IClrObject implementation
	[DispId(2)]
	public new Type GetType()
	{
		// Hides Object.GetType so callers get the wrapped object's runtime type; GetWrappedType
		// below returns this wrapper's class instead.
		return _IChangeTracking.GetType();
	}

	[DispId(3)]
	public Type GetWrappedType()
	{
		return base.GetType();
	}

	[DispId(4)]
	public object Unwrap()
	{
		return _IChangeTracking;
	}

	[DispId(5)]
	public VallaRel.IntPtr AsPointer()
	{
		return ClrUtils.AsPointer(_IChangeTracking);
	}

	[DispId(6)]
	public ClrObject AsClrObject()
	{
		return ClrUtils.AsClrObject(_IChangeTracking);
	}
	#endregion

    

    }
}
