#pragma warning disable 1591

using System;
using VallaRel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Net.Mime;
using VallaRel.Common;

namespace VallaRel.Net.Mail
{
    /// <summary>
    /// Wraps a System.Net.Mail.AlternateView for COM. The inner view owns its content stream, and
    /// disposing through this wrapper disposes that inner view.
    /// </summary>
    public class AlternateView : IClrObject
    {
        private System.Net.Mail.AlternateView _AlternateView;

        /// <summary>
        /// Keeps the given instance without copying it. Every other constructor funnels into an
        /// instance created by System.Net.Mail.
        /// </summary>
        public AlternateView(System.Net.Mail.AlternateView alternateView)
        {
            _AlternateView = alternateView;
        }



        /// <summary>
        /// The file is opened by System.Net.Mail.AlternateView, so a missing or locked file throws
        /// from this constructor.
        /// </summary>
        public AlternateView(String fileName)
        {
            _AlternateView = new System.Net.Mail.AlternateView(fileName);
        }

        public AlternateView(String fileName, String mediaType)
        {
            _AlternateView = new System.Net.Mail.AlternateView(fileName, mediaType);
        }

        /// <summary>
        /// The wrapper is converted explicitly to the .NET type. A null wrapper therefore becomes a
        /// null ContentType rather than throwing during the conversion.
        /// </summary>
        public AlternateView(String fileName, VallaRel.Net.Mime.ContentType contentType)
        {
            _AlternateView = new System.Net.Mail.AlternateView(fileName, (System.Net.Mime.ContentType)contentType);
        }

        /// <summary>
        /// The stream wrapper is converted to a System.IO.Stream. The resulting view reads from
        /// that stream and does not copy it.
        /// </summary>
        public AlternateView(VallaRel.IO.Stream contentStream)
        {
            _AlternateView = new System.Net.Mail.AlternateView((System.IO.Stream)contentStream);
        }

        public AlternateView(VallaRel.IO.Stream contentStream, String mediaType)
        {
            _AlternateView = new System.Net.Mail.AlternateView((System.IO.Stream)contentStream, mediaType);
        }

        public AlternateView(VallaRel.IO.Stream contentStream, VallaRel.Net.Mime.ContentType contentType)
        {
            _AlternateView = new System.Net.Mail.AlternateView((System.IO.Stream)contentStream, (System.Net.Mime.ContentType)contentType);
        }

        /// <summary>
        /// Unwrapping is done before the constructor chain runs, which lets an AttachmentBase
        /// wrapper be narrowed back to a view. This only works when the wrapped object really is an
        /// AlternateView.
        /// </summary>
        public AlternateView(AttachmentBase attachmentbase)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Net.Mail.AlternateView>(attachmentbase))
        {
        }

        /// <summary>
        /// Null maps to null, and each conversion creates a new wrapper around the same view.
        /// </summary>
        public static implicit operator AlternateView(System.Net.Mail.AlternateView alternateView)
        {
            if (alternateView != null) { return new AlternateView(alternateView); } else { return null; }

        }

        /// <summary>
        /// Returns the inner view itself, so an AlternateView wrapper can be passed anywhere the
        /// .NET type is expected.
        /// </summary>
        public static implicit operator System.Net.Mail.AlternateView(AlternateView alternateView)
        {
            if (alternateView != null) { return alternateView._AlternateView; } else { return null; }

        }


