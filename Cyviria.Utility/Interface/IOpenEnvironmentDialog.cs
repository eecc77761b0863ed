using System.Windows;

namespace Cyviria.Utility.Interface
{
    /// <summary>
    /// ダイアログ表示の依存性を低くし、単体テスト容易性確保のInterface
    /// </summary>
    public interface IOpenEnvironmentDialog
    {
        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        /// <param name="type">エンバイロメントのタイプ</param>
        /// <returns>ダイアログの結果</returns>
        MessageBoxResult Show(string type);

        /// <summary>
        /// 入力されたエンバイロメントのID
        /// </summary>
        string ID { get; }
        /// <summary>
        /// 入力されたエンバイロメントのバージョン
        /// </summary>
        string Version { get; }
    }
}
