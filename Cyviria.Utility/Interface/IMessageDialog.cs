using System.Windows;

namespace Cyviria.Utility.Interface
{
    /// <summary>
    /// ダイアログ表示の依存性を低くし、単体テスト容易性確保のInterface
    /// </summary>
    public interface IMessageDialog
    {
        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        /// <param name="messageBoxText"></param>
        /// <param name="caption"></param>
        /// <param name="button"></param>
        /// <returns></returns>
        MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button);
    }
}
