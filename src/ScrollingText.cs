/*
 * A Windows Forms control that scrolls its Text sideways, one character per timer tick, painted
 * with a two-colour gradient. The constructor starts a 200 ms timer. Each tick rotates a padded
 * copy of Text and invalidates the control, so OnPaint draws the current rotation. Changing Text
 * clears that copy so the next tick rebuilds it, and a click pauses or resumes the timer.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FruitMachinePro
{
    public class ScrollingText : Control
    {
        private Font m_MyFont;
        private Color m_Color1 = Color.Black;
        private Color m_Color2 = Color.Gold;


        protected Timer m_Timer;
        /// <summary>
        /// This is the rotated copy of Text. It is null until the first tick after construction or
        /// after a Text change.
        /// </summary>
        protected string sScrollText;

        public ScrollingText()
        {
            m_Timer = new Timer();
            m_Timer.Interval = 200;
            m_Timer.Enabled = true;
            m_Timer.Tick += new System.EventHandler(Animate);
        }

        public Color ScrollingTextColor1
        {
            get { return m_Color1; }
            set
            {
                this.m_Color1 = value;
                this.Invalidate();
            }
        }
        public Color ScrollingTextColor2
        {
            get { return m_Color2; }
            set
            {
                this.m_Color2 = value;
                this.Invalidate();
            }
        }


        private void Animate(object sender, System.EventArgs e)
        {
            if (sScrollText == null)
            {
                // The four spaces leave a gap between the end and the restart. For example, "AB"
                // becomes "AB    ", and the next rotation gives "B    A".
                sScrollText = Text + "    ";
            }
            // This moves the first character to the end. The padding keeps the length at four or
            // more, so the substrings stay valid even when Text is empty.
            sScrollText = sScrollText.Substring(1, sScrollText.Length - 1) + sScrollText.Substring(0, 1);
            Invalidate();
        }

        private void StartStop(object sender, System.EventArgs e)
        {
            m_Timer.Enabled = !m_Timer.Enabled;
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            sScrollText = null;
            base.OnTextChanged(e);
        }

        protected override void OnClick(System.EventArgs e)
        {
            // A click pauses or resumes the scroll.
            StartStop(this, e);
            base.OnClick(e);
        }

        protected override void Dispose(bool disposing)
        {
            // The enabled timer would go on ticking and keep the control alive.
            if (disposing) m_Timer.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {

            var MyBrush = new System.Drawing.Drawing2D.LinearGradientBrush(ClientRectangle, m_Color1, m_Color2, 10.0f);
            // The font is sized in pixels to three quarters of the control height, using integer
            // division. A 40 px control gets a 30 px font.
            m_MyFont = new Font(Font.Name, Height * 3 / 4, Font.Style, System.Drawing.GraphicsUnit.Pixel);
            pe.Graphics.DrawString(sScrollText, m_MyFont, MyBrush, 0, 0);
            base.OnPaint(pe);
            MyBrush.Dispose();
            m_MyFont.Dispose();
        }

    }
}
