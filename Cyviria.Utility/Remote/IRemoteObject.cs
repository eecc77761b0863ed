namespace Cyviria.Utility.Remote
{
    /// <summary>
    /// The handler takes no arguments, so subscribers learn only that a message is due.
    /// </summary>
    public delegate void SendMessageEventHandler();

    /// <summary>
    /// 外部プロセスに送る機能を排他したクラスに適応させるインターフェイス
    /// </summary>
    public interface IRemoteObject
    {
        /// <summary>
        /// OnMessageSend raises this; with no subscribers the event field is null.
        /// </summary>
        event SendMessageEventHandler SendMessage;
        /// <summary>
        /// Invokes SendMessage event.
        /// </summary>
        void OnMessageSend();
    }
}
