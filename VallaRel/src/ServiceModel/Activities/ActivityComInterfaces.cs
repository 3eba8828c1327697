namespace VallaRel.ServiceModel.Activities
{
    /// <summary>Default COM interface named by SendContentHelper.</summary>
    public interface BaseSendContentHelper
    {
    }

    /// <summary>Default COM interface named by SendReplyHelper.</summary>
    public interface BaseSendReplyHelper
    {
    }
}
