using System.Windows.Input;

namespace Cyviria.Utility.Command
{
    /// <summary>
    /// UpdateCanExecute()メソッドを提供する
    /// </summary>
    public interface ICommandEx : ICommand
    {
        /// <summary>
        /// 保持しているICommandを更新する
        /// </summary>
        void UpdateCanExecute();
    }
}
