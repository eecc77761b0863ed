namespace Cyviria.Utility.Interface
{
    /// <summary>
    /// シリアライズ、デシリアライズメソッドを持つ
    /// </summary>
    public interface ISerializable
    {
        /// <summary>
        /// 保持している情報をシリアライズする
        /// </summary>
        /// <returns></returns>
        bool DoSerialize();

        /// <summary>
        /// テキストからデシリアライズする
        /// </summary>
        /// <returns></returns>
        bool DoDeserialize();
    }
    /// <summary>
    /// シリアライズ、デシリアライズメソッドを持ち、シリアライズ、デシリアライズの対象を保持
    /// </summary>
    /// <typeparam name="T">シリアライズ、デシリアライズの対象の型</typeparam>
    public interface ISerializable<T> : ISerializable 
    {
        /// <summary>
        /// State is the object DoSerialize reads from and DoDeserialize fills; both report success
        /// as bool, so failure surfaces as false rather than necessarily an exception.
        /// </summary>
        T State { get; set; }
    }
}
