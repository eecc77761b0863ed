/*
 * WPF window whose XAML is loaded by its constructor; a static Instance property holds one shared
 * dialog, which outside code assigns and reads.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;


namespace Cyviria.Utility.Debug
{
    /// <summary>
    /// DebugLogDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class DebugLogDialog : Window
    {
        private const int LOGMAX = 1000;
        private const long TICKS = 1000000L;
        private Dictionary<string, ContentControl> _inputstack = new Dictionary<string, ContentControl>();
        private Dictionary<string, ulong> _inputclock = new Dictionary<string, ulong>();
        private Dictionary<string, string> _inputtext = new Dictionary<string, string>();
        private bool _inprogress = false;

        public DebugLogDialog()
        {
            // Builds the controls declared in DebugLogDialog.xaml; without this call the window
            // opens empty.
            InitializeComponent();
        }

        /// <summary>
        /// No lazy creation here: Instance stays null until a caller assigns a dialog, and
        /// assigning replaces the shared one for every reader.
        /// </summary>
        public static DebugLogDialog Instance
        {
            get { return _instance; }
            set { _instance = value; }
        }

        private static DebugLogDialog _instance = null;
        private static System.ComponentModel.CancelEventHandler _closing = null;
        private static Action _showAction = null;
    }
}
