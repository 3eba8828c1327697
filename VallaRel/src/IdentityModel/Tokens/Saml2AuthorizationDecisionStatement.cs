using System;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
using IT = System.IdentityModel.Tokens;
using SC = System.Collections.Generic;
using VallaRel.Common;

namespace VallaRel.IdentityModel.Tokens
{
	/// <summary>
	/// Provides the authorization decision that is being made about the subject with respect to the specified resource.
	/// </summary>
	[ComVisible(true)]
	public class Saml2AuthorizationDecisionStatement: IClrObject
	{
		/// <summary>
		/// Every property forwards to this inner statement.
		/// </summary>
		private IT.Saml2AuthorizationDecisionStatement _Saml2AuthorizationDecisionStatement;
		/// <summary>
		/// Keeps the reference as given so edits are shared with the caller.
		/// </summary>
		public Saml2AuthorizationDecisionStatement(System.IdentityModel.Tokens.Saml2AuthorizationDecisionStatement saml2AuthorizationDecisionStatement)
		{
			_Saml2AuthorizationDecisionStatement = saml2AuthorizationDecisionStatement;
		}

		#region ClassCasts
		[ComVisible(false)]
		public static implicit operator Saml2AuthorizationDecisionStatement(IT.Saml2AuthorizationDecisionStatement saml2AuthorizationDecisionStatement)
		{
			// A null statement converts to null rather than to an empty wrapper.
			if (saml2AuthorizationDecisionStatement!=null)
			{
				return new Saml2AuthorizationDecisionStatement(saml2AuthorizationDecisionStatement: saml2AuthorizationDecisionStatement);
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator IT.Saml2AuthorizationDecisionStatement(Saml2AuthorizationDecisionStatement saml2AuthorizationDecisionStatement)
		{
			if (saml2AuthorizationDecisionStatement!=null)
			{
				return saml2AuthorizationDecisionStatement._Saml2AuthorizationDecisionStatement;
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator Saml2AuthorizationDecisionStatement(ClrObject rObject)
		{
			if (rObject!=null)
			{
				// The ClrObject must hold an authorization decision statement, or the cast throws
				// InvalidCastException.
				return new Saml2AuthorizationDecisionStatement(saml2AuthorizationDecisionStatement: (System.IdentityModel.Tokens.Saml2AuthorizationDecisionStatement)ClrUtils.UnwrapObject(rObject: rObject));
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator ClrObject(Saml2AuthorizationDecisionStatement saml2AuthorizationDecisionStatement)
		{
			if (saml2AuthorizationDecisionStatement!=null)
			{
				return ClrUtils.AsClrObject(saml2AuthorizationDecisionStatement._Saml2AuthorizationDecisionStatement);
			}
			return null;
		}

		#endregion
		///<summary>
		///Gets the list of actions that should be authorized for the subject.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(0)]
		public GenericCollection Actions
		{
			get
			{
				// A new wrapper over the same live Actions list on every read, so items added
				// through it change this statement.
				return ClrUtils.Wrap<GenericCollection>(_Saml2AuthorizationDecisionStatement.Actions);
			}
		}
		///<summary>
		///Gets or sets the access decision.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(1)]
		public IT.SamlAccessDecision Decision
		{
			get
			{
				return _Saml2AuthorizationDecisionStatement.Decision;
			}
			set
			{
				// SamlAccessDecision is passed through unchanged; the enum itself is exposed
				// directly to COM.
				_Saml2AuthorizationDecisionStatement.Decision = value;
			}
		}
		///<summary>
		///Gets or sets the evidence to be used in making the authorization decision.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(2)]
		public Saml2Evidence Evidence
		{
			get
			{
				// A null Evidence reads back as null; otherwise a new wrapper over the same inner
				// evidence.
				return _Saml2AuthorizationDecisionStatement.Evidence;
			}
			set
			{
				// The setter stores the inner evidence of the given wrapper, so they stay linked
				// afterwards.
				_Saml2AuthorizationDecisionStatement.Evidence = value;
			}
		}
		///<summary>
		///Gets or sets a string representation of the resource to which this statement applies.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(3)]
		public Uri Resource
		{
			get
			{
				return _Saml2AuthorizationDecisionStatement.Resource;
			}
			set
			{
				_Saml2AuthorizationDecisionStatement.Resource = value;
			}
		}
		#region VisualStudio
		/// <summary>
		/// Creates a new Saml2AuthorizationDecisionStatement.
		/// </summary>
		public Saml2AuthorizationDecisionStatement(Uri resource, IT.SamlAccessDecision decision)
		{
			_Saml2AuthorizationDecisionStatement = new IT.Saml2AuthorizationDecisionStatement(resource: resource, decision: decision);
		}

		/// <summary>
		/// Creates a new Saml2AuthorizationDecisionStatement.
		/// </summary>
		/// <param name="resource">The resource to which this statement applies.</param>
		/// <param name="decision">The access decision.</param>
		/// <param name="actions">The list of requested actions for the subject.</param>
		public Saml2AuthorizationDecisionStatement(Uri resource, IT.SamlAccessDecision decision, GenericIEnumerable actions)
		{
			// The actions argument must unwrap to an IEnumerable of Saml2Action, or the cast
			// throws before construction.
			_Saml2AuthorizationDecisionStatement = new IT.Saml2AuthorizationDecisionStatement(resource: resource, decision: decision, actions: (SC.IEnumerable<IT.Saml2Action>)ClrUtils.UnwrapObject(rObject: actions));
		}

		/// <summary>
		/// Create a new Saml2AuthorizationDecisionStatement based on a Saml2Statement.
		/// </summary>
		/// <param name="saml2statement">The Saml2Statement.</param>
		public Saml2AuthorizationDecisionStatement(Saml2Statement saml2statement): this(saml2AuthorizationDecisionStatement: ClrUtils.UnWrap<IT.Saml2AuthorizationDecisionStatement>(saml2statement))
		{ }
		/// <summary>
		/// Returns an id for the 'Saml2AuthorizationDecisionStatement'.
		/// </summary>
		/// <returns>An id for the object</returns>
		[DispId(4)]
		public override string ToString() { return _Saml2AuthorizationDecisionStatement.ToString(); }

		/// <summary>
		/// Compares SAML2 object and determines whether it's equal.
		/// </summary>
		/// <param name="obj">SAML2 object to compare with Saml2AuthorizationDecisionStatement</param>
		/// <returns>true if two objects are the same; otherwise false.</returns>
		[DispId(5)]
		[ComVisible(false)]
		public override bool Equals(object obj) { return _Saml2AuthorizationDecisionStatement.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Compares SAML2 object and determines whether it's equal.
		/// </summary>
		/// <param name="obj">SAML2 object to compare with Saml2AuthorizationDecisionStatement</param>
		/// <returns>true if two objects are the same; otherwise false.</returns>
		[DispId(6)]
		public bool Equals(ClrObject obj) { return _Saml2AuthorizationDecisionStatement.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns> int containing a hashcode for this instance.</returns>
		[DispId(7)]
		public override int GetHashCode() { return _Saml2AuthorizationDecisionStatement.GetHashCode(); }
		#endregion VisualStudio
		#region Interface
		[DispId(8)]
		public Saml2Statement AsSaml2Statement()
		{
			// The returned Saml2Statement shares the inner object with this wrapper.
			return ClrUtils.Wrap<Saml2Statement>(_Saml2AuthorizationDecisionStatement);
		}
		#endregion Interface
		#region Reflection
		[DispId(9)]
		public new Type GetType()
		{
			return _Saml2AuthorizationDecisionStatement.GetType();
		}
		[DispId(10)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(11)]
		public object Unwrap()
		{
			return _Saml2AuthorizationDecisionStatement;
		}
		[DispId(12)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Saml2AuthorizationDecisionStatement);
		}
		[DispId(13)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Saml2AuthorizationDecisionStatement);
		}
		#endregion Reflection
	}

	/// <summary>
	/// Represents the evidence that supports an authorization decision.
	/// </summary>
	[ComVisible(true)]
	public class Saml2Evidence: IClrObject
	{
		/// <summary>
		/// The one place evidence data is held; the three lists below are views into it.
		/// </summary>
		private IT.Saml2Evidence _Saml2Evidence;
		/// <summary>
		/// Stored without copying, so the evidence is shared with the caller.
		/// </summary>
		public Saml2Evidence(System.IdentityModel.Tokens.Saml2Evidence saml2Evidence)
		{
			_Saml2Evidence = saml2Evidence;
		}

		#region ClassCasts
		[ComVisible(false)]
		public static implicit operator Saml2Evidence(IT.Saml2Evidence saml2Evidence)
		{
			// Null maps to null, so a statement with no evidence reads back as null.
			if (saml2Evidence!=null)
			{
				return new Saml2Evidence(saml2Evidence: saml2Evidence);
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator IT.Saml2Evidence(Saml2Evidence saml2Evidence)
		{
			if (saml2Evidence!=null)
			{
				return saml2Evidence._Saml2Evidence;
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator Saml2Evidence(ClrObject rObject)
		{
			if (rObject!=null)
			{
				// Throws InvalidCastException when the ClrObject does not hold a Saml2Evidence.
				return new Saml2Evidence(saml2Evidence: (System.IdentityModel.Tokens.Saml2Evidence)ClrUtils.UnwrapObject(rObject: rObject));
			}
			return null;
		}
		[ComVisible(false)]
		public static implicit operator ClrObject(Saml2Evidence saml2Evidence)
		{
			if (saml2Evidence!=null)
			{
				return ClrUtils.AsClrObject(saml2Evidence._Saml2Evidence);
			}
			return null;
		}

		#endregion
		///<summary>
		///Returns a list of assertion references.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(0)]
		public GenericCollection AssertionIdReferences
		{
			get
			{
				// Each list is wrapped anew on every read but stays the live list, so adding
				// through it changes this evidence.
				return ClrUtils.Wrap<GenericCollection>(_Saml2Evidence.AssertionIdReferences);
			}
		}
		///<summary>
		///Returns a list of assertions.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(1)]
		public GenericCollection Assertions
		{
			get
			{
				return ClrUtils.Wrap<GenericCollection>(_Saml2Evidence.Assertions);
			}
		}
		///<summary>
		///Returns a list of assertion URI references.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(2)]
		public GenericCollection AssertionUriReferences
		{
			get
			{
				return ClrUtils.Wrap<GenericCollection>(_Saml2Evidence.AssertionUriReferences);
			}
		}
		#region VisualStudio
		/// <summary>
		/// Creates a new Saml2Evidence.
		/// </summary>
		public Saml2Evidence()
		{
			_Saml2Evidence = new IT.Saml2Evidence();
		}

		/// <summary>
		/// Creates a new Saml2Evidence.
		/// </summary>
		/// <param name="assertion">Provides the assertion.</param>
		public Saml2Evidence(Saml2Assertion assertion)
		{
			// The assertion goes through an implicit cast, so its inner object is shared, not
			// copied.
			_Saml2Evidence = new IT.Saml2Evidence(assertion: assertion);
		}

		/// <summary>
		/// Creates a new Saml2Evidence.
		/// </summary>
		/// <param name="idReference">Provides the id reference.</param>
		public Saml2Evidence(Saml2Id idReference)
		{
			_Saml2Evidence = new IT.Saml2Evidence(idReference: idReference);
		}

		/// <summary>
		/// Creates a new Saml2Evidence.
		/// </summary>
		/// <param name="uriReference">Provides the URI reference.</param>
		public Saml2Evidence(Uri uriReference)
		{
			_Saml2Evidence = new IT.Saml2Evidence(uriReference: uriReference);
		}
		/// <summary>
		/// Returns an id for the 'Saml2Evidence'.
		/// </summary>
		/// <returns>An id for the object</returns>
		[DispId(3)]
		public override string ToString() { return _Saml2Evidence.ToString(); }

		/// <summary>
		/// Compares SAML2 object and determines whether it's equal.
		/// </summary>
		/// <param name="obj">SAML2 object to compare with Saml2Evidence</param>
		/// <returns>true if two objects are the same; otherwise false.</returns>
		[DispId(4)]
		[ComVisible(false)]
		public override bool Equals(object obj) { return _Saml2Evidence.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Compares SAML2 object and determines whether it's equal.
		/// </summary>
		/// <param name="obj">SAML2 object to compare with Saml2Evidence</param>
		/// <returns>true if two objects are the same; otherwise false.</returns>
		[DispId(5)]
		public bool Equals(ClrObject obj) { return _Saml2Evidence.Equals(ClrUtils.UnwrapObject(obj)); }

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns> int containing a hashcode for this instance.</returns>
		[DispId(6)]
		public override int GetHashCode() { return _Saml2Evidence.GetHashCode(); }
		#endregion VisualStudio
		#region Reflection
		[DispId(7)]
		public new Type GetType()
		{
			return _Saml2Evidence.GetType();
		}
		[DispId(8)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(9)]
		public object Unwrap()
		{
			return _Saml2Evidence;
		}
		[DispId(10)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_Saml2Evidence);
		}
		[DispId(11)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_Saml2Evidence);
		}
		#endregion Reflection
	}

	/// <summary>
	/// Holds no state and wraps nothing; it only exposes the static EmptyResource to COM clients,
	/// which cannot reach static members.
	/// </summary>
	[ComVisible(true)]
	public class Saml2AuthorizationDecisionStatementHelper
	{
		///<summary>
		///This is an empty resource is used when no resource has been defined.
		///</summary>
		///<remarks>![IdentityModel](./images/System.IdentityModel.Tokens.png)</remarks>
		[DispId(0)]
		public Uri EmptyResource
		{
			get
			{
				// Returns the shared static value from System.IdentityModel, so every read gives
				// the same Uri.
				return IT.Saml2AuthorizationDecisionStatement.EmptyResource;
			}
		}
	}
}
