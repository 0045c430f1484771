/*
 * Shows the user preferences in a dialog and writes the edited values into its own UserSetting
 * property, which starts as DeepCopyHelper.DeepCopy of Setting.UserSetting, so Setting.Load must
 * have run first. The constructor copies each value into a control and keeps the four fonts in
 * their buttons' Tag. btnFont_Click replaces a Tag through the font dialog, and btnOk_Click reads
 * every control back into the property. Nothing here saves to disk or assigns Setting.UserSetting,
 * so the caller has to take the result from the UserSetting property.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyLauncher.Forms
{
    // 全体設定フォーム：設定のコピーを編集する
    public partial class FrmUserSetting : Form
    {
        /// <summary>
        /// The initializer runs before the constructor body, so the copy already exists when the
        /// controls are filled.
        /// </summary>
        public UserSetting UserSetting { get; } = DeepCopyHelper.DeepCopy(Setting.UserSetting);

        public FrmUserSetting()
        {
            InitializeComponent();
            // Setting a NumericUpDown Value outside the control's Minimum..Maximum throws
            // ArgumentOutOfRangeException, so a stored value beyond the designer's range stops the
            // form from opening.
            numBorderWidth.Value = (decimal)UserSetting.BorderWidth;
            numBorderRound.Value = (decimal)UserSetting.BorderRound;
            numBorderMargin.Value = UserSetting.BorderMargin;
            showFont(btnTagFaceFont, UserSetting.TagFaceFont);
            showFont(btnTagNoteFont, UserSetting.TagNoteFont);
            showFont(btnCellFaceFont, UserSetting.CellFaceFont);
            showFont(btnCellNoteFont, UserSetting.CellNoteFont);
            numOpacity.Value = UserSetting.Opacity;
            chkTopMost.Checked = UserSetting.IsTopMost;
            chkSoundEffect.Checked = UserSetting.SoundEffectEnabled;
            chkDesktopDoubleClick.Checked = UserSetting.DesktopDoubleClickEnabled;
            chkMouseMiddleButton.Checked = UserSetting.MouseMiddleButtonEnabled;
            chkAnimation.Checked = UserSetting.IsAnimatable;
            numFixedLevel.Value = UserSetting.FixedFirstShowLevel;
            numFixedColumn.Value = UserSetting.FixedFirstColumnGroupId;
            grpShowKey.CheckRadioButtonByTag(UserSetting.ShowKeyPattern);
            grpHideKey.CheckRadioButtonByTag(UserSetting.HideKeyPattern);
            grpShowPosition.CheckRadioButtonByTag(UserSetting.ShowPositionPattern);
            grpFirstShowGroup.CheckRadioButtonByTag(UserSetting.FirstShowGroupType);
        }

        // フォントはボタンのTagに持ち、ボタンに名前とサイズを表示する
        private static void showFont(Button button, Font font)
        {
            // btnOk_Click casts Tag back to Font, so Tag must always hold one. A font named N at
            // 10.5 points is shown as "N 10.5pt".
            button.Tag = font;
            button.Text = font.Name + " " + font.SizeInPoints + "pt";
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            // One handler serves all four font buttons and tells them apart by sender. The dialog
            // opens on the button's current font, and on Cancel the Tag and text stay as they
            // were.
            var button = (Button)sender;
            dlgFont.Font = (Font)button.Tag;
            if (dlgFont.ShowDialog(this) == DialogResult.OK)
            {
                showFont(button, dlgFont.Font);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Every control is read back, even unchanged ones. The (int) casts of decimal drop any
            // fraction toward zero, so 2.7 would become 2.
            UserSetting.BorderWidth = (float)numBorderWidth.Value;
            UserSetting.BorderRound = (float)numBorderRound.Value;
            UserSetting.BorderMargin = (int)numBorderMargin.Value;
            UserSetting.TagFaceFont = (Font)btnTagFaceFont.Tag;
            UserSetting.TagNoteFont = (Font)btnTagNoteFont.Tag;
            UserSetting.CellFaceFont = (Font)btnCellFaceFont.Tag;
            UserSetting.CellNoteFont = (Font)btnCellNoteFont.Tag;
            UserSetting.Opacity = (int)numOpacity.Value;
            UserSetting.IsTopMost = chkTopMost.Checked;
            UserSetting.SoundEffectEnabled = chkSoundEffect.Checked;
            UserSetting.DesktopDoubleClickEnabled = chkDesktopDoubleClick.Checked;
            UserSetting.MouseMiddleButtonEnabled = chkMouseMiddleButton.Checked;
            UserSetting.IsAnimatable = chkAnimation.Checked;
            UserSetting.FixedFirstShowLevel = (int)numFixedLevel.Value;
            UserSetting.FixedFirstColumnGroupId = (int)numFixedColumn.Value;
            UserSetting.ShowKeyPattern = (ShowKey)grpShowKey.GetCheckedRadioButtonTag();
            UserSetting.HideKeyPattern = (HideKey)grpHideKey.GetCheckedRadioButtonTag();
            UserSetting.ShowPositionPattern = (ShowPosition)grpShowPosition.GetCheckedRadioButtonTag();
            UserSetting.FirstShowGroupType = (FirstShowGroupType)grpFirstShowGroup.GetCheckedRadioButtonTag();
        }
    }
}
