namespace VallaRel.Net
{
	/// <summary>Names the framework class a wrapper stands for (Cookie, IPEndPoint, ServicePoint, HttpListenerRequest).</summary>
	[global::System.AttributeUsage(global::System.AttributeTargets.Class)]
	public class BaseClassAttribute : global::System.Attribute
	{
		public global::System.Type BaseType { get; }

		public BaseClassAttribute(global::System.Type baseType)
		{
			BaseType = baseType;
		}
	}
}
