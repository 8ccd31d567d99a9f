// Does LaunchBox's part for one game: asks the plug-in whether to offer its entry for the game
// whose file path is the argument and, when it does, selects the entry and runs the message loop
// until the window that opened is closed.
using System;
using System.Windows.Forms;

namespace AxLaunchBox.Example
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: Example.exe GAME_FILE");
                return 2;
            }

            var plugin = new SwfLaunchPlugin();
            var game = new Game(args[0]);
            if (!plugin.GetIsValidForGame(game))
            {
                Console.WriteLine("\"{0}\" is not offered for {1}", plugin.Caption, game.ApplicationPath);
                return 1;
            }

            Console.WriteLine("\"{0}\" is offered for {1}", plugin.Caption, game.ApplicationPath);
            plugin.OnSelected(game);
            Application.Run(Application.OpenForms[Application.OpenForms.Count - 1]);
            return 0;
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
