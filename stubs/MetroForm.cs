// Stand-in for the MetroFramework UI library's MetroForm, which no package registry here serves:
// a borderless Form painted in its theme, with its title drawn in the band of the top padding and
// an optional one-pixel frame. Only what Form1 asks of it is here.
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace MetroFramework
{
    public enum MetroThemeStyle
    {
        Light,
        Dark
    }
}

namespace MetroFramework.Drawing
{
    public enum MetroBorderStyle
    {
        None,
        FixedSingle
    }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public enum MetroFormShadowType
        {
            None
        }

        private static readonly Font TitleFont = new Font(FontFamily.GenericSansSerif, 18f);
        private MetroThemeStyle theme;

        /// <summary>
        /// This stub only drops the border and applies the theme colours; unlike MetroFramework's
        /// MetroForm, it draws no minimize, maximize or close buttons and does not let the window
        /// be dragged by its title.
        /// </summary>
        public MetroForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            SetStyle(ControlStyles.ResizeRedraw, true);
            Theme = MetroThemeStyle.Light;
        }

        public MetroFormShadowType ShadowType { get; set; }

        public MetroFramework.Drawing.MetroBorderStyle BorderStyle { get; set; }

        public HorizontalAlign TextAlign { get; set; }

        public MetroThemeStyle Theme
        {
            get
            {
                return theme;
            }

            set
            {
                theme = value;
                BackColor = value == MetroThemeStyle.Dark ? Color.FromArgb(17, 17, 17) : Color.White;
                ForeColor = value == MetroThemeStyle.Dark ? Color.FromArgb(170, 170, 170) : Color.Black;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var band = new Rectangle(Padding.Left, 0, ClientSize.Width - Padding.Horizontal, Padding.Top);
            var align = TextAlign == HorizontalAlign.Center ? TextFormatFlags.HorizontalCenter
                : TextAlign == HorizontalAlign.Right ? TextFormatFlags.Right : TextFormatFlags.Left;
            TextRenderer.DrawText(e.Graphics, Text, TitleFont, band, ForeColor, align | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (BorderStyle == MetroFramework.Drawing.MetroBorderStyle.FixedSingle)
            {
                using (var pen = new Pen(ForeColor))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                }
            }
        }
    }
}
