namespace Cyviria.Utility.Data
{
    /// <summary>
    /// Window layout config held by AbstractConfig.
    /// </summary>
    public class WindowLayoutConfig
        : AbstractAbstractConfig
    {
    }
}
