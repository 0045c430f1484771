/*
 * Enumerations for the launcher's settings and items: the key pair that shows the window, the key
 * that hides it, where the window appears, which group opens first, item kinds, key categories and
 * title bar menu actions.
 */
namespace MyLauncher
{
    // 表示キー（左右両方のキーで表示する）
    public enum ShowKey
    {
        KEY_BOTH_SHIFT,
        KEY_BOTH_CTRL,
        KEY_XFER,
    }

    // 非表示キー
    public enum HideKey
    {
        KEY_ESC,
        KEY_SPACE,
    }

    // 表示位置
    public enum ShowPosition
    {
        MOUSE_CURSOR,
        SCREEN_CENTER,
        LAST_POSITION,
    }

    // 表示時に最初に開くグループ
    public enum FirstShowGroupType
    {
        LAST_SHOWN,
        FIXED,
    }
}

namespace MyLauncher.Item
{
    // データベースには数値で保存する
    public enum ItemType
    {
        FILE,
        FOLDER,
        URL,
        FILE_LINK,
        FOLDER_LINK,
        UNKNOWN,
    }
}

namespace MyLauncher.Forms
{
    // キーのカテゴリ（KeyTable.category）
    public enum CategoryType
    {
        /// <summary>
        /// FrmMain_KeyDown makes a key of the Column category select that column and a key of the
        /// Item category run that cell's item.
        /// </summary>
        Column,
        Item,
    }

    // タイトルバーのメニュー（TitleBarShortcutMenuEffectExtendのタイトル順）
    public enum TitleBarShortcutMenuEffect
    {
        USER_SETTING,
        COLUMN_SETTING,
        GROUP_SETTING,
        FIND,
        SAVE_THEME,
        LOAD_THEME,
        HIDE,
        QUIT,
    }
}
