/*
 * Lazily created singleton that reports whether modifier keys are held, querying WPF Keyboard on
 * each property read; either the left or right key counts. Escape is checked through a static
 * property instead.
 */
using System.Windows.Input;

namespace Cyviria.Utility
{
    public class KeyState
    {
        private static KeyState _instance = null;

        #region プロパティ

        public static KeyState Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new KeyState();
                }
                return _instance;
            }
        }
        public bool IsControlKeyDown
        {
            // Read live on every access and never cached, so two reads can differ.
            get { return Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl); }
        }
        public bool IsShiftKeyDown
        {
            get { return Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift); }
        }
        public bool IsAltKeyDown
        {
            get { return Keyboard.IsKeyDown(Key.LeftAlt) || Keyboard.IsKeyDown(Key.RightAlt); }
        }
        public static bool IsEscapeKeyDown
        {
            get { return Keyboard.IsKeyDown(Key.Escape); }
        }

        #endregion
    }
}
