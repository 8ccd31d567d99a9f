/*
 * A LaunchBox game-menu plugin that offers "Launch with AxLaunchBox" in both LaunchBox and Big
 * Box, but only for single games whose application file has a .swf extension. Choosing it opens a
 * new Form1 and points its Flash control at the game file. Multi-game selection is turned off, so
 * the array overloads do nothing.
 */
namespace AxLaunchBox
{
    public class SwfLaunchPlugin : global::Unbroken.LaunchBox.Plugins.IGameMenuItemPlugin
    {

        /// <summary>
        /// With this false, only the single-game overloads below are used.
        /// </summary>
        public bool SupportsMultipleGames
        {
            get { return false; }
        }

        public string Caption
        {
            get { return "Launch with AxLaunchBox"; }
        }

        public System.Drawing.Image IconImage
        {
            get { return My.Resources.Resources.Harry_Potter__528; }
        }

        public bool ShowInLaunchBox
        {
            get { return true; }
        }

        public bool ShowInBigBox
        {
            get { return true; }
        }

        public void OnSelected(global::Unbroken.LaunchBox.Plugins.Data.IGame selectedGame)
        {
            // Each selection opens its own independent window, and no reference to it is kept.
            var frm = new Form1();
            frm.Show();
            // Movie is set after Show, once the form and its hosted control exist. GetFullPath
            // resolves a relative ApplicationPath against the current directory.
            frm.AxShockwaveFlash1.Movie = System.IO.Path.GetFullPath(selectedGame.ApplicationPath);
        }

        public void OnSelected(global::Unbroken.LaunchBox.Plugins.Data.IGame[] selectedGames)
        {
        }

        public bool GetIsValidForGame(global::Unbroken.LaunchBox.Plugins.Data.IGame selectedGame)
        {
            var extension = System.IO.Path.GetExtension(selectedGame.ApplicationPath);
            // For example, "Game.SWF" gives ".SWF", which matches. A path with no extension gives
            // an empty string, and a null path gives null, so both return false.
            return string.Equals(extension, ".swf", System.StringComparison.OrdinalIgnoreCase);
        }

        public bool GetIsValidForGames(global::Unbroken.LaunchBox.Plugins.Data.IGame[] selectedGames)
        {
            return false;
        }
    }
}
