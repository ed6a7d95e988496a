/*
 * Builds MainForm in this process and reads which resolution radio button and fullscreen box it
 * has checked, given a ddd.ini in the current folder. Each test gets its own temporary folder, set
 * as the current folder by the constructor and restored by Dispose. Parallel runs are turned off
 * because the current folder is shared by the whole process.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DDDLauncher;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DDDLauncher.Tests
{
    /// <summary>Job 1: the window shows what ddd.ini in the current folder holds.</summary>
    public class SettingsWindowTests : IDisposable
    {
        /// <summary>
        /// Captured when the fields are initialised, before the constructor changes the folder.
        /// </summary>
        readonly string previousFolder = Directory.GetCurrentDirectory();
        readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public SettingsWindowTests()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(previousFolder);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Searches only the form's direct children. It joins the names of every checked button, so
        /// two checked buttons show as a comma list and none as an empty string.
        /// </summary>
        static string CheckedResolutions(Form form) =>
            string.Join(",", form.Controls.Find("PanelResolutionOptions", false)[0].Controls
                .OfType<RadioButton>().Where(r => r.Checked).Select(r => r.Name));

        static bool Fullscreen(Form form) => ((CheckBox)form.Controls.Find("checkboxFullscreen", false)[0]).Checked;

        [Fact]
        public void ShowsSavedResolutionAndFullscreen()
        {
            File.WriteAllText("ddd.ini", "[Graphics]\nfullscreen = 1\nwidth = 1600\nheight = 900\n");
            using (var form = new MainForm())
            {
                Assert.Equal("radioDimensions1600x900", CheckedResolutions(form));
                Assert.True(Fullscreen(form));
            }
        }

        /// <summary>
        /// The cases are: no file, a size with no matching button, and an unreadable line that
        /// leaves even a matching size and fullscreen unused.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("[Graphics]\nfullscreen = 0\nwidth = 1280\nheight = 900\n")]
        [InlineData("[Graphics]\nfullscreen = 1\nwidth = 1600\nheight = 900\nnot a key\n")]
        public void KeepsDefaultsWhenNothingMatches(string ini)
        {
            if (ini != null)
            {
                File.WriteAllText("ddd.ini", ini);
            }
            using (var form = new MainForm())
            {
                // When there is no file, the form writes one.
                Assert.True(File.Exists("ddd.ini"));
                Assert.Equal("radioDimensions1280x720", CheckedResolutions(form));
                Assert.False(Fullscreen(form));
            }
        }
    }
}
