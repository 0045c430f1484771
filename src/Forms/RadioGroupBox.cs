/*
 * A group box that treats its direct RadioButton children as one choice, identified by each
 * button's Tag. The buttons are found again on each call by filtering Controls, so nested buttons
 * are ignored. Callers set or read the choice by tag and attach one callback for selection
 * changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace MyLauncher.Forms {
    /// <summary>
    /// タグの値が文字列のラジオボタングループ
    /// </summary>
    public class RadioGroupBox : GroupBox {
        //プロジェクトコードの自動生成に必要
        private IContainer components;

        //[ Private ] =====================================
        private IEnumerable<RadioButton> GetRadioButtons () {
            return this.Controls.Cast<Control>().Select((x) => x as RadioButton).Where((x) => x != null);
        }

        //[ Public ] ======================================
        //ボタンを選択
        public void CheckRadioButtonByTag (object tag) {
            foreach (var rb in GetRadioButtons()) {
                // Equals is called on each button's Tag, so every button needs a non-null Tag. An
                // unknown tag leaves the selection unchanged.
                if (rb.Tag.Equals(tag)) {
                    rb.Checked = true;
                    break;
                }
            }
        }

        //現在選択されているボタンのタグを取得
        public object GetCheckedRadioButtonTag () {
            foreach (var rb in GetRadioButtons()) {
                if (rb.Checked) return rb.Tag;
            }
            return null;
        }

        //ボタンのCheckedChangedイベントの登録をボタンをグループ化して一本化する
        public void SetRadioButtonCheckedEvent (Action<RadioButton> action) {
            foreach (var rb in GetRadioButtons()) {
                // Only the button that became checked runs action, so one selection change calls
                // it once. Buttons added later get no handler, and a second call adds a second
                // one.
                rb.CheckedChanged += (object sender, EventArgs _) => {
                    var button = (RadioButton)sender;
                    if (button.Checked) action(button);
                };
            }
        }

        //クリーンアップ
        protected override void Dispose (bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        //プロジェクトコードの自動生成
        private void InitializeComponent () {
            this.components = new System.ComponentModel.Container();
        }
    }
}
