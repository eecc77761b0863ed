/*
 * Drives the update window. The constructor checks for a newer version, asks the user, and either
 * shuts down or starts an asynchronous download of the installer into the temp folder. WebClient
 * events update the bound Info and Progress properties, and CancelCommand, gated by
 * CancelBtnEnabled, cancels the download. On success, processes named Cyviria are closed, msiexec
 * is started on the file and the application exits. After an error or cancellation the window
 * stays open with a message.
 */
using System;
using System.Net;
using System.Diagnostics;
using System.Windows;

using System.IO;

using Cyviria.Utility;
using MvvmBase;
using System.ComponentModel;
using System.Threading;

namespace Cyviria.Updater
{
    public class MainWindowViewModel : ViewModelBase
    {
        /// <summary>
        /// Created on the first download; its handlers are attached only at creation, so later
        /// calls do not attach them again.
        /// </summary>
        private WebClient downloadClient;
        private string _fileName;

        public MainWindowViewModel(string ver,bool preCheck)
        {
            try
            {
                // Cancel stays disabled until a WebClient exists, so the command cannot run before
                // there is a download.
                CancelBtnEnabled = false;

                // The check runs synchronously on the calling thread; true means an update is
                // available.
                if (UpdateCheck.Run(ver, Config.UPDATE_CHECK_URL, Config.UPDATE_CHECK_ID))
                {
                    if (System.Windows.MessageBox.Show(Resouces.ResPMZoom.Msg_Ask_Download,Resouces.ResPMZoom.Notice,MessageBoxButton.YesNo) == MessageBoxResult.No)
                    {
                        System.Windows.Application.Current.Shutdown();
                        // Shutdown does not end this constructor, so the return keeps the download
                        // from starting after the user declines.
                        return;
                    }
                    DownLoadMSI(preCheck);
                }
                else
                {
                    // The no-update message is shown only on a pre-check; otherwise the updater
                    // exits silently.
                    if (preCheck)
                    {
                        System.Windows.MessageBox.Show(Resouces.ResPMZoom.Msg_NoUpDate,"PMZoom Web Updater");
                    }
                    System.Windows.Application.Current.Shutdown();
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
            }
        }

        private void DownLoadMSI(bool preCheck)
        {
            if (Environment.Is64BitOperatingSystem)
            {
                _fileName = Path.Combine(Path.GetTempPath(), Config.MSI_x64);
            }
            else
            {
                _fileName = Path.Combine(Path.GetTempPath(), Config.MSI_x86);
            }
            Uri uri;
            if (Environment.Is64BitOperatingSystem)
            {
                uri = new Uri(Config.UPDATE_MSIx64_URL);
            }
            else
            {
                // The x86 address appends the x86 file name to its base URL, while the x64 URL is
                // used as given.
                uri = new Uri(Config.UPDATE_MSIx86_URL+Config.MSI_x86);
            }
            if (downloadClient == null)
            {
                try
                {
                    downloadClient = new WebClient();
                    downloadClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(downloadClient_DownloadProgressChanged);
                    downloadClient.DownloadFileCompleted += new AsyncCompletedEventHandler(downloadClient_DownloadFileCompleted);
                    CancelBtnEnabled = true;
                }
                catch 
                {
                    if (preCheck)
                    {
                        System.Windows.MessageBox.Show(Resouces.ResPMZoom.Msg_NoUpDate);
                    }
                    System.Windows.Application.Current.Shutdown();
                }
            }

            // Returns at once; WebClient raises its events through the synchronization context of
            // the starting thread, so the handlers can set bound properties.
            downloadClient.DownloadFileAsync(uri,_fileName);
        }

        #region バインディングプロパティ

        private string _info;
        public string Info
        {
            get
            {
                return _info;
            }
            set
            {
                _info = value;
                OnPropertyChanged("Info");
            }
        }

        private int _progress;
        public int Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                _progress = value;
                OnPropertyChanged("Progress");
            }
        }

        private bool _cancelBtnEnabled;
        public bool CancelBtnEnabled
        {
            get
            {
                return _cancelBtnEnabled;
            }
            set
            {
                _cancelBtnEnabled = value;
                OnPropertyChanged("CancelBtnEnabled");
            }
        }

        #endregion

        #region コマンド


        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                {
                    // CanExecute mirrors CancelBtnEnabled; CancelAsync makes the completion
                    // handler run with Cancelled set.
                    _cancelCommand = new RelayCommand(
                    (param) =>
                    {
                        if(downloadClient!=null)
                            downloadClient.CancelAsync();
                    },
                    (param) =>
                    {
                        return CancelBtnEnabled;
                    });
                }
                return _cancelCommand;
            }
        }


        #endregion

        void downloadClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Arguments 0, 1 and 2 are percent, total bytes and received bytes; 2,500,000 of
            // 5,000,000 bytes gives 50. TotalBytesToReceive is -1 when the length is unknown.
            Info = string.Format(Resouces.ResPMZoom.Msg_DownloadProgress, e.ProgressPercentage, e.TotalBytesToReceive, e.BytesReceived);
            Progress = e.ProgressPercentage;
        }

        void downloadClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {

            // Error is checked before Cancelled.
            if (e.Error != null)
            {
                Info = string.Format(Resouces.ResPMZoom.Msg_Error, e.Error.Message);

                CancelBtnEnabled = false;
                return;
            }

            if (e.Cancelled)
            {
                Info = string.Format(Resouces.ResPMZoom.Msg_Canceled);
                CancelBtnEnabled = false;
                return;
            }
            else
            {
                Info = Resouces.ResPMZoom.Msg_Done;
                CancelBtnEnabled = false;

                //アプリケーションシャットダウン
                Thread.Sleep(3000);
                // After a three-second pause, each Cyviria process is asked to close its main
                // window, and WaitForExit has no timeout, so a process that ignores the request
                // blocks here.
                Process[] ps = Process.GetProcessesByName("Cyviria");
                foreach (Process p in ps)
                {
                    p.CloseMainWindow();
                    p.WaitForExit();
                }

                //インストーラ起動
                Process p2 = new Process();
                p2.StartInfo.FileName = "msiexec";
                // REINSTALL=ALL reinstalls every feature; REINSTALLMODE=vomus re-caches the
                // package, replaces older or missing files, rewrites machine and user registry
                // data and recreates shortcuts. Quoting keeps spaces in the path intact.
                p2.StartInfo.Arguments = String.Format("/i \"{0}\" REINSTALL=ALL REINSTALLMODE=vomus", _fileName);
                // The updater does not wait for msiexec before exiting.
                p2.Start();
                //アプリケーションシャットダウン
                System.Windows.Application.Current.Shutdown();
            }

        }
    }
}
