/// <summary>
/// Marker attribute the generic collection wrappers carry; it stands in the global namespace, where
/// they name it.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Class)]
internal sealed class SolneLioAttribute : System.Attribute
{
}
