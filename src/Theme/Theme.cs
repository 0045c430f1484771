/*
 * Holds a launcher theme (border sizes, four fonts and one set of colours per column) and saves it
 * to or loads it from XML with XmlSerializer. XmlSerializer cannot write Font or Color values, so
 * each one is marked XmlIgnore and paired with a string property that converts through
 * TypeDescriptor converters; only the string goes into the file. Theme owns an array of
 * ThemeColumn, and each ThemeColumn owns a Tag and a Cell ThemeItem. Constructors create every
 * nested object, so a new theme or a partly filled file still gives non-null parts. Serialize
 * writes under basePath, while Deserialize takes a full path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace MyLauncher.Theme
{
    /// <summary>
    /// デシリアライズのためにプロパティとして実装する必要がある。
    /// </summary>
    [Serializable]
    [XmlRoot("Theme")]
    public class Theme
    {
        /// <summary>
        /// Ends in a backslash so Serialize can append a bare file name, e.g. "dark.xml" becomes
        /// StartupPath + "\Theme\dark.xml"; as a static field it is never written to the XML.
        /// </summary>
        public static readonly String basePath = Application.StartupPath + @"\Theme\";

        /// <summary>
        /// 枠線の太さ
        /// </summary>
        [XmlElement("BorderWidth")]
        public float BorderWidth { get; set; }

        /// <summary>
        /// 枠幅
        /// </summary>
        [XmlElement("BorderRound")]
        public float BorderRound { get; set; }

        /// <summary>
        /// 枠線の外側の余白
        /// </summary>
        [XmlElement("BorderMargin")]
        public int BorderMargin { get; set; }

        /// <summary>
        /// タグのフォント（XmlSerializerを利用できないのでプロパティを用意しています）
        /// </summary>
        [XmlIgnore]
        public Font TagFaceFont { get; set; }

        /// <summary>
        /// XML form of TagFaceFont: the getter turns the font into the FontConverter string, and
        /// the setter parses that string into a new Font while reading; a string the converter
        /// cannot parse fails the whole deserialization.
        /// </summary>
        [XmlElement("TagFaceFont")]
        public string TagFaceFontName
        {
            get { return TypeDescriptor.GetConverter(typeof(Font)).ConvertToString(this.TagFaceFont); }
            set { this.TagFaceFont = ((Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromString(value)); }
        }

        /// <summary>
        /// タグの補足情報のフォント（XmlSerializerを利用できないのでプロパティを用意しています）
        /// </summary>
        [XmlIgnore]
        public Font TagNoteFont { get; set; }

        /// <summary>
        /// Same conversion as TagFaceFontName, applied to TagNoteFont.
        /// </summary>
        [XmlElement("TagNoteFont")]
        public string TagNoteFontName
        {
            get { return TypeDescriptor.GetConverter(typeof(Font)).ConvertToString(this.TagNoteFont); }
            set { this.TagNoteFont = ((Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromString(value)); }
        }

        /// <summary>
        /// セル部のフォント（XmlSerializerを利用できないのでプロパティを用意しています）
        /// </summary>
        [XmlIgnore]
        public Font CellFaceFont { get; set; }

        /// <summary>
        /// Same conversion as TagFaceFontName, applied to CellFaceFont.
        /// </summary>
        [XmlElement("CellFaceFont")]
        public string CellFaceFontName
        {
            get { return TypeDescriptor.GetConverter(typeof(Font)).ConvertToString(this.CellFaceFont); }
            set { this.CellFaceFont = ((Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromString(value)); }
        }

        /// <summary>
        /// セルの補足情報のフォント（XmlSerializerを利用できないのでプロパティを用意しています）
        /// </summary>
        [XmlIgnore]
        public Font CellNoteFont { get; set; }

        /// <summary>
        /// Same conversion as TagFaceFontName, applied to CellNoteFont.
        /// </summary>
        [XmlElement("CellNoteFont")]
        public string CellNoteFontName
        {
            get { return TypeDescriptor.GetConverter(typeof(Font)).ConvertToString(this.CellNoteFont); }
            set { this.CellNoteFont = ((Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromString(value)); }
        }

        /// <summary>
        /// 基テーマ
        /// </summary>
        [XmlElement("ThemeColumns")]
        public ThemeColumn[] ThemeColumns { get; set; }

        /// <summary>
        /// XmlSerializer also calls this constructor before reading, so if the file has no
        /// ThemeColumns element the default array stays. If the element is present, the serializer
        /// assigns a newly built array, and its length follows the file, not ColCount.
        /// </summary>
        public Theme()
        {
            this.ThemeColumns = new ThemeColumn[Setting.SystemSetting.ColCount];

            for (int i = 0; i < Setting.SystemSetting.ColCount; i++)
            {
                // Every slot is filled so callers can index any column up to ColCount without null
                // checks.
                this.ThemeColumns[i] = new ThemeColumn();
            }
        }

        /// <summary>
        /// テーマを保存する
        /// </summary>
        public void Serialize(string filename)
        {
            var serializer = new XmlSerializer(typeof(Theme));

            // append false overwrites an existing file, and UTF8Encoding(true) writes a byte order
            // mark; a missing Theme folder makes the constructor throw.
            using (StreamWriter sw = new StreamWriter(basePath + filename, false, new UTF8Encoding(true)))
            {
                System.Diagnostics.Trace.WriteLine("Theme Serialize Path = " + basePath + filename);
                // Only public read/write properties without XmlIgnore are written, so fonts and
                // colours leave as their converter strings.
                serializer.Serialize(sw, this);
            }
        }

        /// <summary>
        /// ファイルから基テーマをデシリアライズする
        /// </summary>
        public static Theme Deserialize(string path)
        {
            // FileMode.Open throws if the file is missing; the exception is not caught here and
            // reaches the caller.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Theme));
                // The DOCTYPE is skipped and no resolver is set, so reading never fetches external
                // entities or files.
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(fs, settings))
                {
                    // Bad XML, or a font or colour string rejected by a setter, surfaces as
                    // InvalidOperationException from Deserialize.
                    return (Theme)serializer.Deserialize(reader);
                }
            }
        }
    }

    /// <summary>
    /// デシリアライズのために、プロパティとして実装
    /// 色情報についてはXmlSerializerを利用できないので文字列で保持しています
    /// </summary>
    [Serializable]
    [XmlRoot("ThemeColumn")]
    public class ThemeColumn
    {
        /// <summary>
        /// 背景色
        /// </summary>
        [XmlIgnore]
        public Color BackColor { get; set; }

        /// <summary>
        /// ColorConverter writes known colours by name (e.g. "Red") and others as comma-separated
        /// components; the setter parses the same forms back.
        /// </summary>
        [XmlElement("BackColor")]
        public string BackColorName
        {
            get { return TypeDescriptor.GetConverter(typeof(Color)).ConvertToString(this.BackColor); }
            set { this.BackColor = ((Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString(value)); }
        }

        /// <summary>
        /// 枠の色
        /// </summary>
        [XmlIgnore]
        public Color BorderColor { get; set; }

        /// <summary>
        /// Same conversion as BackColorName, applied to BorderColor.
        /// </summary>
        [XmlElement("BorderColor")]
        public string BorderColorName
        {
            get { return TypeDescriptor.GetConverter(typeof(Color)).ConvertToString(this.BorderColor); }
            set { this.BorderColor = ((Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString(value)); }
        }

        /// <summary>
        /// 選択時の色
        /// </summary>
        [XmlIgnore]
        public Color FocusColor { get; set; }

        /// <summary>
        /// Same conversion as BackColorName, applied to FocusColor.
        /// </summary>
        [XmlElement("FocusColor")]
        public string FocusColorName
        {
            get { return TypeDescriptor.GetConverter(typeof(Color)).ConvertToString(this.FocusColor); }
            set { this.FocusColor = ((Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString(value)); }
        }

        /// <summary>
        /// タグの配色
        /// </summary>
        [XmlElement("Tag")]
        public ThemeItem Tag { get; set; }

        /// <summary>
        /// セルの配色
        /// </summary>
        [XmlElement("Cell")]
        public ThemeItem Cell { get; set; }

        /// <summary>
        /// Creating both items here keeps Tag and Cell non-null for new columns and for files that
        /// omit them.
        /// </summary>
        public ThemeColumn()
        {
            this.Tag = new ThemeItem();
            this.Cell = new ThemeItem();
        }

    }

    /// <summary>
    /// デシリアライズのために、プロパティとして実装
    /// 色情報についてはXmlSerializerを利用できないので文字列で保持しています
    /// </summary>
    [Serializable]
    [XmlRoot("ThemeItem")]
    public class ThemeItem
    {
        /// <summary>
        /// 地と文字の色
        /// </summary>
        [XmlIgnore]
        public Color FaceColor { get; set; }

        /// <summary>
        /// Same Color-to-string conversion as ThemeColumn uses, here for the face colour.
        /// </summary>
        [XmlElement("FaceColor")]
        public string FaceColorName
        {
            get { return TypeDescriptor.GetConverter(typeof(Color)).ConvertToString(this.FaceColor); }
            set { this.FaceColor = ((Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString(value)); }
        }

        /// <summary>
        /// 地と補足情報の色
        /// </summary>
        [XmlIgnore]
        public Color NoteColor { get; set; }

        /// <summary>
        /// Same conversion, applied to the note colour.
        /// </summary>
        [XmlElement("NoteColor")]
        public string NoteColorName
        {
            get { return TypeDescriptor.GetConverter(typeof(Color)).ConvertToString(this.NoteColor); }
            set { this.NoteColor = ((Color)TypeDescriptor.GetConverter(typeof(Color)).ConvertFromString(value)); }
        }

    }
}
