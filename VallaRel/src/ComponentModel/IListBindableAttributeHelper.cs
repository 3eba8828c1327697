namespace VallaRel.ComponentModel
{
    /// <summary>Default COM interface named by ListBindableAttributeHelper.</summary>
    public interface IListBindableAttributeHelper
    {
    }
}
