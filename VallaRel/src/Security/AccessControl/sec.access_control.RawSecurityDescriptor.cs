/*
 * Wraps a System.Security.AccessControl.RawSecurityDescriptor for use through IClrObject and COM
 * dispatch ids. Constructors build the framework descriptor from its parts, an SDDL string, a
 * binary buffer or a GenericSecurityDescriptor wrapper, and store it in one private field that the
 * properties and methods forward to. Owner, group and both ACLs cross between VallaRel and
 * framework types by casts. Implicit operators convert between the wrapper, the framework
 * descriptor and ClrObject, and map null to null.
 */
namespace VallaRel.Security.AccessControl
{
   using System;
   // ReSharper restore RedundantUsingDirective
   using System.ComponentModel.DataAnnotations;
   using System.Diagnostics.CodeAnalysis;
   using System.Runtime.InteropServices;
   using System.Windows;
   using System.Windows.Forms;
   using VallaRel.Common;
   using ByteArray = VallaRel.ByteArray;

   public class RawSecurityDescriptor : 
      IClrObject
   {
      // ReSharper disable once InconsistentNaming
      private System.Security.AccessControl.RawSecurityDescriptor _RawSecurityDescriptor;

      public RawSecurityDescriptor(System.Security.AccessControl.RawSecurityDescriptor rawSecurityDescriptor)
      {
         // Keeps the reference as given, so wrappers over one framework descriptor share its
         // owner, group, ACLs and flags.
         _RawSecurityDescriptor = rawSecurityDescriptor;
      }

      /// <summary>
      /// Each VallaRel part is cast to its framework type before the descriptor is built. The flags
      /// are passed on exactly as given.
      /// </summary>
      public RawSecurityDescriptor(System.Security.AccessControl.ControlFlags flags, VallaRel.Security.Principal.SecurityIdentifier owner, VallaRel.Security.Principal.SecurityIdentifier group, RawAcl systemAcl, RawAcl discretionaryAcl) :
         this(
         new System.Security.AccessControl.RawSecurityDescriptor(flags, (System.Security.Principal.SecurityIdentifier) owner, (System.Security.Principal.SecurityIdentifier) group, (System.Security.AccessControl.RawAcl) systemAcl, (System.Security.AccessControl.RawAcl) discretionaryAcl)) {}      
      /// <summary>
      /// The framework parses the SDDL text and throws on text it cannot read.
      /// </summary>
      public RawSecurityDescriptor(string sddlForm) :
         this(
         new System.Security.AccessControl.RawSecurityDescriptor(sddlForm)) {}      
      /// <summary>
      /// Reads the descriptor starting at offset, after casting the ByteArray to byte[].
      /// </summary>
      public RawSecurityDescriptor(ByteArray binaryForm, int offset) :
         this(
         new System.Security.AccessControl.RawSecurityDescriptor((byte[]) binaryForm, offset)) {}      

      /// <summary>
      /// Gets the framework descriptor back out of a GenericSecurityDescriptor wrapper, such as one
      /// from AsGenericSecurityDescriptor.
      /// </summary>
      public RawSecurityDescriptor(GenericSecurityDescriptor genericsecuritydescriptor)
         : this(
         VallaRel.Common.ClrUtils.UnWrap<System.Security.AccessControl.RawSecurityDescriptor>(genericsecuritydescriptor))
      {}

      public static implicit operator RawSecurityDescriptor(System.Security.AccessControl.RawSecurityDescriptor rawSecurityDescriptor)
      {
         if (rawSecurityDescriptor != null) return new RawSecurityDescriptor(rawSecurityDescriptor);
         return null;
      }                                       

      public static implicit operator System.Security.AccessControl.RawSecurityDescriptor(RawSecurityDescriptor rawSecurityDescriptor)
      {
         // Returns the stored field itself, so changes through either side are seen by both.
         if (rawSecurityDescriptor != null) return rawSecurityDescriptor._RawSecurityDescriptor;
         return null;
      }

      public static implicit operator RawSecurityDescriptor(ClrObject rObject)
      {
         // A ClrObject that holds a non-null object of another type fails this cast with
         // InvalidCastException.
         if (rObject != (ClrObject)null) return new RawSecurityDescriptor((System.Security.AccessControl.RawSecurityDescriptor)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
         return null;
      }

      public static implicit operator ClrObject(RawSecurityDescriptor rawSecurityDescriptor)
      {
         if (rawSecurityDescriptor != null) return VallaRel.Common.ClrUtils.AsClrObject(rawSecurityDescriptor._RawSecurityDescriptor);
         return null;
      }

      /// <summary>
      /// Read-only here. SetFlags is the way to change the control flags.
      /// </summary>
      [DispId(0)] public System.Security.AccessControl.ControlFlags ControlFlags { get {return _RawSecurityDescriptor.ControlFlags;} }
      [DispId(1)] public VallaRel.Security.Principal.SecurityIdentifier Owner { get {return (VallaRel.Security.Principal.SecurityIdentifier)_RawSecurityDescriptor.Owner;} set {_RawSecurityDescriptor.Owner = (System.Security.Principal.SecurityIdentifier)value;} }
      [DispId(2)] public VallaRel.Security.Principal.SecurityIdentifier Group { get {return (VallaRel.Security.Principal.SecurityIdentifier)_RawSecurityDescriptor.Group;} set {_RawSecurityDescriptor.Group = (System.Security.Principal.SecurityIdentifier)value;} }
      /// <summary>
      /// Both ACL properties take and return RawAcl wrappers, cast to and from the framework
      /// RawAcl.
      /// </summary>
      [DispId(3)] public RawAcl SystemAcl { get {return (RawAcl)_RawSecurityDescriptor.SystemAcl;} set {_RawSecurityDescriptor.SystemAcl = (System.Security.AccessControl.RawAcl)value;} }
      [DispId(4)] public RawAcl DiscretionaryAcl { get {return (RawAcl)_RawSecurityDescriptor.DiscretionaryAcl;} set {_RawSecurityDescriptor.DiscretionaryAcl = (System.Security.AccessControl.RawAcl)value;} }
      [DispId(5)] public byte ResourceManagerControl { get {return _RawSecurityDescriptor.ResourceManagerControl;} set {_RawSecurityDescriptor.ResourceManagerControl = value;} }
      /// <summary>
      /// Bytes that GetBinaryForm writes after its offset.
      /// </summary>
      [DispId(6)] public int BinaryLength { get {return _RawSecurityDescriptor.BinaryLength;} }

      [DispId(7)] public void SetFlags(System.Security.AccessControl.ControlFlags flags) {_RawSecurityDescriptor.SetFlags(flags);}      
      /// <summary>
      /// Needs BinaryLength bytes of room from offset. For example, a 20-byte descriptor at offset
      /// 8 needs a buffer of at least 28 bytes.
      /// </summary>
      [DispId(8)] public void GetBinaryForm(ByteArray binaryForm, int offset) {_RawSecurityDescriptor.GetBinaryForm((byte[])binaryForm, offset);}      
      /// <summary>
      /// includeSections picks which of owner, group, DACL and SACL appear in the returned SDDL
      /// text.
      /// </summary>
      [DispId(9)] public string GetSddlForm(System.Security.AccessControl.AccessControlSections includeSections) {return _RawSecurityDescriptor.GetSddlForm(includeSections);}      

      [DispId(10)] public override string ToString() {return _RawSecurityDescriptor.ToString();}      
      /// <summary>
      /// obj is unwrapped through ClrUtils.UnwrapObject first, and the framework Equals gives the
      /// result.
      /// </summary>
      [DispId(11)] public override bool Equals(object obj) {return _RawSecurityDescriptor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}      
      [DispId(12)] public bool Equals(ClrObject obj) {return _RawSecurityDescriptor.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));}      
      [DispId(13)] public override int GetHashCode() {return _RawSecurityDescriptor.GetHashCode();}      
      /// <summary>
      /// Wraps the field as its GenericSecurityDescriptor base type, which the matching constructor
      /// above can turn back into this class.
      /// </summary>
      [DispId(14)] public GenericSecurityDescriptor AsGenericSecurityDescriptor() {return VallaRel.Common.ClrUtils.Wrap<GenericSecurityDescriptor>(_RawSecurityDescriptor);}      
      [DispId(15)] public VallaRel.Type GetType() {return (Type)_RawSecurityDescriptor.GetType();}      
      /// <summary>
      /// Type of this wrapper class, unlike GetType, which reports the wrapped descriptor's
      /// framework type.
      /// </summary>
      [DispId(16)] public Type GetWrappedType() {return (Type)base.GetType();}      
      [DispId(17)] public object Unwrap() {return (object)_RawSecurityDescriptor;}      
      [DispId(18)] public VallaRel.IntPtr AsPointer() {return VallaRel.Common.ClrUtils.AsPointer(_RawSecurityDescriptor);}      
      [DispId(19)] public ClrObject AsClrObject() {return VallaRel.Common.ClrUtils.AsClrObject(_RawSecurityDescriptor);}      
   }
}
