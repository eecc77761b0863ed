/*
 * Static holder for the IMessageDialog implementation a view supplies, plus a CaptionType enum
 * naming question, error, warning or no caption.
 */
using System.Windows;

using Cyviria.Utility.Interface;

namespace Cyviria.Utility.Dialog
{
    public class MessageDialog
    {
        public enum CaptionType
        {
            Question, Error, Warning, None
        }
        private static IMessageDialog _notifyDialog;

        /// <summary>
        /// Use Implemented View Class.
        /// </summary>
        public static IMessageDialog INotifyDialog
        {
            // Null until a view assigns it; callers must set it first.
            get { return _notifyDialog; }
            set { _notifyDialog = value; }
        }

    }
}
