// Stand-in for LaunchBox's plug-in API (Unbroken.LaunchBox.Plugins), which ships with the
// LaunchBox host and is not to be had here. It holds only the members the plug-in uses; LaunchBox
// hands the games in, so nothing here implements IGame.
namespace Unbroken.LaunchBox.Plugins
{
    public interface IGameMenuItemPlugin
    {
        bool SupportsMultipleGames { get; }

        string Caption { get; }

        System.Drawing.Image IconImage { get; }

        bool ShowInLaunchBox { get; }

        bool ShowInBigBox { get; }

        void OnSelected(Data.IGame selectedGame);

        void OnSelected(Data.IGame[] selectedGames);

        bool GetIsValidForGame(Data.IGame selectedGame);

        bool GetIsValidForGames(Data.IGame[] selectedGames);
    }
}

namespace Unbroken.LaunchBox.Plugins.Data
{
    public interface IGame
    {
        string ApplicationPath { get; }
    }
}
