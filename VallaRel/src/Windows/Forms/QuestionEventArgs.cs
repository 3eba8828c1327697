using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;


namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Wraps a Windows Forms QuestionEventArgs so a COM client can read and answer the prompt
    /// through Response.
    /// </summary>
    public class QuestionEventArgs : IClrObject
    {
        #region FIELDS
		private System.Windows.Forms.QuestionEventArgs _QuestionEventArgs;
		#endregion

        #region CONSTRUCTORS
		public QuestionEventArgs(System.Windows.Forms.QuestionEventArgs questionEventArgs)
		{
			_QuestionEventArgs = questionEventArgs;
		}

		/// <summary>
		/// Creates a fresh framework event object with the framework's default Response.
		/// </summary>
		public QuestionEventArgs()
		{
			_QuestionEventArgs = new System.Windows.Forms.QuestionEventArgs();
		}

		public QuestionEventArgs(bool response)
		{
			_QuestionEventArgs = new System.Windows.Forms.QuestionEventArgs(response);
		}

		/// <summary>
		/// Unwraps a generic event wrapper to QuestionEventArgs and wraps that same object.
		/// </summary>
		public QuestionEventArgs(EventArgs eventargs) : this(ClrUtils.UnWrap<System.Windows.Forms.QuestionEventArgs>(eventargs))
		{
		}
		#endregion

		#region CONVERSIONS
		/// <summary>
   		/// defines an implicit conversion of a 'System.Windows.Forms.QuestionEventArgs' to a 'QuestionEventArgs'
		/// </summary>
		public static implicit operator QuestionEventArgs(System.Windows.Forms.QuestionEventArgs questionEventArgs) => questionEventArgs != null ? new QuestionEventArgs(questionEventArgs) : null;

		/// <summary>
   		/// defines an implicit conversion of a 'QuestionEventArgs' to a 'System.Windows.Forms.QuestionEventArgs'
		/// </summary>
		public static implicit operator System.Windows.Forms.QuestionEventArgs(QuestionEventArgs questionEventArgs) => questionEventArgs != null ? questionEventArgs._QuestionEventArgs : null;

		/// <summary>
   		/// defines an implicit conversion of a ClrObject to a QuestionEventArgs
		/// </summary>
		public static implicit operator QuestionEventArgs(ClrObject rObject) => rObject != (ClrObject)null ? new QuestionEventArgs((System.Windows.Forms.QuestionEventArgs)Common.ClrUtils.UnwrapObject(rObject)) : null;

		/// <summary>
   		/// defines an implicit conversion of a QuestionEventArgs to a ClrObject
		/// </summary>
		public static implicit operator ClrObject(QuestionEventArgs questionEventArgs) => questionEventArgs != null ? ClrUtils.AsClrObject(questionEventArgs._QuestionEventArgs) : null;
		#endregion

		#region PROPERTIES
		/// <summary>
		/// Writable so a handler can set the answer; the write goes straight to the shared
		/// framework object, so the code raising the event sees it.
		/// </summary>
		[DispId(0)]
		public bool Response 
		{
			get
			{
				return _QuestionEventArgs.Response;
			}
			set
			{
				_QuestionEventArgs.Response = value;
			}
		}

		#endregion

        #region METHODS
		#region OVERRIDES
		/// <summary>
		/// Returns a 'System.String' that represents the current QuestionEventArgs.
        /// </summary>
		[DispId(1)]
		public override string ToString() => _QuestionEventArgs.ToString();

		/// <summary>
		/// Indicates whether the current QuestionEventArgs is equal to another QuestionEventArgs. 
        /// </summary>
		[DispId(2)]
		public override bool Equals(object obj) => _QuestionEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// Indicates whether the current QuestionEventArgs is equal to another QuestionEventArgs. 
        /// </summary>
		[DispId(3)]
		public bool Equals(ClrObject obj) => _QuestionEventArgs.Equals(Common.ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// Serves as a hash function for a particular type. 
        /// </summary>
		[DispId(4)]
		public override int GetHashCode() => _QuestionEventArgs.GetHashCode();

		/// <summary>
		/// Same underlying object viewed as its base event type; Response set through either view
		/// is shared.
		/// </summary>
		[DispId(5)]
		public EventArgs AsEventArgs() => Common.ClrUtils.Wrap<EventArgs>(_QuestionEventArgs);
		#endregion

		/// <summary>
		/// Returns the wrapped framework type instead of this wrapper's type; use GetWrappedType
		/// for the wrapper.
		/// </summary>
		[DispId(6)]
		public new Type GetType() => (Type)_QuestionEventArgs.GetType();

		[DispId(7)]
		public Type GetWrappedType() => (Type)base.GetType();

		/// <summary>
		/// Returns the original object, not a copy.
		/// </summary>
		[DispId(8)]
		public object Unwrap() => _QuestionEventArgs;

		[DispId(9)]
		public VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_QuestionEventArgs);
		#endregion

		[DispId(10)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_QuestionEventArgs);
	}
}
