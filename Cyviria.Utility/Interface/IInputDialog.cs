using System.Windows;

namespace Cyviria.Utility.Interface
{
    /// <summary>
    /// ダイアログ表示の依存性を低くし、単体テスト容易性確保のInterface
    /// </summary>
    public interface IInputDialog
    {
        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        /// <param name="messageBoxText">テキストボックスに初期表示する文字列</param>
        /// <param name="caption">キャプション</param>
        /// <returns>ダイアログの結果</returns>
        MessageBoxResult Show(string messageBoxText, string caption);

        /// <summary>
        /// 入力された結果
        /// </summary>
        string Text { get; set; }
    }
}
