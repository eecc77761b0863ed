using System.Windows;

namespace Cyviria.Utility.Interface
{
    /// <summary>
    /// ダイアログ表示の依存性を低くし、単体テスト容易性確保のInterface
    /// </summary>
    public interface IColorPickerDialog
    {
        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        /// <returns>結果</returns>
        MessageBoxResult Show();

        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        /// <param name="startIndex"></param>
        /// <returns>結果</returns>
        MessageBoxResult Show(int startIndex);

        /// <summary>
        /// ダイアログを表示する（選択したインデックスバージョン）
        /// </summary>
        /// <param name="startIndex"></param>
        /// <param name="selectedIndex"></param>
        /// <returns>結果</returns>
        MessageBoxResult Show(int startIndex, out int selectedIndex);
    }
}
