/*
 * Lets a host that calls members by dispatch ID hold and use a WCF
 * PrivacyNoticeBindingElementImporter, as this wrapper exposes those dispatch IDs through its
 * DispId attributes. The wrapper holds one importer, either supplied or newly created, and every
 * member forwards to that importer. The implicit conversions move between the wrapper, the raw WCF
 * object and a ClrObject handle, and each of them turns null into null instead of wrapping it.
 * AsIPolicyImportExtension offers the same importer again, this time through the interface
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Channels
{
	public class PrivacyNoticeBindingElementImporter : IClrObject
	{
		/// <summary>
		/// All members dereference this field without a check, so it must be non-null before any of
		/// them is called.
		/// </summary>
		private System.ServiceModel.Channels.PrivacyNoticeBindingElementImporter _PrivacyNoticeBindingElementImporter;
		
		public PrivacyNoticeBindingElementImporter(System.ServiceModel.Channels.PrivacyNoticeBindingElementImporter privacyNoticeBindingElementImporter)
		{
			_PrivacyNoticeBindingElementImporter = privacyNoticeBindingElementImporter;
		}
		
		/// <summary>
		/// Creates a fresh WCF importer, so a host can get one without first holding a CLR
		/// instance.
		/// </summary>
		public PrivacyNoticeBindingElementImporter()
		{
			_PrivacyNoticeBindingElementImporter = new System.ServiceModel.Channels.PrivacyNoticeBindingElementImporter();
		}
		
		public static implicit operator PrivacyNoticeBindingElementImporter(System.ServiceModel.Channels.PrivacyNoticeBindingElementImporter privacyNoticeBindingElementImporter)
		{
			return privacyNoticeBindingElementImporter != null ? new PrivacyNoticeBindingElementImporter(privacyNoticeBindingElementImporter) : null;
		}
		
		public static implicit operator System.ServiceModel.Channels.PrivacyNoticeBindingElementImporter(PrivacyNoticeBindingElementImporter privacyNoticeBindingElementImporter)
		{
			return privacyNoticeBindingElementImporter != null ? privacyNoticeBindingElementImporter._PrivacyNoticeBindingElementImporter : null;
		}
		
		/// <summary>
		/// Unwraps the handle and casts it, so a handle holding any other type fails with
		/// InvalidCastException here.
		/// </summary>
		public static implicit operator PrivacyNoticeBindingElementImporter(ClrObject rObject)
		{
			return rObject != null ? new PrivacyNoticeBindingElementImporter((System.ServiceModel.Channels.PrivacyNoticeBindingElementImporter)ClrUtils.UnwrapObject(rObject)) : null;
		}
		
		public static implicit operator ClrObject(PrivacyNoticeBindingElementImporter privacyNoticeBindingElementImporter)
		{
			return privacyNoticeBindingElementImporter != null ? ClrUtils.AsClrObject(privacyNoticeBindingElementImporter._PrivacyNoticeBindingElementImporter) : null;
		}

		[DispId(0)]
		public override string ToString()
		{
			return _PrivacyNoticeBindingElementImporter.ToString();
		}

		[DispId(1)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument first, so comparing against another wrapper or handle compares
			// the underlying importers, using whatever equality the WCF type defines.
			return _PrivacyNoticeBindingElementImporter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(2)]
		public bool Equals(ClrObject obj)
		{
			return _PrivacyNoticeBindingElementImporter.Equals(ClrUtils.UnwrapObject(obj));
		}

		[DispId(3)]
		public override int GetHashCode()
		{
			return _PrivacyNoticeBindingElementImporter.GetHashCode();
		}

		/// <summary>
		/// Returns a second wrapper around the same importer, typed as the policy import extension
		/// interface, not a copy of it.
		/// </summary>
		[DispId(4)]
		public VallaRel.ServiceModel.Description.IPolicyImportExtension AsIPolicyImportExtension()
		{
            return ClrUtils.Wrap<VallaRel.ServiceModel.Description.IPolicyImportExtension>(_PrivacyNoticeBindingElementImporter);
		}

		/// <summary>
		/// This hides object.GetType without overriding it, so it returns the WCF type only when
		/// called through this class. A call through an object or interface reference still gets
		/// the wrapper's type.
		/// </summary>
		[DispId(5)]
		public Type GetType()
		{
			return _PrivacyNoticeBindingElementImporter.GetType();
		}

		/// <summary>
		/// Uses base.GetType(), so it returns the wrapper class itself, the reverse of what GetType
		/// returns above.
		/// </summary>
		[DispId(6)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(7)]
		public object Unwrap()
		{
			return _PrivacyNoticeBindingElementImporter;
		}

		[DispId(8)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_PrivacyNoticeBindingElementImporter);
		}

		[DispId(9)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_PrivacyNoticeBindingElementImporter);
		}
	}
}