        /// <summary>
        /// The direct cast throws InvalidCastException when the ClrObject holds anything other than
        /// an AlternateView.
        /// </summary>
        public static implicit operator AlternateView(ClrObject rObject)
        {
            if (!(rObject == null))
            { return new AlternateView((System.Net.Mail.AlternateView)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; }
        }

        /// <summary>
        /// Null stays null across the boundary, as with the other conversions.
        /// </summary>
        public static implicit operator ClrObject(AlternateView alternateView)
        {
            if (alternateView != null) { return VallaRel.Common.ClrUtils.AsClrObject(alternateView._AlternateView); } else { return null; }
        }


        ///<summary>Gets the collection of linked resources referred to by this instance.</summary>
        ///<returns>A <see cref="LinkedResourceCollection"/> object that contains the collection of <see cref="VallaRel.Net.Mail.LinkedResource"/> objects associated with this <see cref="AlternateView"/> object.</returns>
        [DispId(0)]
        public LinkedResourceCollection LinkedResources { get { return (LinkedResourceCollection)_AlternateView.LinkedResources; } }


        ///<summary>Gets or sets the base <see cref="System.Uri"/> for this alternate view.</summary>
        ///<returns>A <see cref="VallaRel.Uri"/> to use when resolving relative URIs within the embedded document. This should be a directory or route URN.</returns>
        [DispId(1)]
        public Uri BaseUri { get { return (Uri)_AlternateView.BaseUri; } set { _AlternateView.BaseUri = (System.Uri)value; } }


        ///<summary>Gets the content stream for this alternate view.</summary>
        ///<returns>A <see cref="VallaRel.IO.Stream"/> that types the content.</returns>
        [DispId(2)]
        public VallaRel.IO.Stream ContentStream { get { return (VallaRel.IO.Stream)_AlternateView.ContentStream; } }


        ///<summary>Gets or sets the content id of the alternative view.</summary>
        ///<returns>A <see cref="string"/> that represents the value for the Content-ID MIME header for this alternate view.</returns>
        [DispId(3)]
        public string ContentId { get { return _AlternateView.ContentId; } set { _AlternateView.ContentId = value; } }


        ///<summary>Gets or sets the MIME content type header information for this alternate view.</summary>
        ///<returns>A <see cref="VallaRel.Net.Mime.ContentType"/> that represents the MIME content type.</returns>
        [DispId(4)]
        public VallaRel.Net.Mime.ContentType ContentType { get { return (VallaRel.Net.Mime.ContentType)_AlternateView.ContentType; } set { _AlternateView.ContentType = (System.Net.Mime.ContentType)value; } }


        ///<summary>Gets or sets the Content-Transfer-Encoding header information for this alternate view.</summary>
        ///<returns>A <see cref="System.Net.Mime.TransferEncoding"/> enumeration value that indicates how the alternate view is encoded for transmission in an e-mail message.</returns>
        [DispId(5)]
        public System.Net.Mime.TransferEncoding TransferEncoding { get { return _AlternateView.TransferEncoding; } set { _AlternateView.TransferEncoding = value; } }


        ///<summary>Releases the resources used by the <see cref="AlternateView"/> class.</summary>
        [DispId(6)]
        public  void Dispose()
        {
            // Disposes the inner view, which closes its content stream and disposes its linked
            // resources. The wrapper should not be used after this call.
            _AlternateView.Dispose();

        }


        ///<summary>Returns a <see cref="string"/> that represents the <see cref="AlternateView"/> class.</summary>
        ///<returns>A <see cref="string"/> that represents the current <see cref="AlternateView"/>.</returns>
        [DispId(7)]
        public override string ToString()
        {
            return _AlternateView.ToString();
        }


        ///<summary>Determines whether two <see cref="AlternateView"/> instances are equal.</summary>
        ///<returns>A <see cref="bool"/> indicating whether the two <see cref="AlternateView"/> instances are equal.</returns>
        ///<param name="obj"></param>
        [DispId(8)]
        public override bool Equals(Object obj)
        {
            // The argument is unwrapped first so that a wrapper and the view it wraps compare
            // equal.
            return _AlternateView.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        }

        ///<summary>Determines whether two <see cref="AlternateView"/> instances are equal.</summary>
        ///<returns>A <see cref="bool"/> indicating whether the two <see cref="AlternateView"/> instances are equal.</returns>
        ///<param name="obj"></param>
        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return _AlternateView.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        }


        ///<summary>Gets the hash code for this <see cref="AlternateView"/> instance.</summary>
        ///<returns>An <see cref="int"/> value that contains the hash code for the <see cref="AlternateView"/> instance.</returns>
        [DispId(10)]
        public override int GetHashCode()
        {
            // Uses the inner view's hash so it stays consistent with Equals.
            return _AlternateView.GetHashCode();
        }


        ///<summary>Converts to as AttachmentBase instance.</summary>
        ///<returns>A <see cref="AttachmentBase"/> instance.</returns>
        [DispId(11)]
        public AttachmentBase AsAttachmentBase()
        {
            // Wraps the same view as its base type, so COM callers can reach members that belong
            // only to AttachmentBase.
            return VallaRel.Common.ClrUtils.Wrap<AttachmentBase>(_AlternateView);
        }


