namespace VallaRel.ComponentModel
{
	/// <summary>Marks a class as a wrapper of a framework type.</summary>
	[global::System.AttributeUsage(global::System.AttributeTargets.Class)]
	public class ClrWrapperAttribute : global::System.Attribute
	{
	}
}
