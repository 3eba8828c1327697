/*
 * Wraps a System.Security.AccessControl.SystemAcl, the audit list of a security descriptor, so it
 * can be used through IClrObject and COM dispatch ids. One private field holds the framework list.
 * The properties and audit methods forward to it and cast VallaRel sid, ACE, array and byte buffer
 * types to framework types on the way in. Implicit operators convert between the wrapper, the
 * framework list and ClrObject, with null mapped to null, and AsCommonAcl with the CommonAcl
 * constructor carries the list as its base type and back.
 */
namespace VallaRel.Security.AccessControl
{
   using System;
   using System.Collections.Generic;
   // ReSharper restore RedundantUsingDirective
   using System.ComponentModel.DataAnnotations;
   using System.Diagnostics.CodeAnalysis;
   using System.Runtime.InteropServices;
   using System.Windows;
   using System.Windows.Forms;
   using VallaRel.Common;
   using ByteArray = VallaRel.ByteArray;

   /// <summary>
   /// Holds nothing but the wrapped list, so wrappers built over one framework object share its
   /// entries.
   /// </summary>
   public class SystemAcl : 
      IClrObject
   {
      // ReSharper disable once InconsistentNaming
      private System.Security.AccessControl.SystemAcl _SystemAcl;

      public SystemAcl(System.Security.AccessControl.SystemAcl systemAcl)
      {
         // Stores the reference as given, with no null check. The other constructors and the
         // conversion from the framework type end here.
         _SystemAcl = systemAcl;
      }

      /// <summary>
      /// isContainer and isDS set the kind of list, which IsContainer and IsDS report back.
      /// capacity is only the starting number of ACE slots.
      /// </summary>
      public SystemAcl(bool isContainer, bool isDS, int capacity) :
         this(
         new System.Security.AccessControl.SystemAcl(isContainer, isDS, capacity)) {}      
      /// <summary>
      /// Like the previous constructor, but the caller fixes the revision byte that Revision
      /// reports.
      /// </summary>
      public SystemAcl(bool isContainer, bool isDS, byte revision, int capacity) :
         this(
         new System.Security.AccessControl.SystemAcl(isContainer, isDS, revision, capacity)) {}      
      /// <summary>
      /// Builds the audit list from the ACEs of a raw ACL, after casting the VallaRel RawAcl to its
      /// framework type.
      /// </summary>
      public SystemAcl(bool isContainer, bool isDS, RawAcl rawAcl) :
         this(
         new System.Security.AccessControl.SystemAcl(isContainer, isDS, (System.Security.AccessControl.RawAcl) rawAcl)) {}      

      /// <summary>
      /// Gets the framework audit list out of a CommonAcl wrapper, such as one from AsCommonAcl,
      /// through ClrUtils.UnWrap.
      /// </summary>
      public SystemAcl(CommonAcl commonacl)
         : this(
         VallaRel.Common.ClrUtils.UnWrap<System.Security.AccessControl.SystemAcl>(commonacl))
      {}

      /// <summary>
      /// A null input yields null, never a wrapper with a null field.
      /// </summary>
      public static implicit operator SystemAcl(System.Security.AccessControl.SystemAcl systemAcl)
      {
         if (systemAcl != null) return new SystemAcl(systemAcl);
         return null;
      }                                       

      /// <summary>
      /// Gives back the stored field itself, so framework code that edits it changes what this
      /// wrapper reports.
      /// </summary>
      public static implicit operator System.Security.AccessControl.SystemAcl(SystemAcl systemAcl)
      {
         if (systemAcl != null) return systemAcl._SystemAcl;
         return null;
      }

      /// <summary>
      /// The unwrapped object is cast to the framework SystemAcl, so a ClrObject that holds a
      /// non-null object of another type throws InvalidCastException.
      /// </summary>
      public static implicit operator SystemAcl(ClrObject rObject)
      {
         if (rObject != (ClrObject)null) return new SystemAcl((System.Security.AccessControl.SystemAcl)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
         return null;
      }

      public static implicit operator ClrObject(SystemAcl systemAcl)
      {
         if (systemAcl != null) return VallaRel.Common.ClrUtils.AsClrObject(systemAcl._SystemAcl);
         return null;
      }

      /// <summary>
      /// COM dispatch identifiers run 0 to 34 in declaration order. Existing numbers should stay
      /// fixed, because late-bound callers may bind to them.
      /// </summary>
      [DispId(0)] public byte Revision { get {return _SystemAcl.Revision;} }
      /// <summary>
      /// Valid indexer positions are 0 to Count - 1.
      /// </summary>
      [DispId(1)] public int Count { get {return _SystemAcl.Count;} }
      [DispId(2)] public int BinaryLength { get {return _SystemAcl.BinaryLength;} }
      [DispId(3)] public bool IsCanonical { get {return _SystemAcl.IsCanonical;} }
      [DispId(4)] public bool IsContainer { get {return _SystemAcl.IsContainer;} }
      [DispId(5)] public bool IsDS { get {return _SystemAcl.IsDS;} }
      /// <summary>
      /// Reads wrap the framework ACE through the cast to GenericAce. Writes cast the wrapper back
      /// before the framework stores it.
      /// </summary>
      [DispId(6)] public GenericAce this[int index] { get {return (GenericAce)_SystemAcl[index];} set {_SystemAcl[index] = (System.Security.AccessControl.GenericAce)value;} }
      [DispId(7)] public bool IsSynchronized { get {return _SystemAcl.IsSynchronized;} }
      [DispId(8)] public object SyncRoot { get {return _SystemAcl.SyncRoot;} }
      /// <summary>
      /// The SyncRoot lock object, returned as a ClrObject for callers limited to that type.
      /// </summary>
      [DispId(9)] public ClrObject SyncRoot_ { get {return VallaRel.Common.ClrUtils.AsClrObject(_SystemAcl.SyncRoot);} }

      /// <summary>
      /// auditFlags choose whether success, failure or both are audited for the sid and mask. The
      /// framework may merge this into a matching audit ACE rather than add a new one.
      /// </summary>
      [DispId(10)] public void AddAudit(System.Security.AccessControl.AuditFlags auditFlags, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags) {_SystemAcl.AddAudit(auditFlags, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags);}      
      /// <summary>
      /// Overwrites the sid's audit setting for these auditFlags instead of adding to it.
      /// </summary>
      [DispId(11)] public void SetAudit(System.Security.AccessControl.AuditFlags auditFlags, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags) {_SystemAcl.SetAudit(auditFlags, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags);}      
      /// <summary>
      /// Returns whether the removal succeeded. The mask can strip part of an ACE's rights.
      /// </summary>
      [DispId(12)] public bool RemoveAudit(System.Security.AccessControl.AuditFlags auditFlags, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags) {return _SystemAcl.RemoveAudit(auditFlags, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags);}      
      /// <summary>
      /// Removes only an exactly matching audit ACE and reports nothing back.
      /// </summary>
      [DispId(13)] public void RemoveAuditSpecific(System.Security.AccessControl.AuditFlags auditFlags, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags) {_SystemAcl.RemoveAuditSpecific(auditFlags, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags);}      
      /// <summary>
      /// Object-ACE overload: objectFlags mark which of objectType and inheritedObjectType are
      /// present, and the GUIDs pass through unchanged.
      /// </summary>
      [DispId(14)] public void AddAudit(System.Security.AccessControl.AuditFlags auditFlags, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType) {_SystemAcl.AddAudit(auditFlags, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags, objectFlags, (System.Guid)objectType, (System.Guid)inheritedObjectType);}      
      [DispId(15)] public void SetAudit(System.Security.AccessControl.AuditFlags auditFlags, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType) {_SystemAcl.SetAudit(auditFlags, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags, objectFlags, (System.Guid)objectType, (System.Guid)inheritedObjectType);}      
      [DispId(16)] public bool RemoveAudit(System.Security.AccessControl.AuditFlags auditFlags, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType) {return _SystemAcl.RemoveAudit(auditFlags, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags, objectFlags, (System.Guid)objectType, (System.Guid)inheritedObjectType);}      
      [DispId(17)] public void RemoveAuditSpecific(System.Security.AccessControl.AuditFlags auditFlags, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType) {_SystemAcl.RemoveAuditSpecific(auditFlags, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags, objectFlags, (System.Guid)objectType, (System.Guid)inheritedObjectType);}      
      /// <summary>
      /// The buffer must have BinaryLength bytes free from offset. For example, a BinaryLength of
      /// 36 at offset 10 needs at least 46 bytes.
      /// </summary>
      [DispId(18)] public void GetBinaryForm(ByteArray binaryForm, int offset) {_SystemAcl.GetBinaryForm((byte[])binaryForm, offset);}      
      [DispId(19)] public void RemoveInheritedAces() {_SystemAcl.RemoveInheritedAces();}      
      /// <summary>
      /// Drops the audit ACEs held by sid, whatever their flags or mask.
      /// </summary>
      [DispId(20)] public void Purge(VallaRel.Security.Principal.SecurityIdentifier sid) {_SystemAcl.Purge((System.Security.Principal.SecurityIdentifier)sid);}      
      /// <summary>
      /// Writes all Count ACEs from index on, so the array needs that many slots from there.
      /// </summary>
      [DispId(21)] public void CopyTo(GenericAceArray array, int index) {_SystemAcl.CopyTo((System.Security.AccessControl.GenericAce[])array, index);}      
      [DispId(22)] public AceEnumerator GetEnumerator() {return (AceEnumerator)_SystemAcl.GetEnumerator();}      

      [DispId(23)] public override string ToString() {return _SystemAcl.ToString();}      
      /// <summary>
      /// The argument is unwrapped through ClrUtils.UnwrapObject, and the framework Equals on the
      /// wrapped list decides.
      /// </summary>
      [DispId(24)] public override bool Equals(object obj) {return _SystemAcl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}      
      [DispId(25)] public bool Equals(ClrObject obj) {return _SystemAcl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}      
      /// <summary>
      /// Delegates to the wrapped list, matching Equals.
      /// </summary>
      [DispId(26)] public override int GetHashCode() {return _SystemAcl.GetHashCode();}      
      /// <summary>
      /// Wraps the field as its CommonAcl base, which the CommonAcl constructor turns back into a
      /// SystemAcl wrapper.
      /// </summary>
      [DispId(27)] public CommonAcl AsCommonAcl() {return VallaRel.Common.ClrUtils.Wrap<CommonAcl>(_SystemAcl);}      
      [DispId(28)] public VallaRel.Collections.ICollection AsICollection() {return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_SystemAcl);}      
      [DispId(29)] public VallaRel.Collections.IEnumerable AsIEnumerable() {return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_SystemAcl);}      
      /// <summary>
      /// Framework type of the wrapped list. GetWrappedType below returns this wrapper's own class
      /// instead.
      /// </summary>
      [DispId(30)] public VallaRel.Type GetType() {return (Type)_SystemAcl.GetType();}      
      [DispId(31)] public Type GetWrappedType() {return (Type)base.GetType();}      
      /// <summary>
      /// Same reference as the implicit conversion to the framework SystemAcl.
      /// </summary>
      [DispId(32)] public object Unwrap() {return (object)_SystemAcl;}      
      [DispId(33)] public VallaRel.IntPtr AsPointer() {return VallaRel.Common.ClrUtils.AsPointer(_SystemAcl);}      
      [DispId(34)] public ClrObject AsClrObject() {return VallaRel.Common.ClrUtils.AsClrObject(_SystemAcl);}      
   }
}
