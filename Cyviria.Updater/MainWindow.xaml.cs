using System;
using System.Windows;
using System.Windows.Controls;
using System.Globalization;
using WPFLocalizeExtension.Engine;

namespace Cyviria.Updater
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Cyviria.Control.Resources.CyviriaMainWindow
    {
        private MainWindowViewModel _viewModel = null;

        public MainWindow()
        {
            try
            {
                InitializeComponent();

                Loaded += (s, e) =>
                {

#if !DEBUG
                    //コマンドラインから起動するので、コマンドラインチェック
                    string[] arg = Environment.GetCommandLineArgs();
                    //コマンド引数が正しいかをチェックする
                    if (arg.Length > 3)
                    {
                        //3番めがプレチェックか
                        bool preCheck;
                        if (!bool.TryParse(arg[3], out preCheck))
                        {
                            //プレチェックじゃなかったらアップデートを促す
                            System.Windows.MessageBox.Show(Updater.Resouces.ResPMZoom.Msg_Done);
                            this.Close();
                            return;
                        }
                        //パラメータの言語を参照
                        try
                        {
                            //カルチャ設定
                            LocalizeDictionary.Instance.Culture = CultureInfo.GetCultureInfo(arg[2]);
                            Resouces.ResPMZoom.Culture = CultureInfo.GetCultureInfo(arg[2]);
                        }
                        catch { ; }
                        _viewModel = new MainWindowViewModel(arg[1], preCheck);
                        this.DataContext = _viewModel;
                    }
                    else
                    {
                        this.Close();
                    }
#else

                    //デバック用コマンドライン
                    _viewModel = new MainWindowViewModel(
                        "3.0.0.0",
                        false
                        );
                    this.DataContext = _viewModel;
#endif
                };
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }


    }
}
