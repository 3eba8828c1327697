namespace VallaRel.Web.UI.Design.WebControls
{
	/// <summary>The DispId a designer wrapper's default member has (DetailsViewDesigner, EmbeddedMailObjectCollectionEditor).</summary>
	[global::System.AttributeUsage(global::System.AttributeTargets.Class)]
	public class DefaultDispIdAttribute : global::System.Attribute
	{
		public int Value { get; }

		public DefaultDispIdAttribute(int value)
		{
			Value = value;
		}
	}

	/// <summary>Whether a member is seen by COM hosts (EmbeddedMailObjectCollectionEditor's constructor from a System.Type).</summary>
	[global::System.AttributeUsage(global::System.AttributeTargets.All)]
	public class CNClrComVisibleAttribute : global::System.Attribute
	{
		public bool Value { get; }

		public CNClrComVisibleAttribute(bool visibility)
		{
			Value = visibility;
		}
	}
}