        ///<summary>Converts to as IDisposable instance.</summary>
        ///<returns>A <see cref="IDisposable"/> instance.</returns>
        [DispId(12)]
        public IDisposable AsIDisposable()
        {
            // Returns the same view behind the IDisposable wrapper, so disposing through either
            // object disposes the single shared view.
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_AlternateView);
        }


        ///<summary>Gets the type of the wrapped instance.</summary>
        ///<returns>The exact runtime type of the wrapped instance.</returns>
        [DispId(13)]
        public new  Type GetType()
        {
            // Hides Object.GetType so that the wrapped view's runtime type is reported.
            return (Type)_AlternateView.GetType();
        }


        ///<summary>Gets the type of the wrapper instance.</summary>
        ///<returns>The exact runtime type of the wrapper instance.</returns>
        [DispId(14)]
        public Type GetWrappedType()
        {
            // Returns the wrapper's own type by going through base.GetType().
            return (Type)base.GetType();
        }


        ///<summary>Unwraps the instance.</summary>
        ///<returns>Returns the wrapped instance.</returns>
        [DispId(15)]
        public  Object Unwrap()
        {
            return _AlternateView;
        }


        ///<summary>Converts the underlying instance to an IntPtr.</summary>
        ///<returns>IntPtr. The underlying instance.</returns>
        [DispId(16)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_AlternateView);
        }


        ///<summary>Converts the underlying instance to a ClrObject.</summary>
        ///<returns>ClrObject. The underlying instance.</returns>
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_AlternateView);
        }
    }
}

namespace VallaRel.Net.Mail
{
    /// <summary>
    /// Wraps the abstract System.Net.Mail.AttachmentBase, so the inner object is always some
    /// concrete subclass, such as a view or a linked resource.
    /// </summary>
    public class AttachmentBase : IClrObject
    {
        private System.Net.Mail.AttachmentBase _AttachmentBase;

        /// <summary>
        /// Stores the given instance without copying it; a null argument makes every later member
        /// call fail.
        /// </summary>
        public AttachmentBase(System.Net.Mail.AttachmentBase attachmentBase)
        {
            _AttachmentBase = attachmentBase;
        }

        /// <summary>
        /// Null maps to null, and each conversion creates a new wrapper around the same instance.
        /// </summary>
        public static implicit operator AttachmentBase(System.Net.Mail.AttachmentBase attachmentBase)
        {
            if (attachmentBase != null) { return new AttachmentBase(attachmentBase); } else { return null; }

        }

        public static implicit operator System.Net.Mail.AttachmentBase(AttachmentBase attachmentBase)
        {
            if (attachmentBase != null) { return attachmentBase._AttachmentBase; } else { return null; }

        }


        /// <summary>
        /// The cast accepts any subclass of AttachmentBase and throws InvalidCastException for any
        /// other type.
        /// </summary>
        public static implicit operator AttachmentBase(ClrObject rObject)
        {
            if (!(rObject == null))
            { return new AttachmentBase((System.Net.Mail.AttachmentBase)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; }
        }

        public static implicit operator ClrObject(AttachmentBase attachmentBase)
        {
            if (attachmentBase != null) { return VallaRel.Common.ClrUtils.AsClrObject(attachmentBase._AttachmentBase); } else { return null; }
        }


        ///<summary>Gets the content stream for this attachment.</summary>
        ///<returns>A <see cref="VallaRel.IO.Stream"/> object that represents the content for this attachment.</returns>
        [DispId(0)]
        public VallaRel.IO.Stream ContentStream { get { return (VallaRel.IO.Stream)_AttachmentBase.ContentStream; } }


        ///<summary>Gets or sets the content id for this attachment.</summary>
        ///<returns>A <see cref="string"/> that represents the value of the Content-ID MIME header.</returns>
        [DispId(1)]
        public string ContentId { get { return _AttachmentBase.ContentId; } set { _AttachmentBase.ContentId = value; } }


        ///<summary>Gets or sets the MIME content type for this attachment.</summary>
        ///<returns>A <see cref="VallaRel.Net.Mime.ContentType"/> object that represents the content type for this attachment.</returns>
        [DispId(2)]
        public VallaRel.Net.Mime.ContentType ContentType { get { return (VallaRel.Net.Mime.ContentType)_AttachmentBase.ContentType; } set { _AttachmentBase.ContentType = (System.Net.Mime.ContentType)value; } }


        ///<summary>Gets or sets the attachment content transfer encoding.</summary>
        ///<returns>A <see cref="TransferEncoding"/> value that is used on the Content-Encoding of the attachment on dispaly serialization.</returns>
        [DispId(3)]
        public System.Net.Mime.TransferEncoding TransferEncoding { get { return _AttachmentBase.TransferEncoding; } set { _AttachmentBase.TransferEncoding = value; } }


        ///<summary>Releases all resources used by the <see cref="AttachmentBase"/> object.</summary>
        [DispId(4)]
        public  void Dispose()
        {
            // Disposes the inner attachment together with its content stream.
            _AttachmentBase.Dispose();

        }


        ///<summary>Returns a <see cref="string"/> that represents the <see cref="AttachmentBase"/> object.</summary>
        ///<returns>A <see cref="string"/> that represents the <see cref="AttachmentBase"/> object.</returns>
        [DispId(5)]
        public override string ToString()
        {
            return _AttachmentBase.ToString();
        }


        ///<summary>Determines whether two <see cref="AttachmentBase"/> instances are equal.</summary>
        ///<returns>A <see cref="bool"/> indicating whether the two <see cref="AttachmentBase"/> instances are equal.</returns>
        ///<param name="obj"></param>
        [DispId(6)]
        public override bool Equals(Object obj)
        {
            // The argument is unwrapped so that wrappers compare by their inner instances.
            return _AttachmentBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        }

        ///<summary>Determines whether two <see cref="AttachmentBase"/> instances are equal.</summary>
        ///<returns>A <see cref="bool"/> indicating whether the two <see cref="AttachmentBase"/> instances are equal.</returns>
        ///<param name="obj"></param>
        [DispId(7)]
        public bool Equals(ClrObject obj)
        {
            return _AttachmentBase.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        }


        ///<summary>Gets a hash value that corresponds to this <see cref="AttachmentBase"/> object.</summary>
        ///<returns>An <see cref="int"/> that corresponds to this <see cref="AttachmentBase"/> object.</returns>
        [DispId(8)]
        public override int GetHashCode()
        {
            return _AttachmentBase.GetHashCode();
        }


        ///<summary>Converts to as IDisposable instance.</summary>
        ///<returns>A <see cref="IDisposable"/> instance.</returns>
        [DispId(9)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_AttachmentBase);
        }


