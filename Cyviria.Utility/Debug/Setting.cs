/*
 * Holds debug switches: one compile-time constant and three mutable static flags, all starting
 * false.
 */
namespace Cyviria.Utility.Debug
{
    public static class Setting
    {
        // デバック用
        public const bool IsDebug = false;
        /// <summary>
        /// Unlike the const above, these fields can be changed while the program runs.
        /// </summary>
        public static bool IsDebug_UserControl_ScaleTextBox = false;
        public static bool IsDebug_UserControl_CommonControlMarkup = false;
        public static bool IsDebug_UserControl_PixcelTextBox = false;
    }
}
