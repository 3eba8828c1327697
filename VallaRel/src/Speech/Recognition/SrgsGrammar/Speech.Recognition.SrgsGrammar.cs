/*
 * Wraps two System.Speech SRGS grammar types, a name/value semantic tag and a list of
 * alternatives, as IClrObject classes whose public members carry COM DispIds. Each class holds one
 * inner System.Speech instance, set by a constructor or an implicit conversion, and its members
 * forward to that instance. Values crossing the boundary either stay plain objects or go through
 * ClrUtils: overloads taking ClrObject unwrap their argument first, and underscore-suffixed
 * members return their results wrapped by ClrUtils.AsClrObject. Implicit operators convert both
 * ways, to and from the System.Speech type and to and from ClrObject, and pass null through as
 * null.
 */
namespace VallaRel.Speech.Recognition.SrgsGrammar
    {
    using System;
    using System.Speech.Recognition;
    using System.Speech.Recognition.SrgsGrammar;
    using VallaRel.Collections.ObjectModel;
    using VallaRel.Common;
    using VallaRel.Runtime.Remoting;

    /// <summary>
    /// Exposes a System.Speech SrgsNameValueTag through IClrObject. DispIds 0 to 17 are unique
    /// within the class, and late-bound COM callers that bind by number depend on them staying the
    /// same when members are added or reordered.
    /// </summary>
    public class SrgsNameValueTag : IClrObject
        {
        /// <summary>
        /// The single inner tag the members forward to; the wrapper keeps no other state. The
        /// wrapping constructor stores its argument as given, so a wrapper built from null throws
        /// NullReferenceException on its first forwarded access. The System.Speech conversion below
        /// returns null instead of building such a wrapper.
        /// </summary>
        private System.Speech.Recognition.SrgsGrammar.SrgsNameValueTag _SrgsNameValueTag;

        #region public SrgsNameValueTag(System.Speech.Recognition.SrgsGrammar.SrgsNameValueTag srgsNameValueTag)
        public SrgsNameValueTag(System.Speech.Recognition.SrgsGrammar.SrgsNameValueTag srgsNameValueTag)
            {
            _SrgsNameValueTag = srgsNameValueTag;
            }
        #endregion


        #region public SrgsNameValueTag()
        /// <summary>
        /// Creates a fresh inner tag with the System.Speech defaults; this wrapper holds the only
        /// reference until Unwrap or a conversion hands it out.
        /// </summary>
        public SrgsNameValueTag()
            {
            _SrgsNameValueTag = new System.Speech.Recognition.SrgsGrammar.SrgsNameValueTag();
            }
        #endregion

        #region public SrgsNameValueTag(object value)
        /// <summary>
        /// When the argument's static type is ClrObject, C# picks the ClrObject overload below
        /// instead of this one, so this path stores the value exactly as passed.
        /// </summary>
        public SrgsNameValueTag(object value)
           {
           _SrgsNameValueTag = new System.Speech.Recognition.SrgsGrammar.SrgsNameValueTag(value);
           }
        #endregion

        #region public SrgsNameValueTag(ClrObject value)
        /// <summary>
        /// The value goes through ClrUtils.UnwrapObject before it reaches the inner tag, so the tag
        /// stores whatever that call returns rather than the ClrObject itself.
        /// </summary>
        public SrgsNameValueTag(ClrObject value)
           {
           _SrgsNameValueTag = new System.Speech.Recognition.SrgsGrammar.SrgsNameValueTag(VallaRel.Common.ClrUtils.UnwrapObject(value));
           }
        #endregion

        #region public SrgsNameValueTag(string name, object value)
        /// <summary>
        /// Same split as the single-argument pair: this overload stores value as passed, and the
        /// ClrObject overload below unwraps it first; name is forwarded unchanged.
        /// </summary>
        public SrgsNameValueTag(string name, object value)
           {
           _SrgsNameValueTag = new System.Speech.Recognition.SrgsGrammar.SrgsNameValueTag(name, value);
           }
        #endregion

        #region public SrgsNameValueTag(string name, ClrObject value)
        public SrgsNameValueTag(string name, ClrObject value)
           {
           _SrgsNameValueTag = new System.Speech.Recognition.SrgsGrammar.SrgsNameValueTag(name, VallaRel.Common.ClrUtils.UnwrapObject(value));
           }
        #endregion


        #region public SrgsNameValueTag(SrgsElement srgselement)
        /// <summary>
        /// Chains to the wrapping constructor, using ClrUtils.UnWrap to get the inner System.Speech
        /// tag out of the generic element wrapper; AsSrgsElement goes the other way through
        /// ClrUtils.Wrap.
        /// </summary>
        public SrgsNameValueTag(SrgsElement srgselement) : this(VallaRel.Common.ClrUtils.UnWrap<System.Speech.Recognition.SrgsGrammar.SrgsNameValueTag>(srgselement))
           {
           }
        #endregion



        #region public static implicit operator SrgsNameValueTag(System.Speech.Recognition.SrgsGrammar.SrgsNameValueTag srgsNameValueTag)
        /// <summary>
        /// Null maps to null, so this conversion never yields a wrapper with a null inner tag. A
        /// non-null tag gets a new wrapper on every conversion, so converting one tag twice gives
        /// two distinct wrapper objects over the same inner instance.
        /// </summary>
        public static implicit operator SrgsNameValueTag(System.Speech.Recognition.SrgsGrammar.SrgsNameValueTag srgsNameValueTag)
            {
            if (srgsNameValueTag != null)
                {
                return new SrgsNameValueTag(srgsNameValueTag);
                }
            return null;
            }
        #endregion

        #region public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsNameValueTag(SrgsNameValueTag srgsNameValueTag)
        /// <summary>
        /// Returns the stored inner reference itself, so changes made through the result are seen
        /// by this wrapper.
        /// </summary>
        public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsNameValueTag(SrgsNameValueTag srgsNameValueTag)
            {
            if (srgsNameValueTag != null)
                {
                return srgsNameValueTag._SrgsNameValueTag;
                }
            return null;
            }
        #endregion

        #region public static implicit operator SrgsNameValueTag(ClrObject rObject)
        public static implicit operator SrgsNameValueTag(ClrObject rObject)
           {
           // The cast pins the null literal to ClrObject, so the comparison resolves against that
           // type rather than another type null could convert to. The unwrapped object is then
           // cast explicitly: anything other than a System.Speech SrgsNameValueTag throws
           // InvalidCastException, and if UnwrapObject returns null the result is a wrapper with a
           // null inner tag.
           if (!(rObject == (ClrObject)null))
              {
              return new SrgsNameValueTag((System.Speech.Recognition.SrgsGrammar.SrgsNameValueTag)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
              }
           return null;
           }
        #endregion

        #region public static implicit operator ClrObject(SrgsNameValueTag srgsNameValueTag)
        /// <summary>
        /// Null gives null. Otherwise ClrUtils.AsClrObject receives the inner tag, not this
        /// wrapper, which matches the AsClrObject method below.
        /// </summary>
        public static implicit operator ClrObject(SrgsNameValueTag srgsNameValueTag)
           {
           if (srgsNameValueTag != null)
              {
              return VallaRel.Common.ClrUtils.AsClrObject(srgsNameValueTag._SrgsNameValueTag);
              }
           return null;
           }
        #endregion


        #region public string Name { get; set; }
        /// <summary>
        /// Name is read from and written to the inner tag on every access; the wrapper caches
        /// nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Name
            {
            get
                {
                return _SrgsNameValueTag.Name;
                }
            set
                {
                _SrgsNameValueTag.Name = value;
                }
            }
        #endregion
        #region public object Value { get; set; }
        /// <summary>
        /// Value passes through untouched in both directions; Value_ is the ClrObject-facing form
        /// of the same data.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public object Value
            {
            get
                {
                return _SrgsNameValueTag.Value;
                }
            set
                {
                _SrgsNameValueTag.Value = value;
                }
            }
        #endregion
        #region [DispId(2)]public VallaRel.Common.ClrObject Value_ {get;set;}
        /// <summary>
        /// Shares the inner tag's Value with the Value property. The getter wraps it with
        /// AsClrObject and the setter unwraps with UnwrapObject, so a value written here is stored
        /// unwrapped, and Value reads it back in that form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public ClrObject Value_
           {
           get
              {
              return VallaRel.Common.ClrUtils.AsClrObject(_SrgsNameValueTag.Value);
              }
           set
              {
              _SrgsNameValueTag.Value = VallaRel.Common.ClrUtils.UnwrapObject(value);
              }
           }
        #endregion

        #region [DispId(3)]public object GetLifetimeService()
        /// <summary>
        /// GetLifetimeService, InitializeLifetimeService and CreateObjRef come from the inner tag's
        /// MarshalByRefObject base, not from the wrapper. The underscore variant below returns the
        /// same result wrapped as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public object GetLifetimeService()
            {
            return _SrgsNameValueTag.GetLifetimeService();
            }
        #endregion
        #region [DispId(4)]public VallaRel.Common.ClrObject GetLifetimeService_()
        [System.Runtime.InteropServices.DispId(4)]
        public ClrObject GetLifetimeService_()
           {
           return VallaRel.Common.ClrUtils.AsClrObject(_SrgsNameValueTag.GetLifetimeService());
           }
        #endregion

        #region [DispId(5)]public object InitializeLifetimeService()
        /// <summary>
        /// Returns the inner tag's result as is; DispId 6 returns the same result wrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public object InitializeLifetimeService()
            {
            return _SrgsNameValueTag.InitializeLifetimeService();
            }
        #endregion
        #region [DispId(6)]public ClrObject InitializeLifetimeService_()
        [System.Runtime.InteropServices.DispId(6)]
        public ClrObject InitializeLifetimeService_()
           {
           return VallaRel.Common.ClrUtils.AsClrObject(_SrgsNameValueTag.InitializeLifetimeService());
           }
        #endregion

        #region [DispId(7)]public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
            {
            // The ObjRef returned by the wrapped object reaches the VallaRel ObjRef return type
            // through conversion.
            return _SrgsNameValueTag.CreateObjRef((System.Type)requestedType);
            }
        #endregion

        #region [DispId(8)]public override string ToString()
        /// <summary>
        /// The text comes from the inner tag, so it shows the System.Speech representation rather
        /// than the wrapper's type name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
            {
            return _SrgsNameValueTag.ToString();
            }
        #endregion
        #region [DispId(9)]public override bool Equals(object obj)
        /// <summary>
        /// The inner tag's Equals decides the result after obj passes through
        /// ClrUtils.UnwrapObject, so the outcome depends on what that call returns for obj.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
            {
            return _SrgsNameValueTag.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }
        #endregion
        #region [DispId(10)]public bool Equals(ClrObject obj)
        /// <summary>
        /// C# picks this overload over Equals(object) when the argument's static type is ClrObject;
        /// it follows the same unwrap-then-compare path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
           {
           return _SrgsNameValueTag.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
           }
        #endregion
        #region [DispId(11)]public override int GetHashCode()
        /// <summary>
        /// Delegated to the inner tag so hashing stays consistent with the delegated Equals.
        /// Changing one without the other would break hash-based collections.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
            {
            return _SrgsNameValueTag.GetHashCode();
            }
        #endregion

        #region [DispId(12)]public SrgsElement AsSrgsElement()
        /// <summary>
        /// Exposes the same inner tag under the generic element wrapper; the SrgsElement
        /// constructor above reverses this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public SrgsElement AsSrgsElement()
            {
            return VallaRel.Common.ClrUtils.Wrap<SrgsElement>(_SrgsNameValueTag);
            }
        #endregion

        #region [DispId(13)]public System.Type GetType()
        /// <summary>
        /// Reports the inner tag's System.Speech type, converted to VallaRel.Type. It hides
        /// object.GetType for callers that use this class's static type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public VallaRel.Type GetType()
            {
            return _SrgsNameValueTag.GetType();
            }
        #endregion
        #region [DispId(14)]public System.Type GetWrappedType()
        /// <summary>
        /// base.GetType() is object.GetType on the wrapper itself, so this returns the wrapper
        /// class's type, while GetType above returns the inner type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public System.Type GetWrappedType()
            {
            return base.GetType();
            }
        #endregion
        #region [DispId(15)]public object Unwrap()
        /// <summary>
        /// Hands out the inner tag reference; changes made to it show through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
            {
            return _SrgsNameValueTag;
            }
        #endregion
        #region [DispId(16)]public IntPtr AsPointer()
        /// <summary>
        /// ClrUtils.AsPointer receives the inner tag, not the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IntPtr AsPointer()
           {
           return VallaRel.Common.ClrUtils.AsPointer(_SrgsNameValueTag);
           }
        #endregion
        #region [DispId(17)]public ClrObject AsClrObject()
        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
           {
           return VallaRel.Common.ClrUtils.AsClrObject(_SrgsNameValueTag);
           }
        #endregion
        }

    /// <summary>
    /// Uses the same wrapper pattern as the tag class, over a System.Speech SrgsOneOf that holds a
    /// set of alternatives. DispIds run from 0 to 16 and are unique within the class.
    /// </summary>
    public class SrgsOneOf : IClrObject
        {
        /// <summary>
        /// The single inner one-of; constructors and conversions set it, and the members forward to
        /// it.
        /// </summary>
        private System.Speech.Recognition.SrgsGrammar.SrgsOneOf _SrgsOneOf;

        #region public SrgsOneOf(System.Speech.Recognition.SrgsGrammar.SrgsOneOf srgsOneOf)
        public SrgsOneOf(System.Speech.Recognition.SrgsGrammar.SrgsOneOf srgsOneOf)
            {
            _SrgsOneOf = srgsOneOf;
            }
        #endregion


        #region public SrgsOneOf()
        public SrgsOneOf()
            {
            _SrgsOneOf = new System.Speech.Recognition.SrgsGrammar.SrgsOneOf();
            }
        #endregion

        #region public SrgsOneOf(StringArray items)
        /// <summary>
        /// StringArray is converted explicitly to string[] before it reaches the System.Speech
        /// constructor, which builds the alternatives from those strings.
        /// </summary>
        public SrgsOneOf(StringArray items)
           {
           _SrgsOneOf = new System.Speech.Recognition.SrgsGrammar.SrgsOneOf((string[])items);
           }
        #endregion
        #region public SrgsOneOf(SrgsItemArray items)
        /// <summary>
        /// Works like the string overload, except that the SrgsItemArray converts explicitly to a
        /// System.Speech SrgsItem[].
        /// </summary>
        public SrgsOneOf(SrgsItemArray items)
           {
           _SrgsOneOf = new System.Speech.Recognition.SrgsGrammar.SrgsOneOf((System.Speech.Recognition.SrgsGrammar.SrgsItem[])items);
           }
        #endregion


        #region public SrgsOneOf(SrgsElement srgselement)
        /// <summary>
        /// Gets the inner one-of out of the generic element wrapper through ClrUtils.UnWrap, then
        /// chains to the wrapping constructor; AsSrgsElement goes the other way.
        /// </summary>
        public SrgsOneOf(SrgsElement srgselement) : this(VallaRel.Common.ClrUtils.UnWrap<System.Speech.Recognition.SrgsGrammar.SrgsOneOf>(srgselement))
           {
           }
        #endregion



        #region public static implicit operator SrgsOneOf(System.Speech.Recognition.SrgsGrammar.SrgsOneOf srgsOneOf)
        /// <summary>
        /// Null stays null; each non-null conversion builds a new wrapper over the same inner
        /// one-of.
        /// </summary>
        public static implicit operator SrgsOneOf(System.Speech.Recognition.SrgsGrammar.SrgsOneOf srgsOneOf)
            {
            if (srgsOneOf != null)
                {
                return new SrgsOneOf(srgsOneOf);
                }
            return null;
            }
        #endregion

        #region public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsOneOf(SrgsOneOf srgsOneOf)
        public static implicit operator System.Speech.Recognition.SrgsGrammar.SrgsOneOf(SrgsOneOf srgsOneOf)
            {
            if (srgsOneOf != null)
                {
                return srgsOneOf._SrgsOneOf;
                }
            return null;
            }
        #endregion

        #region public static implicit operator SrgsOneOf(ClrObject rObject)
        /// <summary>
        /// The unwrapped object is cast to the System.Speech SrgsOneOf, so any other type throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator SrgsOneOf(ClrObject rObject)
           {
           if (!(rObject == (ClrObject)null))
              {
              return new SrgsOneOf((System.Speech.Recognition.SrgsGrammar.SrgsOneOf)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
              }
           return null;
           }
        #endregion

        #region public static implicit operator ClrObject(SrgsOneOf srgsOneOf)
        public static implicit operator ClrObject(SrgsOneOf srgsOneOf)
           {
           if (srgsOneOf != null)
              {
              return VallaRel.Common.ClrUtils.AsClrObject(srgsOneOf._SrgsOneOf);
              }
           return null;
           }
        #endregion


        #region public VallaRel.Collections.ObjectModel.GenericCollection Items { get; }
        /// <summary>
        /// ClrUtils.Wrap runs on every read over the inner Items collection; nothing is cached.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericCollection Items
            {
            get
                {
                return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_SrgsOneOf.Items);
                }
            }
        #endregion
        #region public void Add(SrgsItem item)
        /// <summary>
        /// Forwards item to the inner one-of's Add, so the added item then appears in Items.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public void Add(SrgsItem item)
            {
            _SrgsOneOf.Add(item);
            }
        #endregion

        #region [DispId(2)]public object GetLifetimeService()
        /// <summary>
        /// The lifetime members come from the inner one-of's MarshalByRefObject base; DispId 3
        /// returns the same result wrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public object GetLifetimeService()
            {
            return _SrgsOneOf.GetLifetimeService();
            }
        #endregion
        #region [DispId(3)]public VallaRel.Common.ClrObject GetLifetimeService_()
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject GetLifetimeService_()
           {
           return VallaRel.Common.ClrUtils.AsClrObject(_SrgsOneOf.GetLifetimeService());
           }
        #endregion

        #region [DispId(4)]public object InitializeLifetimeService()
        [System.Runtime.InteropServices.DispId(4)]
        public object InitializeLifetimeService()
            {
            return _SrgsOneOf.InitializeLifetimeService();
            }
        #endregion
        #region [DispId(5)]public VallaRel.Common.ClrObject InitializeLifetimeService_()
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject InitializeLifetimeService_()
           {
           return VallaRel.Common.ClrUtils.AsClrObject(_SrgsOneOf.InitializeLifetimeService());
           }
        #endregion

        #region [DispId(6)]public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
        /// <summary>
        /// Relies on the same ObjRef conversion as the tag class's CreateObjRef.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(System.Type requestedType)
            {
            return _SrgsOneOf.CreateObjRef((System.Type)requestedType);
            }
        #endregion

        #region [DispId(7)]public override string ToString()
        [System.Runtime.InteropServices.DispId(7)]
        public override string ToString()
            {
            return _SrgsOneOf.ToString();
            }
        #endregion
        #region [DispId(8)]public override bool Equals(object obj)
        /// <summary>
        /// Compares through the inner one-of after unwrapping obj; GetHashCode below also
        /// delegates, which keeps the two consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public override bool Equals(object obj)
            {
            return _SrgsOneOf.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
            }
        #endregion
        #region [DispId(9)]public bool Equals(ClrObject obj)
        [System.Runtime.InteropServices.DispId(9)]
        public bool Equals(ClrObject obj)
           {
           return _SrgsOneOf.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
           }
        #endregion
        #region [DispId(10)]public override int GetHashCode()
        [System.Runtime.InteropServices.DispId(10)]
        public override int GetHashCode()
            {
            return _SrgsOneOf.GetHashCode();
            }
        #endregion

        #region [DispId(11)]public SrgsElement AsSrgsElement()
        [System.Runtime.InteropServices.DispId(11)]
        public SrgsElement AsSrgsElement()
            {
            return VallaRel.Common.ClrUtils.Wrap<SrgsElement>(_SrgsOneOf);
            }
        #endregion

        #region [DispId(12)]public System.Type GetType()
        /// <summary>
        /// Returns the inner System.Speech type, while GetWrappedType returns this wrapper's own
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public VallaRel.Type GetType()
            {
            return _SrgsOneOf.GetType();
            }
        #endregion
        #region [DispId(13)]public System.Type GetWrappedType()
        [System.Runtime.InteropServices.DispId(13)]
        public System.Type GetWrappedType()
            {
            return base.GetType();
            }
        #endregion
        #region [DispId(14)]public object Unwrap()
        /// <summary>
        /// Returns the inner one-of reference itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
            {
            return _SrgsOneOf;
            }
        #endregion
        #region [DispId(15)]public IntPtr AsPointer()
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.IntPtr AsPointer()
           {
           return VallaRel.Common.ClrUtils.AsPointer(_SrgsOneOf);
           }
        #endregion
        #region [DispId(16)]public ClrObject AsClrObject()
        /// <summary>
        /// Wraps the inner one-of rather than this wrapper, giving the same value the ClrObject
        /// conversion yields for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
           {
           return VallaRel.Common.ClrUtils.AsClrObject(_SrgsOneOf);
           }
        #endregion
        }

    }
