/*
 * Runs the built launcher as its own Mono process, with a fresh temporary folder holding a chosen
 * ddd.ini as its current folder, while a shell script clicks Launch Game in its window. Launch
 * creates that folder and waits for the launcher to close, then returns the folder. Graphics and
 * GameLog only read what was left in it: the Graphics section of ddd.ini, or game.log, which the
 * tests expect to name the program that was started and its arguments.
 */
using System;
using System.Diagnostics;
using System.IO;
using IniParser;
using IniParser.Model;
using Xunit;

namespace DDDLauncher.Tests
{
    /// <summary>
    /// Jobs 2 and 3: the built launcher, run under Mono from a folder of the test's own with the
    /// stand-in for the game beside it, and Launch Game pressed in its real window.
    /// </summary>
    public class LaunchTests
    {
        /// <summary>
        /// Waits up to 30 seconds for a visible window titled Launch Settings, loads its WIDTH and
        /// HEIGHT from xdotool's shell output, and clicks centred 8 pixels above its bottom edge.
        /// For a 400x300 window, the click lands at (200, 292).
        /// </summary>
        const string PressLaunchGame =
            "W=$(timeout 30 xdotool search --sync --onlyvisible --name 'Launch Settings' | head -1) && " +
            "eval $(xdotool getwindowgeometry --shell $W) && " +
            "xdotool mousemove --window $W $((WIDTH / 2)) $((HEIGHT - 8)) click 1";

        /// <summary>
        /// With UseShellExecute false, WorkingDirectory becomes the child's current folder, which
        /// is where the launcher finds ddd.ini.
        /// </summary>
        static Process Start(string file, string arguments, string folder) =>
            Process.Start(new ProcessStartInfo(file, arguments) { WorkingDirectory = folder, UseShellExecute = false });

        /// <summary>Presses Launch Game with the given files in a new current folder, and returns that folder.</summary>
        static string Launch(string ini, bool specificGame = false)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "ddd.ini"), ini);
            string launcherFolder = AppDomain.CurrentDomain.BaseDirectory;
            if (specificGame)
            {
                // A copy of the launcher with DDDGame2.exe beside it, away from the current folder.
                launcherFolder = Path.Combine(folder, "launcher");
                Directory.CreateDirectory(launcherFolder);
                foreach (string file in new[] { "DDDLauncher.exe", "INIFileParser.dll", "Game", "DDDGame2" })
                {
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(launcherFolder, file));
                }
                File.WriteAllText(Path.Combine(launcherFolder, "DDDGame2.exe"), "");
            }
            string launcherPath = Path.Combine(launcherFolder, "DDDLauncher.exe");
            // The quotes keep a temporary path with spaces as one argument, and keep the script as
            // one argument to sh -c.
            using (Process launcher = Start("mono", "\"" + launcherPath + "\"", folder))
            using (Process press = Start("sh", "-c \"" + PressLaunchGame + "\"", folder))
            {
                // The 40 second wait covers xdotool's 30 second search. The launcher then gets 30
                // seconds more and is killed if it is still open, so a failed test leaves no
                // process behind.
                press.WaitForExit(40000);
                bool exited = launcher.WaitForExit(30000);
                if (!exited)
                {
                    launcher.Kill();
                }
                Assert.True(exited, "the launcher did not close");
            }
            return folder;
        }

        static KeyDataCollection Graphics(string folder) =>
            new FileIniDataParser().ReadFile(Path.Combine(folder, "ddd.ini"))["Graphics"];

        /// <summary>
        /// Trim drops the trailing newline, so the log compares equal to a bare string.
        /// </summary>
        static string GameLog(string folder) => File.ReadAllText(Path.Combine(folder, "game.log")).Trim();

        [Fact]
        public void SavesWhatTheWindowShows()
        {
            KeyDataCollection graphics = Graphics(Launch("[Graphics]\nwidth=1600\nheight=900\n"));
            Assert.Equal("0", graphics["fullscreen"]);
            Assert.Equal("1600", graphics["width"]);
            Assert.Equal("900", graphics["height"]);
        }

        [Fact]
        public void StartsTheGameAndCloses()
        {
            Assert.Equal("Game -launcher", GameLog(Launch("")));
        }

        [Fact]
        public void StartsDDDGame2WhenItsExeIsBesideTheLauncher()
        {
            Assert.Equal("DDDGame2 -launcher", GameLog(Launch("", specificGame: true)));
        }

        /// <summary>
        /// Both files end up with the defaults: one has no Graphics section, and the other has a
        /// line that is not a key.
        /// </summary>
        [Theory]
        [InlineData("[Other]\nkey = 1\n")]
        [InlineData("[Graphics]\nfullscreen = 1\nnot a key\n")]
        public void AddsGraphicsToAFileThatLacksItOrCannotBeRead(string ini)
        {
            KeyDataCollection graphics = Graphics(Launch(ini));
            Assert.Equal("0", graphics["fullscreen"]);
            Assert.Equal("1280", graphics["width"]);
            Assert.Equal("720", graphics["height"]);
        }
    }
}
