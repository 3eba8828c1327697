using System;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.InteropServices;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Globalization;

namespace VallaRel.Diagnostics.Eventing.Reader {
	/// <summary>
	/// Wraps a platform ProviderMetadata so its members can be reached through the VallaRel type
	/// system; every member forwards to the one stored instance.
	/// </summary>
	public class ProviderMetadata : IClrObject {
		/// <summary>
		/// Set once by a constructor and never reassigned; each member dereferences it without a
		/// null check.
		/// </summary>
		private System.Diagnostics.Eventing.Reader.ProviderMetadata _ProviderMetadata;
		
		/// <summary>
		/// Stores the given instance as is, so passing null leaves a wrapper whose members throw
		/// NullReferenceException.
		/// </summary>
		public ProviderMetadata(System.Diagnostics.Eventing.Reader.ProviderMetadata providerMetadata) { this._ProviderMetadata = providerMetadata; }
		
		/// <summary>
		/// The platform constructor used here opens the provider's metadata on the local computer
		/// with the current culture.
		/// </summary>
		public ProviderMetadata(string providerName) { this._ProviderMetadata = new System.Diagnostics.Eventing.Reader.ProviderMetadata(providerName); }
		
		/// <summary>
		/// The VallaRel session and culture are cast to their platform types before the metadata is
		/// opened.
		/// </summary>
		public ProviderMetadata(string providerName, EventLogSession session, CultureInfo targetCultureInfo) { this._ProviderMetadata = new System.Diagnostics.Eventing.Reader.ProviderMetadata(providerName, (System.Diagnostics.Eventing.Reader.EventLogSession)session, (System.Globalization.CultureInfo)targetCultureInfo); }
		
		/// <summary>
		/// Each conversion maps null to null; otherwise a new wrapper is built every time, so
		/// converting one instance twice gives two distinct wrappers.
		/// </summary>
		public static implicit operator ProviderMetadata(System.Diagnostics.Eventing.Reader.ProviderMetadata providerMetadata) { return providerMetadata == null ? null : new ProviderMetadata(providerMetadata); }
		
		public static implicit operator System.Diagnostics.Eventing.Reader.ProviderMetadata(ProviderMetadata providerMetadata) { return providerMetadata == null ? null : providerMetadata._ProviderMetadata; }
		
		/// <summary>
		/// The unwrapped value is cast to the platform type, so an object of any other type throws
		/// InvalidCastException here.
		/// </summary>
		public static implicit operator ProviderMetadata(ClrObject rObject) { return rObject == null ? null : new ProviderMetadata((System.Diagnostics.Eventing.Reader.ProviderMetadata)ClrUtils.UnwrapObject(rObject)); }
		
		public static implicit operator ClrObject(ProviderMetadata providerMetadata) { return providerMetadata == null ? null : ClrUtils.AsClrObject(providerMetadata._ProviderMetadata); }
		
		/// <summary>
		/// The DispId values run from 0 to 23 without gaps; late-bound callers may bind by these
		/// numbers, so existing ones should keep their values.
		/// </summary>
		[DispId(0)]
		public string Name { get { return this._ProviderMetadata.Name; } }
		
		[DispId(1)]
		public Guid Id { get { return (Guid)this._ProviderMetadata.Id; } }
		
		[DispId(2)]
		public string MessageFilePath { get { return this._ProviderMetadata.MessageFilePath; } }
		
		[DispId(3)]
		public string ResourceFilePath { get { return this._ProviderMetadata.ResourceFilePath; } }
		
		[DispId(4)]
		public string ParameterFilePath { get { return this._ProviderMetadata.ParameterFilePath; } }
		
		[DispId(5)]
		public Uri HelpLink { get { return (Uri)this._ProviderMetadata.HelpLink; } }
		
		[DispId(6)]
		public string DisplayName { get { return this._ProviderMetadata.DisplayName; } }
		
		[DispId(7)]
		public GenericIList LogLinks { get { return ClrUtils.Wrap<GenericIList>(this._ProviderMetadata.LogLinks); } }
		
		[DispId(8)]
		public GenericIList Levels { get { return ClrUtils.Wrap<GenericIList>(this._ProviderMetadata.Levels); } }
		
		[DispId(9)]
		public GenericIList Opcodes { get { return ClrUtils.Wrap<GenericIList>(this._ProviderMetadata.Opcodes); } }
		
		[DispId(10)]
		public GenericIList Keywords { get { return ClrUtils.Wrap<GenericIList>(this._ProviderMetadata.Keywords); } }
		
		[DispId(11)]
		public GenericIList Tasks { get { return ClrUtils.Wrap<GenericIList>(this._ProviderMetadata.Tasks); } }
		
		[DispId(12)]
		public GenericIEnumerable Events { get { return ClrUtils.Wrap<GenericIEnumerable>(this._ProviderMetadata.Events); } }
		
		/// <summary>
		/// Disposes the inner instance, but this wrapper keeps its reference, so later calls still
		/// reach the disposed object.
		/// </summary>
		[DispId(13)]
		public void Dispose() { this._ProviderMetadata.Dispose(); }
		
		[DispId(14)]
		public override string ToString() { return this._ProviderMetadata.ToString(); }
		
		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so the inner object's Equals
		/// decides equality on the unwrapped value.
		/// </summary>
		[DispId(15)]
		public override bool Equals(object obj) { return this._ProviderMetadata.Equals(ClrUtils.UnwrapObject(obj)); }
		
		[DispId(16)]
		public bool Equals(ClrObject obj) { return this._ProviderMetadata.Equals(ClrUtils.UnwrapObject(obj)); }
		
		/// <summary>
		/// Delegates to the inner object so that hashing stays consistent with the Equals methods
		/// above.
		/// </summary>
		[DispId(17)]
		public override int GetHashCode() { return this._ProviderMetadata.GetHashCode(); }
		
		[DispId(18)]
		public IDisposable AsIDisposable() { return ClrUtils.Wrap<IDisposable>(this._ProviderMetadata); }
		
		/// <summary>
		/// Hides object.GetType and reports the inner object's type, while GetWrappedType below
		/// reports this wrapper class's own runtime type.
		/// </summary>
		[DispId(19)]
		public new Type GetType() { return (Type)this._ProviderMetadata.GetType(); }
		
		[DispId(20)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		
		/// <summary>
		/// Returns the stored instance itself, not a copy.
		/// </summary>
		[DispId(21)]
		public object Unwrap() { return this._ProviderMetadata; }
		
		[DispId(22)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(this._ProviderMetadata); }
		
		[DispId(23)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._ProviderMetadata); }
	}
}
