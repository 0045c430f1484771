/*
 * A label that shrinks its font until its text fits inside the padded client area. Each text or
 * size change runs updateFontSize, which restarts from MaxFontSize and scales the font down by the
 * tighter of the width and height ratios. It stops when the measured text is strictly smaller in
 * both directions or the font stops shrinking. MaxFontSize is therefore both the starting size and
 * the largest size, and the label never grows past it. SetRndText fills the text with random
 * digits and lowercase letters, and that text change triggers a new fit.
 */
using System;
using System.Text;
using System.Windows.Forms;

using System.Drawing;

namespace MyLauncher.Forms {
    public class MeasuredLabel : Label {
        /// <summary>
        /// SetRndText picks each character from this alphabet with equal chance.
        /// </summary>
        private static readonly string rndChars = "0123456789abcdefghijklmnopqrstuvwxyz";

        /// <summary>
        /// Setting this value does not refit the label; the next text or size change does.
        /// </summary>
        private float maxFontSize = 1;
        public float MaxFontSize {
            get { return maxFontSize; }
            set { maxFontSize = value; }
        }

        /// <summary>
        /// The transparency style is enabled before the transparent BackColor is assigned, because
        /// WinForms refuses a transparent back color on a control without that style.
        /// </summary>
        public MeasuredLabel () {
            //AutoSize を無くす
            this.AutoSize = false;
            //透明の描画をサポート
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            //背景色を0に近い透明色にして、ちらつきを防ぐ
            BackColor = Color.FromArgb(0);
        }

        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e);

            //リサイズに追随して、フォントサイズを補正する
            updateFontSize();
        }

        protected override void OnFontChanged(EventArgs e) {
            base.OnFontChanged(e);
        }

        protected override void OnTextChanged(EventArgs e) {
            base.OnTextChanged(e);
            updateFontSize();
        }

        /// <summary>
        /// Measurement wraps at the full Width, but the result is compared with the size minus
        /// Padding, so a padded label judges wrapped text against a smaller area than it was laid
        /// out in.
        /// </summary>
        public void updateFontSize() {
            //判定用のクラス
            using (StringFormat sf = new StringFormat(StringFormat.GenericTypographic))
            using (Graphics g = CreateGraphics()) {
                //サイズを補正する
                SizeF testRange = new SizeF(
                        this.Size.Width - this.Padding.Size.Width,
                        this.Size.Height - this.Padding.Size.Height);
                //初期設定フォント
                Font = new Font(Font.FontFamily, maxFontSize, Font.Style);
                //判定に使う文字
                SizeF textSize = g.MeasureString(this.Text, this.Font, this.Width, sf);

                // The loop runs while the text is not strictly inside both dimensions. For
                // example, a 90x30 area and 100x20 text compare as 0, so adjust is min(0.9, 1.5) =
                // 0.9 and the font loses a tenth.
                while (sizeCompare(testRange, textSize) <= 0) {
                    //高さと幅のどっちが厳しいか比較し、厳しい方を採用する

                    //厳しい方の、フォント拡大率を判定する
                    float adjust = Math.Min(testRange.Width / textSize.Width, testRange.Height / textSize.Height);

                    //現在のフォントサイズと、調整後のサイズを比較して、変わらないなら分割比の精度をあげるべき
                    float before = Font.Size;
                    // Scales by the tighter of the two ratios, e.g. 80/100 width and 20/25 height
                    // both give 0.8, so 10pt becomes 8pt. The new font keeps the style.
                    Font = new Font(
                        Font.FontFamily,
                        Font.Size * adjust,
                        Font.Style);
                    //特定のフォントにおいて、フォントを最小にしても表示しきれない場合（表示すべき文字数に対して枠サイズが小さすぎる場合）アルゴリズムが永久ループ運動に陥るのを避けます
                    float after = Font.Size;
                    if (before <= after) break;

                    textSize = g.MeasureString(this.Text, this.Font, this.Width, sf);
                }
            }
        }

        /// <summary>
        /// Returns 1 only when a is strictly larger in both width and height, -1 when it is
        /// strictly smaller in both, and 0 for any mix or tie, so an exact fit counts as not
        /// fitting.
        /// </summary>
        private int sizeCompare (SizeF a, SizeF b) {
            if (a.Width > b.Width && a.Height > b.Height) return 1;
            if (a.Width < b.Width && a.Height < b.Height) return -1;
            return 0;
        }

        /// <summary>
        /// A length of 0 gives empty text, and a negative length makes the StringBuilder
        /// constructor throw.
        /// </summary>
        public void SetRndText (int length) {
            var builder = new StringBuilder(length);
            var r = new Random();

            for (int i = 0; i < length; i++) {
                int index = r.Next(rndChars.Length);
                char c = rndChars[index];
                builder.Append(c);
            }
            Text = builder.ToString();
        }
    }
}
