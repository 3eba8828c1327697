/*
 * Wraps a System.Security.AccessControl.DiscretionaryAcl so it can be used through IClrObject and
 * COM dispatch ids. One private field holds the framework list, and the properties and methods
 * forward to it, casting VallaRel sid, ACE, array and byte buffer types to framework types on the
 * way in and wrapping framework results on the way out. Implicit operators convert between the
 * wrapper, the framework list and ClrObject, and map null to null. AsCommonAcl and the CommonAcl
 * constructor let the list travel as its base type and come back.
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
   /// Keeps no state beyond the wrapped list, so two wrappers built over one framework object see
   /// the same entries and each other's changes.
   /// </summary>
   public class DiscretionaryAcl : 
      IClrObject
   {
      // ReSharper disable once InconsistentNaming
      private System.Security.AccessControl.DiscretionaryAcl _DiscretionaryAcl;

      public DiscretionaryAcl(System.Security.AccessControl.DiscretionaryAcl discretionaryAcl)
      {
         // Stores the reference as given, with no null check. The other constructors and the
         // implicit conversion from the framework type all end here.
         _DiscretionaryAcl = discretionaryAcl;
      }

      /// <summary>
      /// isContainer and isDS decide the kind of list, and IsContainer and IsDS report them back.
      /// capacity is only the initial number of ACE slots.
      /// </summary>
      public DiscretionaryAcl(bool isContainer, bool isDS, int capacity) :
         this(
         new System.Security.AccessControl.DiscretionaryAcl(isContainer, isDS, capacity)) {}      
      /// <summary>
      /// Same as the previous constructor, but the caller fixes the revision byte that Revision
      /// later reports.
      /// </summary>
      public DiscretionaryAcl(bool isContainer, bool isDS, byte revision, int capacity) :
         this(
         new System.Security.AccessControl.DiscretionaryAcl(isContainer, isDS, revision, capacity)) {}      
      /// <summary>
      /// Builds the discretionary list from the ACEs of an existing raw ACL, after casting the
      /// VallaRel RawAcl to its framework type.
      /// </summary>
      public DiscretionaryAcl(bool isContainer, bool isDS, RawAcl rawAcl) :
         this(
         new System.Security.AccessControl.DiscretionaryAcl(isContainer, isDS, (System.Security.AccessControl.RawAcl) rawAcl)) {}      

      /// <summary>
      /// Gets the framework list back out of a CommonAcl wrapper, such as one made by AsCommonAcl,
      /// through ClrUtils.UnWrap, then stores it like any other framework list.
      /// </summary>
      public DiscretionaryAcl(CommonAcl commonacl)
         : this(
         VallaRel.Common.ClrUtils.UnWrap<System.Security.AccessControl.DiscretionaryAcl>(commonacl))
      {}

      /// <summary>
      /// A null input gives null rather than a wrapper around a null field.
      /// </summary>
      public static implicit operator DiscretionaryAcl(System.Security.AccessControl.DiscretionaryAcl discretionaryAcl)
      {
         if (discretionaryAcl != null) return new DiscretionaryAcl(discretionaryAcl);
         return null;
      }                                       

      /// <summary>
      /// Returns the stored field itself, not a new list, so framework code that changes the result
      /// changes what this wrapper shows.
      /// </summary>
      public static implicit operator System.Security.AccessControl.DiscretionaryAcl(DiscretionaryAcl discretionaryAcl)
      {
         if (discretionaryAcl != null) return discretionaryAcl._DiscretionaryAcl;
         return null;
      }

      /// <summary>
      /// The unwrapped object is cast to the framework DiscretionaryAcl, so a ClrObject that holds
      /// a non-null object of another type throws InvalidCastException here.
      /// </summary>
      public static implicit operator DiscretionaryAcl(ClrObject rObject)
      {
         if (rObject != (ClrObject)null) return new DiscretionaryAcl((System.Security.AccessControl.DiscretionaryAcl)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
         return null;
      }

      public static implicit operator ClrObject(DiscretionaryAcl discretionaryAcl)
      {
         if (discretionaryAcl != null) return VallaRel.Common.ClrUtils.AsClrObject(discretionaryAcl._DiscretionaryAcl);
         return null;
      }

      /// <summary>
      /// The DispId values are the COM dispatch identifiers, numbered 0 to 34 in declaration order.
      /// Keep existing numbers when adding members, because late-bound callers may depend on them.
      /// </summary>
      [DispId(0)] public byte Revision { get {return _DiscretionaryAcl.Revision;} }
      /// <summary>
      /// Valid indexes for the indexer run from 0 to Count - 1.
      /// </summary>
      [DispId(1)] public int Count { get {return _DiscretionaryAcl.Count;} }
      /// <summary>
      /// Size in bytes of the serialized list, which is the room GetBinaryForm needs past its
      /// offset.
      /// </summary>
      [DispId(2)] public int BinaryLength { get {return _DiscretionaryAcl.BinaryLength;} }
      [DispId(3)] public bool IsCanonical { get {return _DiscretionaryAcl.IsCanonical;} }
      [DispId(4)] public bool IsContainer { get {return _DiscretionaryAcl.IsContainer;} }
      [DispId(5)] public bool IsDS { get {return _DiscretionaryAcl.IsDS;} }
      /// <summary>
      /// Reads pass the framework ACE through the cast to the VallaRel GenericAce. Writes cast the
      /// wrapper back to the framework type before storing it.
      /// </summary>
      [DispId(6)] public GenericAce this[int index] { get {return (GenericAce)_DiscretionaryAcl[index];} set {_DiscretionaryAcl[index] = (System.Security.AccessControl.GenericAce)value;} }
      [DispId(7)] public bool IsSynchronized { get {return _DiscretionaryAcl.IsSynchronized;} }
      [DispId(8)] public object SyncRoot { get {return _DiscretionaryAcl.SyncRoot;} }
      /// <summary>
      /// Same lock object as SyncRoot, returned as a ClrObject for callers that only handle that
      /// type.
      /// </summary>
      [DispId(9)] public ClrObject SyncRoot_ { get {return VallaRel.Common.ClrUtils.AsClrObject(_DiscretionaryAcl.SyncRoot);} }

      /// <summary>
      /// Grants or denies accessMask to sid. The framework may merge this into an existing matching
      /// ACE instead of appending one, so Count need not grow.
      /// </summary>
      [DispId(10)] public void AddAccess(System.Security.AccessControl.AccessControlType accessType, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags) {_DiscretionaryAcl.AddAccess(accessType, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags);}      
      /// <summary>
      /// Replaces the sid's access of this accessType with the given mask instead of adding to it.
      /// </summary>
      [DispId(11)] public void SetAccess(System.Security.AccessControl.AccessControlType accessType, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags) {_DiscretionaryAcl.SetAccess(accessType, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags);}      
      /// <summary>
      /// Returns whether the framework managed the removal. The mask can remove part of an ACE's
      /// rights, not only whole ACEs.
      /// </summary>
      [DispId(12)] public bool RemoveAccess(System.Security.AccessControl.AccessControlType accessType, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags) {return _DiscretionaryAcl.RemoveAccess(accessType, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags);}      
      /// <summary>
      /// Removes only an ACE that matches all the given values exactly, and unlike RemoveAccess it
      /// returns nothing.
      /// </summary>
      [DispId(13)] public void RemoveAccessSpecific(System.Security.AccessControl.AccessControlType accessType, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags) {_DiscretionaryAcl.RemoveAccessSpecific(accessType, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags);}      
      /// <summary>
      /// Object-ACE form: objectFlags say which of objectType and inheritedObjectType are present,
      /// and both GUIDs are passed through unchanged.
      /// </summary>
      [DispId(14)] public void AddAccess(System.Security.AccessControl.AccessControlType accessType, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType) {_DiscretionaryAcl.AddAccess(accessType, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags, objectFlags, (System.Guid)objectType, (System.Guid)inheritedObjectType);}      
      [DispId(15)] public void SetAccess(System.Security.AccessControl.AccessControlType accessType, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType) {_DiscretionaryAcl.SetAccess(accessType, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags, objectFlags, (System.Guid)objectType, (System.Guid)inheritedObjectType);}      
      [DispId(16)] public bool RemoveAccess(System.Security.AccessControl.AccessControlType accessType, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType) {return _DiscretionaryAcl.RemoveAccess(accessType, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags, objectFlags, (System.Guid)objectType, (System.Guid)inheritedObjectType);}      
      [DispId(17)] public void RemoveAccessSpecific(System.Security.AccessControl.AccessControlType accessType, VallaRel.Security.Principal.SecurityIdentifier sid, int accessMask, System.Security.AccessControl.InheritanceFlags inheritanceFlags, System.Security.AccessControl.PropagationFlags propagationFlags, System.Security.AccessControl.ObjectAceFlags objectFlags, Guid objectType, Guid inheritedObjectType) {_DiscretionaryAcl.RemoveAccessSpecific(accessType, (System.Security.Principal.SecurityIdentifier)sid, accessMask, inheritanceFlags, propagationFlags, objectFlags, (System.Guid)objectType, (System.Guid)inheritedObjectType);}      
      /// <summary>
      /// The target must hold BinaryLength bytes from offset. For example, a BinaryLength of 28 at
      /// offset 4 needs at least 32 bytes. The ByteArray is cast to byte[] before the framework
      /// writes.
      /// </summary>
      [DispId(18)] public void GetBinaryForm(ByteArray binaryForm, int offset) {_DiscretionaryAcl.GetBinaryForm((byte[])binaryForm, offset);}      
      /// <summary>
      /// Drops the ACEs marked as inherited and leaves those set directly on this list.
      /// </summary>
      [DispId(19)] public void RemoveInheritedAces() {_DiscretionaryAcl.RemoveInheritedAces();}      
      /// <summary>
      /// Removes the ACEs held by sid, whatever their type or mask.
      /// </summary>
      [DispId(20)] public void Purge(VallaRel.Security.Principal.SecurityIdentifier sid) {_DiscretionaryAcl.Purge((System.Security.Principal.SecurityIdentifier)sid);}      
      /// <summary>
      /// Copies all Count ACEs from index on, so the array needs Count free slots starting there.
      /// </summary>
      [DispId(21)] public void CopyTo(GenericAceArray array, int index) {_DiscretionaryAcl.CopyTo((System.Security.AccessControl.GenericAce[])array, index);}      
      [DispId(22)] public AceEnumerator GetEnumerator() {return (AceEnumerator)_DiscretionaryAcl.GetEnumerator();}      

      [DispId(23)] public override string ToString() {return _DiscretionaryAcl.ToString();}      
      /// <summary>
      /// obj goes through ClrUtils.UnwrapObject first, so the wrapped list is compared with the
      /// unwrapped form of obj, and the framework Equals gives the answer.
      /// </summary>
      [DispId(24)] public override bool Equals(object obj) {return _DiscretionaryAcl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}      
      [DispId(25)] public bool Equals(ClrObject obj) {return _DiscretionaryAcl.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}      
      /// <summary>
      /// Taken from the wrapped list, matching Equals, which also delegates to it.
      /// </summary>
      [DispId(26)] public override int GetHashCode() {return _DiscretionaryAcl.GetHashCode();}      
      /// <summary>
      /// Wraps the field as its CommonAcl base type. The CommonAcl constructor above turns such a
      /// wrapper back into this class.
      /// </summary>
      [DispId(27)] public CommonAcl AsCommonAcl() {return VallaRel.Common.ClrUtils.Wrap<CommonAcl>(_DiscretionaryAcl);}      
      [DispId(28)] public VallaRel.Collections.ICollection AsICollection() {return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_DiscretionaryAcl);}      
      [DispId(29)] public VallaRel.Collections.IEnumerable AsIEnumerable() {return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_DiscretionaryAcl);}      
      /// <summary>
      /// Reports the framework type of the wrapped list. GetWrappedType instead reports this
      /// wrapper's own class, through object.GetType.
      /// </summary>
      [DispId(30)] public VallaRel.Type GetType() {return (Type)_DiscretionaryAcl.GetType();}      
      [DispId(31)] public Type GetWrappedType() {return (Type)base.GetType();}      
      /// <summary>
      /// The same reference that the implicit conversion to the framework type returns.
      /// </summary>
      [DispId(32)] public object Unwrap() {return (object)_DiscretionaryAcl;}      
      [DispId(33)] public VallaRel.IntPtr AsPointer() {return VallaRel.Common.ClrUtils.AsPointer(_DiscretionaryAcl);}      
      [DispId(34)] public ClrObject AsClrObject() {return VallaRel.Common.ClrUtils.AsClrObject(_DiscretionaryAcl);}      
   }
}
