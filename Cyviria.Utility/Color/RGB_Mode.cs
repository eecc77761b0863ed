namespace Cyviria.Utility.Color
{
    /// <summary>
    ///  色空間
    /// </summary>
    public enum RGB_Mode
    {
        /// <summary>
        /// Adobe製品の一般的な色空間
        /// </summary>
        Adobe_RGB,

        /// <summary>
        /// 画面上での使用に適したApple Macintosh用の色空間
        /// </summary>
        Apple_RGB,

        /// <summary>
        /// BestRGBは広い色空間を示す
        /// </summary>
        Bset_RGB,

        /// <summary>
        /// BetaRGBも広い色空間を示す
        /// </summary>
        Beta_RGB,

        /// <summary>
        /// BruceRGBはRGBを拡張した色空間
        /// </summary>
        Bruce_RGB,

        /// <summary>
        /// CIE(国際照明委員会)が定める等エネルギーの標準のRGBを定義した色空間
        /// </summary>
        CIE_E,

        /// <summary>
        /// MacCheckerカラーチャートを定義するための色空間
        /// </summary>
        ColorMatc,

        /// <summary>
        /// ColorMatch RGBと類似の色空間
        /// </summary>
        DonRGB4,

        /// <summary>
        /// European Color Initiativeが定めた標準色空間
        /// </summary>
        ECI,

        /// <summary>
        /// Kodakの標準色空間
        /// </summary>
        Ekta_PS5,

        /// <summary>
        /// アメリカの国家テレビ標準方式で定められた色空間
        /// </summary>
        NTSC,

        /// <summary>
        /// PALとSECAM方式のテレビで使用される色空間
        /// </summary>
        PAL_SECAM,

        /// <summary>
        /// ProPhotoは、一般的なコンピュータ用の色空間。
        /// Adobe RGBと類似。
        /// </summary>
        ProPhoto,

        /// <summary>
        /// SMPTEのビデオ標準規格。
        /// SMPTE Cは、フィルムをベースにした放送用の標準色空間。
        /// </summary>
        SMPTE_C,

        /// <summary>
        /// IEC(国際電気標準会議）標準のコンピュータ用色空間
        /// 高精細化TVの標準色空間
        /// </summary>
        sRGB,

        /// <summary>
        /// Adobe Lightroom 1/2 以来の標準色空間。
        /// profileには、デフォルト値「sRGB」を使用するのが一般的。
        /// profileに、一般的なカメラセンサRGB値を表示させたい場合は「N Sensor Response」がよい。
        /// </summary>
        WideGamut,

        /// <summary>
        /// possible value2.2 or sRGB
        /// </summary>
        Natural,

        /// <summary>
        /// Members carry no explicit values, so each one's number is its position in declaration
        /// order. Inserting or reordering entries shifts every later value, which changes the
        /// meaning of any persisted or cast integer. Add new spaces only at the end. Names such as
        /// Bset_RGB and ColorMatc are part of the public identifier set; renaming them breaks code
        /// and any stored text that parses them with Enum.Parse.
        /// </summary>
        s_CIE_RGB_D65,
    }
}
