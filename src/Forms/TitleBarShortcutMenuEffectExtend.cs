/*
 * Maps each TitleBarShortcutMenuEffect to its menu caption by using the enum's integer value as an
 * array index.
 */
namespace MyLauncher.Forms
{
    public static class TitleBarShortcutMenuEffectExtend
    {
        public static string GetTitle(this TitleBarShortcutMenuEffect effect)
        {
            var titles = new string[]
            {
                "全体設定(F1)",
                "列設定(F2)",
                "グループタイトル設定(F3)",
                "検索(F5)",
                "テーマの保存(F6)",
                "テーマの読込(F7)",
                "非表示",
                "終了",
            };
            // Array order must follow the enum's numeric values; a value outside 0 to 7 throws
            // IndexOutOfRangeException.
            return titles[(int)effect];
        }
    }
}
