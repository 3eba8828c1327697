/*
 * Wraps one System.Data.Metadata.Edm.Documentation object so it can be passed around as an
 * IClrObject with fixed COM dispatch ids. Four implicit operators convert between the wrapper, the
 * raw framework object and ClrObject, and each of them maps null to null. Properties read straight
 * through the stored object, casting to MetadataItem to reach members declared on that base type.
 * The identity members (Equals, GetHashCode, ToString, GetType) answer for the wrapped object
 * rather than for the wrapper.
 */
using VallaRel.Common;
using System;

namespace VallaRel.Data.Metadata.Edm
{
    public class Documentation : IClrObject
    {
        /// <summary>
        /// The wrapped framework object; only the constructor assigns it, and every property and
        /// method below reads it.
        /// </summary>
        private System.Data.Metadata.Edm.Documentation _Documentation = null;
		#region Constructors, Destructors, Initialization, Conversion, Cloning
		
		/// <summary>
		/// Stores the argument as given, with no null check; the implicit operators are what turn a
		/// null source into a null wrapper instead.
		/// </summary>
		public Documentation(System.Data.Metadata.Edm.Documentation documentation)
		{
			_Documentation = documentation;
		}
        /// <summary>
        /// Narrows a MetadataItem wrapper to the Documentation it holds through ClrUtils.UnWrap,
        /// then chains to the storing constructor.
        /// </summary>
        public Documentation(global::VallaRel.Data.Metadata.Edm.MetadataItem metadataitem) :
            this(global::VallaRel.Common.ClrUtils.UnWrap<global::System.Data.Metadata.Edm.Documentation>(metadataitem))
        {
            
        }
        public static implicit operator global::VallaRel.Data.Metadata.Edm.Documentation(global::System.Data.Metadata.Edm.Documentation documentation)
        {
            if (documentation != null)
                return new global::VallaRel.Data.Metadata.Edm.Documentation(documentation);
            else
                return null;
        }
        public static implicit operator global::System.Data.Metadata.Edm.Documentation(global::VallaRel.Data.Metadata.Edm.Documentation documentation)
        {
            if (documentation != null)
                return documentation._Documentation;
            else
                return null;
        }

        /// <summary>
        /// Lets a ClrObject handle be assigned to this type: the handle is unwrapped and cast, so a
        /// handle around an object that is not a Documentation throws InvalidCastException during
        /// the conversion.
        /// </summary>
        public static implicit operator global::VallaRel.Data.Metadata.Edm.Documentation(global::VallaRel.ClrObject rObject)
        {
            if (rObject != null)
                return new global::VallaRel.Data.Metadata.Edm.Documentation((global::System.Data.Metadata.Edm.Documentation)global::VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            else
                return null;
        }
        /// <summary>
        /// Hands the underlying Documentation, not the wrapper, to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator global::VallaRel.ClrObject(global::VallaRel.Data.Metadata.Edm.Documentation documentation )
        {
            if (documentation != null)
                return global::VallaRel.Common.ClrUtils.AsClrObject(documentation._Documentation);
            else
                return null;
        }
        #endregion //Constructors, Destructors, Initialization, Conversion, Cloning

        #region Properties
        /// <summary>
        /// DispId gives each member a fixed dispatch id for late-bound COM callers; ids in this
        /// class run upward from 0, so renumbering one changes which member such callers reach.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(0)]
        public global::System.Data.Metadata.Edm.BuiltInTypeKind BuiltInTypeKind
        {
            get { return (((global::System.Data.Metadata.Edm.MetadataItem)_Documentation).BuiltInTypeKind); }
        }
        [global::System.Runtime.InteropServices.DispId(1)]
        public global::System.String Summary
        {
            get { return (_Documentation.Summary); }
        }
        [global::System.Runtime.InteropServices.DispId(2)]
        public global::System.String LongDescription
        {
            get { return (_Documentation.LongDescription); }
        }
        [global::System.Runtime.InteropServices.DispId(3)]
        public global::System.Boolean IsEmpty
        {
            get { return (_Documentation.IsEmpty); }
        }
        #endregion //Properties

        #region Methods
		[global::System.Runtime.InteropServices.DispId(4)]
		public global::VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection MetadataProperties
		{
			get
			{
				return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Data.Metadata.Edm.GenericReadOnlyMetadataCollection>(((global::System.Data.Metadata.Edm.MetadataItem)this._Documentation).MetadataProperties);
			}
		}
        /// <summary>
        /// The trailing underscore is needed because C# forbids a member named like its enclosing
        /// class. The getter converts the underlying item's Documentation through the implicit
        /// operator, so null stays null. The setter converts the wrapper back to the framework
        /// object before assigning it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        public global::VallaRel.Data.Metadata.Edm.Documentation Documentation_
        {
            get
            {
                return ((global::VallaRel.Data.Metadata.Edm.Documentation)((global::System.Data.Metadata.Edm.MetadataItem)_Documentation).Documentation);
            }
            set
            {
                ((global::System.Data.Metadata.Edm.MetadataItem)_Documentation).Documentation = (global::System.Data.Metadata.Edm.Documentation)value;
            }
        }
        [global::System.Runtime.InteropServices.DispId(6)]
        public override global::System.String ToString()
        {
            return (((global::System.Object)_Documentation).ToString());
        }
        /// <summary>
        /// Unwraps the argument first, so a comparison against another wrapper and one against the
        /// raw Documentation both compare the underlying objects; GetHashCode below hashes the same
        /// object, which keeps the two consistent.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(7)]
        public override global::System.Boolean Equals(global::System.Object obj)
        {
            return ((global::System.Object)_Documentation).Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(8)]
        public global::System.Boolean Equals(global::VallaRel.ClrObject obj)
        {
            return ((global::System.Object)_Documentation).Equals(global::VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }
        [global::System.Runtime.InteropServices.DispId(9)]
        public override int GetHashCode()
        {
            return (((global::System.Object)_Documentation).GetHashCode());
        }
        [global::System.Runtime.InteropServices.DispId(10)]
        public global::VallaRel.Data.Metadata.Edm.MetadataItem AsMetadataItem()
        {
            return global::VallaRel.Common.ClrUtils.Wrap<global::VallaRel.Data.Metadata.Edm.MetadataItem>(_Documentation);
        }
        /// <summary>
        /// Hides object.GetType so that it reports the wrapped framework type rather than this
        /// wrapper's type; GetWrappedType below reaches the wrapper's own type through
        /// base.GetType.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(11)]
        public new VallaRel.Type GetType()
        {
            return ((global::System.Type)((global::System.Object)_Documentation).GetType());
        }
        [global::System.Runtime.InteropServices.DispId(12)]
        public global::System.Type GetWrappedType()
        {
            return (((global::System.Type)base.GetType()));
        }
        [global::System.Runtime.InteropServices.DispId(13)]
        public global::System.Object Unwrap()
        {
            return _Documentation;
        }

		[global::System.Runtime.InteropServices.DispId(14)]
		public VallaRel.IntPtr AsPointer()
		{
			return global::VallaRel.Common.ClrUtils.AsPointer( this._Documentation );
		}

		[global::System.Runtime.InteropServices.DispId(15)]
		public global::VallaRel.ClrObject AsClrObject()
        {
			return global::VallaRel.Common.ClrUtils.AsClrObject( _Documentation );
		}
		#endregion //Methods
    }
}
