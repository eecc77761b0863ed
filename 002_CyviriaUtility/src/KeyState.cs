namespace Cyviria.Utility
{
    public class KeyState
    {
        /// <summary>
        /// Shared instance behind the static Instance property.
        /// </summary>
        private static KeyState _instance = null;

        #region プロパティ

        public static KeyState Instance { get; }
        public bool IsControlKeyDown { get; }
        public bool IsShiftKeyDown { get; }
        public bool IsAltKeyDown { get; }
        /// <summary>
        /// Static, unlike the other modifier checks, so it needs no instance.
        /// </summary>
        public static bool IsEscapeKeyDown { get; }

        #endregion
    }
}
