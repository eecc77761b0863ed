/*
 * Sets application-wide default font family and size at startup. OnStartup runs LoadResources,
 * which calls OverrideMetadata, before the base startup. OverrideMetadata changes the default font
 * of text, text-box, menu and expander types, and points the system font keys in the application
 * resources at the same family and size. Any exception is shown in a message box instead of ending
 * the process.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Controls;

namespace Cyviria.Updater
{
  /// <summary>
  /// App.xaml の相互作用ロジック
  /// </summary>
  public partial class App : System.Windows.Application
  {
    protected override void OnStartup(System.Windows.StartupEventArgs e)
    {
      try
      {
        // Fonts are set before base.OnStartup so that the defaults are in place before windows and
        // their elements are created.
        LoadResources();

        base.OnStartup(e);
      }
      catch (Exception ex)
      {
        // On failure base.OnStartup is skipped, so the Startup event is not raised.
        System.Windows.MessageBox.Show(ex.Message);
      }
    }
    private void LoadResources()
    {
      OverrideMetadata();
    }
    /// <summary>
    /// デフォルトフォント作成
    /// </summary>
    public static void OverrideMetadata()
    {
      // A second call to this method throws, because a property's metadata can be overridden only
      // once per type.
      FontFamily ff = new FontFamily("Meiryo");
      double fsz = 11.0;
      // 共通
      TextBlock.FontFamilyProperty.OverrideMetadata(typeof(TextBlock), new FrameworkPropertyMetadata(ff));
      TextElement.FontFamilyProperty.OverrideMetadata(typeof(TextElement), new FrameworkPropertyMetadata(ff));
      // Control-derived types read Control.FontFamilyProperty, so text boxes, menus and expanders
      // are overridden separately from TextBlock and TextElement.
      System.Windows.Controls.Control.FontFamilyProperty.OverrideMetadata(typeof(System.Windows.Controls.Primitives.TextBoxBase), new FrameworkPropertyMetadata(ff));
      System.Windows.Controls.Control.FontFamilyProperty.OverrideMetadata(typeof(System.Windows.Controls.Menu), new FrameworkPropertyMetadata(ff));
      System.Windows.Controls.Control.FontFamilyProperty.OverrideMetadata(typeof(System.Windows.Controls.Expander), new FrameworkPropertyMetadata(ff));
      TextBlock.FontSizeProperty.OverrideMetadata(typeof(TextBlock), new FrameworkPropertyMetadata(fsz));
      TextElement.FontSizeProperty.OverrideMetadata(typeof(TextElement), new FrameworkPropertyMetadata(fsz));
      System.Windows.Controls.Control.FontSizeProperty.OverrideMetadata(typeof(System.Windows.Controls.Primitives.TextBoxBase), new FrameworkPropertyMetadata(fsz));
      System.Windows.Controls.Control.FontSizeProperty.OverrideMetadata(typeof(System.Windows.Controls.Menu), new FrameworkPropertyMetadata(fsz));
      System.Windows.Controls.Control.FontSizeProperty.OverrideMetadata(typeof(System.Windows.Controls.Expander), new FrameworkPropertyMetadata(fsz));

      // OSキー使用
      Current.Resources[System.Windows.SystemFonts.CaptionFontFamilyKey] = ff;
      // Elements that look these SystemFonts keys up as resources resolve to this font instead of
      // the operating system's.
      Current.Resources[System.Windows.SystemFonts.IconFontFamilyKey] = ff;
      Current.Resources[System.Windows.SystemFonts.MenuFontFamilyKey] = ff;
      Current.Resources[System.Windows.SystemFonts.MessageFontFamilyKey] = ff;
      Current.Resources[System.Windows.SystemFonts.SmallCaptionFontFamilyKey] = ff;
      Current.Resources[System.Windows.SystemFonts.StatusFontFamilyKey] = ff;
      Current.Resources[System.Windows.SystemFonts.CaptionFontSizeKey] = fsz;
      Current.Resources[System.Windows.SystemFonts.IconFontSizeKey] = fsz;
      Current.Resources[System.Windows.SystemFonts.MenuFontSizeKey] = fsz;
      Current.Resources[System.Windows.SystemFonts.MessageFontSizeKey] = fsz;
      Current.Resources[System.Windows.SystemFonts.SmallCaptionFontSizeKey] = fsz;
      Current.Resources[System.Windows.SystemFonts.StatusFontSizeKey] = fsz;
    }
  }
}