        ///<summary>Gets the type of the wrapped instance.</summary>
        ///<returns>The exact runtime type of the wrapped instance.</returns>
        [DispId(10)]
        public new  Type GetType()
        {
            return (Type)_AttachmentBase.GetType();
        }


        ///<summary>Gets the type of the wrapper instance.</summary>
        ///<returns>The exact runtime type of the wrapper instance.</returns>
        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        ///<summary>Unwraps the instance.</summary>
        ///<returns>Returns the wrapped instance.</returns>
        [DispId(12)]
        public  Object Unwrap()
        {
            return _AttachmentBase;
        }


        ///<summary>Converts the underlying instance to an IntPtr.</summary>
        ///<returns>IntPtr. The underlying instance.</returns>
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_AttachmentBase);
        }


        ///<summary>Converts the underlying instance to a ClrObject.</summary>
        ///<returns>ClrObject. The underlying instance.</returns>
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_AttachmentBase);
        }
    }

    /// <summary>
    /// Wraps the linked-resource list of a view. Changes made here also change that view's own
    /// collection, because no copy is taken.
    /// </summary>
    public class LinkedResourceCollection : IClrObject
    {
        private System.Net.Mail.LinkedResourceCollection _LinkedResourceCollection;

        public LinkedResourceCollection(System.Net.Mail.LinkedResourceCollection linkedResourceCollection)
        {
            _LinkedResourceCollection = linkedResourceCollection;
        }

        /// <summary>
        /// Unwraps a GenericCollection wrapper back to the .NET collection. This succeeds only when
        /// the wrapped object really is a LinkedResourceCollection.
        /// </summary>
        public LinkedResourceCollection(VallaRel.Collections.ObjectModel.GenericCollection collection)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.Net.Mail.LinkedResourceCollection>(collection))
        {
        }


        public static implicit operator LinkedResourceCollection(System.Net.Mail.LinkedResourceCollection linkedResourceCollection)
        {
            if (linkedResourceCollection != null) { return new LinkedResourceCollection(linkedResourceCollection); } else { return null; }

        }

        public static implicit operator System.Net.Mail.LinkedResourceCollection(LinkedResourceCollection linkedResourceCollection)
        {
            if (linkedResourceCollection != null) { return linkedResourceCollection._LinkedResourceCollection; } else { return null; }

        }


        public static implicit operator LinkedResourceCollection(ClrObject rObject)
        {
            if (!(rObject == null))
            { return new LinkedResourceCollection((System.Net.Mail.LinkedResourceCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); } else { return null; }
        }

        public static implicit operator ClrObject(LinkedResourceCollection linkedResourceCollection)
        {
            if (linkedResourceCollection != null) { return VallaRel.Common.ClrUtils.AsClrObject(linkedResourceCollection._LinkedResourceCollection); } else { return null; }
        }


        ///<summary>Count returned the count of the elements of the underlying container.</summary>
        ///<returns>The count of the elements of the underlying container.</returns>
        [DispId(0)]
        public int Count { get { return _LinkedResourceCollection.Count; } }


        ///<summary>Default index.</summary>
        ///<returns>The element at the specified index.</returns>
        [DispId(1)]
        public LinkedResource this[int index] { get { return (LinkedResource)_LinkedResourceCollection[index]; } set { _LinkedResourceCollection[index] = (System.Net.Mail.LinkedResource)value; } }


        ///<summary>Releases all resources used by this <see cref="LinkedResourceCollection"/>.</summary>
        [DispId(2)]
        public  void Dispose()
        {
            // Disposes every resource in the list together with its stream.
            _LinkedResourceCollection.Dispose();

        }


        ///<summary>Adds an element to the inner ICollection.</summary>
        ///<param name="item">The element to add to the inner ICollection.</param>
        [DispId(3)]
        public void Add(LinkedResource item)
        {
            // The wrapper is converted to the .NET resource before insertion, so the list stores
            // the unwrapped item and not the wrapper.
            _LinkedResourceCollection.Add((System.Net.Mail.LinkedResource)item);

        }


        ///<summary>Clears the inner ICollection.</summary>
        [DispId(4)]
        public void Clear()
        {
            _LinkedResourceCollection.Clear();

        }


        ///<summary>Copies the items in the inner ICollection to the specified array beginning at the specified index.</summary>
        ///<param name="array">The array to copy the elements in the inner ICollection to.</param>
        ///<param name="index">The index to start from.</param>
        [DispId(5)]
        public void CopyTo(LinkedResourceArray array, int index)
        {
            // The LinkedResourceArray is converted to a .NET array before the copy. The
            // destination must have room for Count items starting at index, or the call throws.
            _LinkedResourceCollection.CopyTo((System.Net.Mail.LinkedResource[])array, index);

        }


        ///<summary>Determines if an element is in the inner ICollection.</summary>
        ///<returns>true if the value is found; false otherwise.</returns>
        ///<param name="item">The element to search for.</param>
        [DispId(6)]
        public bool Contains(LinkedResource item)
        {
            // The search uses the unwrapped resource, so a fresh wrapper around a stored item is
            // still found.
            return _LinkedResourceCollection.Contains((System.Net.Mail.LinkedResource)item);
        }


        ///<summary>Returns a GenericIEnumerator that iterates through the LinkedResourceCollection.</summary>
        ///<returns>A GenericIEnumerator.</returns>
        [DispId(7)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
        {
            // The .NET enumerator is wrapped so that COM clients can iterate the list.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_LinkedResourceCollection.GetEnumerator());
        }


        ///<summary>Searches for the specified object and returns the zero-based index of the first occurrence within the entire LinkedResourceCollection.</summary>
        ///<returns>The zero-based index of the first occurrence of the value within the entire LinkedResourceCollection, if found; otherwise, -1.</returns>
        ///<param name="item">The object to locate in the inner IList.</param>
        [DispId(8)]
        public int IndexOf(LinkedResource item)
        {
            // Returns -1 when the resource is absent.
            return _LinkedResourceCollection.IndexOf((System.Net.Mail.LinkedResource)item);
        }


        ///<summary>Inserts an element into the inner IList at the specified index</summary>
        ///<param name="index">The zero-based index at which item should be inserted.</param>
        ///<param name="item">The element to insert into the inner IList.</param>
        [DispId(9)]
        public void Insert(int index, LinkedResource item)
        {
            _LinkedResourceCollection.Insert(index, (System.Net.Mail.LinkedResource)item);

        }


        ///<summary>Removes the first occurrence of a specific object from the inner IList.</summary>
        ///<param name="item">The element to remove.</param>
        [DispId(10)]
        public bool Remove(LinkedResource item)
        {
            // Returns false when the resource is absent, and the list is left unchanged in that
            // case.
            return _LinkedResourceCollection.Remove((System.Net.Mail.LinkedResource)item);
        }


        ///<summary>Removes the IList item at the specified index.</summary>
        ///<param name="index">The zero-based index of the item to remove.</param>
        [DispId(11)]
        public void RemoveAt(int index)
        {
            _LinkedResourceCollection.RemoveAt(index);

        }


        ///<summary>Returns a <see cref="string"/> that represents the <see cref="LinkedResourceCollection"/> object.</summary>
        ///<returns>A <see cref="string"/> that represents the <see cref="LinkedResourceCollection"/> object.</returns>
        [DispId(12)]
        public override string ToString()
        {
            return _LinkedResourceCollection.ToString();
        }


        ///<summary>Returns a value that indicates whether this <see cref="LinkedResourceCollection"/> is equivalent to another <see cref="LinkedResourceCollection"/> instance.</summary>
        ///<returns>A value that indicates whether this <see cref="LinkedResourceCollection"/> is equivalent to another <see cref="LinkedResourceCollection"/> instance.</returns>
        ///<param name="obj"></param>
        [DispId(13)]
        public override bool Equals(Object obj)
        {
            // Compares the inner collection against the unwrapped argument.
            return _LinkedResourceCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        }

        ///<summary>Returns a value that indicates whether this <see cref="LinkedResourceCollection"/> is equivalent to another <see cref="LinkedResourceCollection"/> instance.</summary>
        ///<returns>A value that indicates whether this <see cref="LinkedResourceCollection"/> is equivalent to another <see cref="LinkedResourceCollection"/> instance.</returns>
        ///<param name="obj"></param>
        [DispId(14)]
        public bool Equals(ClrObject obj)
        {
            return _LinkedResourceCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));

        }


        ///<summary>Returns the hash code for this <see cref="LinkedResourceCollection"/>.</summary>
        ///<returns>The hash code for this <see cref="LinkedResourceCollection"/>.</returns>
        [DispId(15)]
        public override int GetHashCode()
        {
            return _LinkedResourceCollection.GetHashCode();
        }


        ///<summary>Converts to as GenericCollection instance.</summary>
        ///<returns>A <see cref="VallaRel.Collections.ObjectModel.GenericCollection"/> instance.</returns>
        [DispId(16)]
        public VallaRel.Collections.ObjectModel.GenericCollection AsGenericCollection()
        {
            // Returns the same collection behind a different wrapper interface, not a copy.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_LinkedResourceCollection);
        }


        ///<summary>Converts to as IEnumerable instance.</summary>
        ///<returns>A <see cref="VallaRel.Collections.IEnumerable"/> instance.</returns>
        [DispId(17)]
        public VallaRel.Collections.IEnumerable AsIEnumerable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_LinkedResourceCollection);
        }


        ///<summary>Converts to as IList instance.</summary>
        ///<returns>A <see cref="VallaRel.Collections.IList"/> instance.</returns>
        [DispId(18)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_LinkedResourceCollection);
        }


        ///<summary>Converts to as ICollection instance.</summary>
        ///<returns>A <see cref="VallaRel.Collections.ICollection"/> instance.</returns>
        [DispId(19)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_LinkedResourceCollection);
        }


        ///<summary>Converts to as IDisposable instance.</summary>
        ///<returns>A <see cref="IDisposable"/> instance.</returns>
        [DispId(20)]
        public IDisposable AsIDisposable()
        {
            return VallaRel.Common.ClrUtils.Wrap<IDisposable>(_LinkedResourceCollection);
        }


        ///<summary>Gets the type of the wrapped instance.</summary>
        ///<returns>The exact runtime type of the wrapped instance.</returns>
        [DispId(21)]
        public new  Type GetType()
        {
            return (Type)_LinkedResourceCollection.GetType();
        }


        ///<summary>Gets the type of the wrapper instance.</summary>
        ///<returns>The exact runtime type of the wrapper instance.</returns>
        [DispId(22)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        ///<summary>Unwraps the instance.</summary>
        ///<returns>Returns the wrapped instance.</returns>
        [DispId(23)]
        public  Object Unwrap()
        {
            return _LinkedResourceCollection;
        }


        ///<summary>Converts the underlying instance to an IntPtr.</summary>
        ///<returns>IntPtr. The underlying instance.</returns>
        [DispId(24)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_LinkedResourceCollection);
        }


        ///<summary>Converts the underlying instance to a ClrObject.</summary>
        ///<returns>ClrObject. The underlying instance.</returns>
        [DispId(25)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_LinkedResourceCollection);
        }
    }
}

#pragma warning restore 1591
