namespace VallaRel
{
	/// <summary>Names a wrapper class for its hosts (the WebSocket wrappers of Net.WebSockets and Web.WebSockets).</summary>
	[global::System.AttributeUsage(global::System.AttributeTargets.Class)]
	public class ClrNameAttribute : global::System.Attribute
	{
		public string Name { get; }

		public ClrNameAttribute(string name)
		{
			Name = name;
		}
	}
}
