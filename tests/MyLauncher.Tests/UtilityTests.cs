/*
 * Checks two launcher helpers through their public calls: splitting a command line into an
 * existing program path and its options, and saving then reloading user preferences. The second
 * test confirms that the changed values survive the save-and-load round trip.
 */
using MyLauncher.Utility;
using System.Drawing;
using System.IO;
using Xunit;

namespace MyLauncher.Tests
{
    public class UtilityTests : LauncherTest
    {
        [Fact]
        public void CommandLineSplitsIntoProgramAndOptions()
        {
            // Both the folder and file names contain spaces, so splitting at the first space would
            // give the wrong program; the empty file is written so the program exists on disk.
            string program = Path.Combine(Folder, "my tools", "run me.sh");
            Directory.CreateDirectory(Path.GetDirectoryName(program));
            File.WriteAllText(program, "");

            Assert.Equal(program, SystemUtility.GetProgramFromCommandline(program));
            // When there are no options, the option part comes back null rather than as an empty
            // string.
            Assert.Null(SystemUtility.GetOptionFromCommandline(program));
            Assert.Equal(program, SystemUtility.GetProgramFromCommandline(program + " -a b"));
            Assert.Equal("-a b", SystemUtility.GetOptionFromCommandline(program + " -a b"));
            // The quoted and unquoted forms must give the same program, and the returned path
            // drops the quotes.
            Assert.Equal(program, SystemUtility.GetProgramFromCommandline("\"" + program + "\" -x"));
            Assert.Equal("-x", SystemUtility.GetOptionFromCommandline("\"" + program + "\" -x"));
            Assert.Equal(program, SystemUtility.GetProgramFromCommandline("\"" + program + "\""));
            Assert.Null(SystemUtility.GetOptionFromCommandline("\"" + program + "\""));
            // A program path that does not exist yields null, even when options follow it.
            Assert.Null(SystemUtility.GetProgramFromCommandline(Path.Combine(Folder, "missing") + " -x"));
        }

        [Fact]
        public void PreferencesKeepTheirFontsAndChoicesThroughTheXmlFile()
        {
            // Three preferences are changed before saving, so the checks after loading show what
            // the load restores.
            Setting.UserSetting.CellNoteFont = new Font(FontFamily.GenericSansSerif, 13f, FontStyle.Bold);
            Setting.UserSetting.ShowKeyPattern = ShowKey.KEY_BOTH_CTRL;
            // The level passed here is expected to be read back later as LastShowLevel.
            Setting.UserSetting.level_changed(4);
            Setting.Save();

            Setting.Load();

            Assert.Equal(13f, Setting.UserSetting.CellNoteFont.Size);
            Assert.True(Setting.UserSetting.CellNoteFont.Bold);
            Assert.Equal(ShowKey.KEY_BOTH_CTRL, Setting.UserSetting.ShowKeyPattern);
            Assert.Equal(4, Setting.UserSetting.LastShowLevel);
            // This test never sets TagFaceFont, so its expected 20-point size is whatever the
            // settings already held.
            Assert.Equal(20f, Setting.UserSetting.TagFaceFont.Size);
        }
    }
}
