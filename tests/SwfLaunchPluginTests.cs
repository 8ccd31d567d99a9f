/*
 * xUnit tests drive SwfLaunchPlugin as the host would, then inspect the Form1 window it opens.
 * Each test makes a fresh plug-in and hands it a local Game whose only member is the path. Launch
 * finds the new window through Application.OpenForms, and the helpers reach its single
 * AxShockwaveFlash control and the menu under its single StatusStrip. Tests that leave the window
 * open close it in finally, so no test leaves a window to the next.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxShockwaveFlashObjects;
using Xunit;

namespace AxLaunchBox.Tests
{
    // The jobs as LaunchBox joins them: a new SwfLaunchPlugin is handed a game. One class, so the
    // windows are made one test at a time.
    public class SwfLaunchPluginTests
    {
        [Theory]
        [InlineData("Games/intro.swf", true)]
        [InlineData("Games/Intro.SWF", true)]
        [InlineData("Games/intro.exe", false)]
        [InlineData("", false)]
        public void OffersTheEntryOnlyForAnSwfFile(string path, bool offered)
        {
            var plugin = new SwfLaunchPlugin();

            // "Intro.SWF" expects true, so the extension check ignores case, and the empty path
            // must give false rather than throw.
            Assert.Equal(offered, plugin.GetIsValidForGame(new Game(path)));
            Assert.NotNull(plugin.IconImage);
        }

        [Fact]
        public void OnSelectedOpensAWindowPlayingTheFullPathOfTheMovie()
        {
            var form = Launch("intro.swf");
            try
            {
                Assert.True(form.Visible);
                // The movie is expected as the argument resolved against the current directory,
                // not as the relative path handed in.
                Assert.Equal(Path.Combine(Environment.CurrentDirectory, "intro.swf"), Flash(form).Movie);
                Assert.True(Flash(form).Playing);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void StopHaltsPlaybackAndLeavesTheWindowOpen()
        {
            var form = Launch("intro.swf");
            try
            {
                MenuItem(form, "Stop").PerformClick();

                Assert.False(Flash(form).Playing);
                Assert.False(form.IsDisposed);
                Assert.True(form.Visible);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            var form = Launch("intro.swf");

            MenuItem(form, "Exit").PerformClick();

            // The window is shown modelessly, since OnSelected returns while it is open, so
            // closing it from Exit also disposes it.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void EscapePressedOnTheFlashControlClosesTheWindowAndAnotherKeyDoesNot()
        {
            var form = Launch("intro.swf");

            KeyDown(Flash(form), Keys.Space);
            Assert.False(form.IsDisposed);

            KeyDown(Flash(form), Keys.Escape);
            Assert.True(form.IsDisposed);
        }

        private static Form1 Launch(string path)
        {
            new SwfLaunchPlugin().OnSelected(new Game(path));
            // OpenForms lists windows in the order they opened, so Last takes the window this call
            // just opened even if another Form1 is still open.
            return Application.OpenForms.OfType<Form1>().Last();
        }

        private static AxShockwaveFlash Flash(Form form)
        {
            return form.Controls.OfType<AxShockwaveFlash>().Single();
        }

        private static ToolStripItem MenuItem(Form form, string text)
        {
            // The cast expects the strip's first item to be the drop-down button holding the menu;
            // Single throws if no item, or more than one, has the text.
            var button = (ToolStripDropDownButton)form.Controls.OfType<StatusStrip>().Single().Items[0];
            return button.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == text);
        }

        // A key press as the window system delivers it to the focused control.
        private static void KeyDown(Control control, Keys key)
        {
            // 0x100 is WM_KEYDOWN, and wParam carries the virtual-key code, which the Keys value
            // equals for a key without modifiers.
            var message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            // WndProc is protected, so it is called by reflection; the control then handles the
            // message as it would a real key press.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { message });
        }

        private sealed class Game : global::Unbroken.LaunchBox.Plugins.Data.IGame
        {
            public Game(string applicationPath)
            {
                ApplicationPath = applicationPath;
            }

            public string ApplicationPath { get; }
        }
    }
}
