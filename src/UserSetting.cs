/*
 * Holds the launcher's user settings as one XML-serializable object, plus helpers around it. Each
 * Font is saved through a paired string property that runs it through the Font TypeConverter.
 * Opacity is stored as a whole percentage, and a 0-to-1 view of it is computed on demand.
 * Extension methods turn the ShowKey and HideKey choices into Keys values. DeepCopyHelper clones
 * an object by a BinaryFormatter round trip through memory.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace MyLauncher
{
    [Serializable, XmlRoot("UserSetting")]
    public class UserSetting
    {

        /// <summary>
        /// This is the scale between Opacity and OpacityRate. It is a double so that the division
        /// in OpacityRate is not integer division.
        /// </summary>
        private const double MAX_OPACITY = 100;

        [XmlElement("BorderWidth")]
        public float BorderWidth { get; set; }

        [XmlElement("BorderRound")]
        public float BorderRound { get; set; }

        [XmlElement("BorderMargin")]
        public int BorderMargin { get; set; }

        /// <summary>
        /// XML serialization skips the Font itself; TagFaceFontText below carries it as a string.
        /// The same pattern repeats for the other three fonts.
        /// </summary>
        [XmlIgnore]
        public Font TagFaceFont { get; set; }
        [XmlElement("TagFaceFont")]
        public string TagFaceFontText {
            get
            {
                // The converter writes the font as text, for example family name and size, so it
                // fits in one XML element.
                return TypeDescriptor.GetConverter(typeof(Font)).ConvertToString(TagFaceFont);
            }
            set
            {
                // This runs during XML load: the stored text is parsed back into a new Font, which
                // replaces the current one.
                TagFaceFont = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromString(value);
            }
        }

        [XmlIgnore]
        public Font TagNoteFont { get; set; }
        [XmlElement("TagNoteFont")]
        public string TagNoteFontText
        {
            get
            {
                return TypeDescriptor.GetConverter(typeof(Font)).ConvertToString(TagNoteFont);
            }
            set
            {
                TagNoteFont = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromString(value);
            }
        }

        [XmlIgnore]
        public Font CellFaceFont { get; set; }
        [XmlElement("CellFaceFont")]
        public string CellFaceFontText
        {
            get
            {
                return TypeDescriptor.GetConverter(typeof(Font)).ConvertToString(CellFaceFont);
            }
            set
            {
                CellFaceFont = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromString(value);
            }
        }

        [XmlIgnore]
        public Font CellNoteFont { get; set; }
        [XmlElement("CellNoteFont")]
        public string CellNoteFontText
        {
            get
            {
                return TypeDescriptor.GetConverter(typeof(Font)).ConvertToString(CellNoteFont);
            }
            set
            {
                CellNoteFont = (Font)TypeDescriptor.GetConverter(typeof(Font)).ConvertFromString(value);
            }
        }

        [XmlElement("IsTopMost")]
        public bool IsTopMost { get; set; }

        [XmlElement("SoundEffectEnabled")]
        public bool SoundEffectEnabled { get; set; }

        [XmlElement("DesktopDoubleClickEnabled")]
        public bool DesktopDoubleClickEnabled { get; set; }

        [XmlElement("MouseMiddleButtonEnabled")]
        public bool MouseMiddleButtonEnabled { get; set; }

        [XmlElement("IsAnimatable")]
        public bool IsAnimatable { get; set; }

        [XmlElement("FirstShowGroupType")]
        public FirstShowGroupType FirstShowGroupType { get; set; }

        [XmlElement("ShowKeyPattern")]
        public ShowKey ShowKeyPattern { get; set; }

        [XmlElement("HideKeyPattern")]
        public HideKey HideKeyPattern { get; set; }

        [XmlElement("ShowPositionPattern")]
        public ShowPosition ShowPositionPattern { get; set; }

        /// <summary>
        /// Saved files use the element name, not the property name, so changing the element name
        /// would leave this value at its default when existing files load.
        /// </summary>
        [XmlElement("FixetFirstShowLevel")]
        public int FixedFirstShowLevel { get; set; }

        [XmlElement("FixetFirstShowColumnId")]
        public int FixedFirstColumnGroupId { get; set; }

        [XmlElement("CurrentLevel")]
        public int LastShowLevel { get; set; }

        [XmlElement("LastShowColumnIndex")]
        public int LastShowColumnIndex { get; set; }

        [XmlElement("Opacity")]
        public int Opacity { get; set; }

        [XmlIgnore]
        public double OpacityRate
        {
            // For example, an Opacity of 80 gives 80 / 100.0 = 0.8.
            get { return Opacity / MAX_OPACITY; }
            // The cast truncates and nothing clamps the range: 0.756 becomes 75.6 and is stored as
            // 75, and 1.5 becomes 150.
            set { Opacity = (int)(value * MAX_OPACITY); }
        }

        /// <summary>
        /// XmlSerializer calls this constructor before it reads any elements, so a file that lacks
        /// IsTopMost or Opacity keeps true and 100.
        /// </summary>
        public UserSetting()
        {
            IsTopMost = true;
            Opacity=100;
        }

        public void level_changed(int level)
        {
            LastShowLevel = level;
        }

        /// <summary>
        /// Only the column index is kept; the two colours are not stored.
        /// </summary>
        public void column_changed(int column, Color backColor, Color foreColor)
        {
            LastShowColumnIndex = column;
        }


    }



    public static class ShowKeyExtend {
        public static Keys FirstKey(this ShowKey showKey)
        {
            switch (showKey)
            {
                case ShowKey.KEY_BOTH_CTRL:
                    return Keys.LControlKey;
                case ShowKey.KEY_BOTH_SHIFT:
                    return Keys.LShiftKey;
                case ShowKey.KEY_XFER:
                    return Keys.IMENonconvert;
                default:
                    return Keys.LShiftKey;
            }
        }


        /// <summary>
        /// Returns the partner key for FirstKey: the right-hand Ctrl or Shift, or IME convert for
        /// KEY_XFER. Unlisted values give LShiftKey.
        /// </summary>
        public static Keys SecondKey(this ShowKey showKey)
        {
            switch (showKey)
            {
                case ShowKey.KEY_BOTH_CTRL:
                    return Keys.RControlKey;
                case ShowKey.KEY_BOTH_SHIFT:
                    return Keys.RShiftKey;
                case ShowKey.KEY_XFER:
                    return Keys.IMEConvert;
                default:
                    return Keys.LShiftKey;
            }
        }
    }


    public static class HideKeyExtend
    {
        public static Keys GetKey(this HideKey hideKey) {
            switch (hideKey)
            {
                case HideKey.KEY_ESC:
                    return Keys.Escape;
                case HideKey.KEY_SPACE:
                    return Keys.Space;
                default:
                    return Keys.Escape;
            }
        }
    }

    static class DeepCopyHelper
    {
        /// <summary>
        /// Returns an independent copy by serializing the target into a memory stream and reading
        /// it back. T and every object it reaches must be marked Serializable, or Serialize throws.
        /// </summary>
        public static T DeepCopy<T>(T target)
        {
            T result;
            BinaryFormatter b = new BinaryFormatter();
            MemoryStream mem = new MemoryStream();

            try
            {
                b.Serialize(mem, target);
                // Serialize leaves the position at the end and Deserialize reads from the current
                // position, so the stream must be rewound first.
                mem.Position = 0;
                result = (T)b.Deserialize(mem);
            }
            finally
            {
                mem.Close();
            }
            return result;
        }
    }
}
