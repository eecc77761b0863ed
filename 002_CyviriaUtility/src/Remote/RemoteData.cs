using System.Runtime.Remoting;

namespace Cyviria.Utility.Remote
{
    /// <summary>
    /// CommsInfo is passed as the sole argument to handlers of this delegate.
    /// </summary>
    public delegate void delegateCommsInfo(CommsInfo info);
}
