// Stand-in for the Flash Player ActiveX control as the SDK's aximp tool wraps it from Flash.ocx
// (AxShockwaveFlashObjects.AxShockwaveFlash). There is no Flash renderer here: the control holds
// the movie, plays from the moment it is set and halts on Stop, and paints which movie it holds and
// whether it plays.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public class AxShockwaveFlash : Control, ISupportInitialize
    {
        private string movie;

        public AxHost.State OcxState { get; set; }

        public string Movie
        {
            get
            {
                return movie;
            }

            set
            {
                movie = value;
                Playing = true;
                Invalidate();
            }
        }

        public bool Playing { get; private set; }

        public void Stop()
        {
            Playing = false;
            Invalidate();
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(Color.Black);
            var state = movie == null ? "No movie" : (Playing ? "Playing: " : "Stopped: ") + movie;
            TextRenderer.DrawText(e.Graphics, state, Font, ClientRectangle, Color.White,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
