/*
 * Carries one launcher cell's note, icon bytes, path and item type as settable properties, all set
 * together by the constructor so callers need not touch the data table.
 */
using System;

namespace MyLauncher.Item
{
    /// ItemTableRowのラッパークラス。
    /// データテーブルのクラスに依存しないようにするため。
    class CellData
    {
        public CellData(string note, byte[] icon, string path, ItemType type)
        {
            Note = note;
            Icon = icon;
            Path = path;
            Type = type;
        }

        public string Note { get; set; }

        public byte[] Icon { get; set; }

        public ItemType Type { get; set; }

        public string Path { get; set; }

    }
}
