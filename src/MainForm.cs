/*
 * A settings window that preselects fullscreen and resolution from ddd.ini, then on launch writes
 * the chosen values to its Graphics section, starts the game with "-launcher" and quits. The
 * constructor builds the controls and then loads the saved settings. Both handlers share the INI
 * file, which is found by relative path in the current working directory. The game itself is
 * looked up in the launcher's own folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using IniParser;
using IniParser.Model;
using System.Diagnostics;

namespace DDDLauncher 
{
    public partial class MainForm: Form
    {
        public const string INI_NAME = "ddd.ini";
        /// <summary>
        /// Each row is a width/height pair. The row index equals the TabIndex of the matching radio
        /// button, which is how the click handler turns a selection into pixels.
        /// </summary>
        private int[][] dimensions = new int[][]
        {
            new int[] { 800, 600 },
            new int[] { 1280, 720 },
            new int[] { 1600, 900 },
            new int[] { 1920, 1080 }
        };
        public const string LAUNCH_COMMAND = "Game";
        public const string LAUNCH_COMMAND_SPECIFIC = "DDDGame2";
        public const string LAUNCH_ARGS = "-launcher";

        /// <summary>
        /// These map the INI text back to a row of dimensions; only these exact strings are
        /// recognised.
        /// </summary>
        Dictionary<string, int> resWidth = new Dictionary<string, int>
        {
            { "800", 0 },
            { "1280", 1 },
            { "1600", 2 },
            { "1920", 3 },
        };

        Dictionary<string, int> resHeight = new Dictionary<string, int>
        {
            { "600", 0 },
            { "720", 1 },
            { "900", 2 },
            { "1080", 3 }
        };

        public MainForm()
        {
            // Controls must exist before SetDefaultValues sets their state.
            InitializeComponent();
            SetDefaultValues();
        }

        private void LabelResolution_Click(object sender, EventArgs e)
        {

        }

        private void ButtonStart_Click(object sender, EventArgs e)
        {
            FileIniDataParser parser = new FileIniDataParser();
            if (!File.Exists(INI_NAME))
            {
                Console.WriteLine("INI file not found? Creating instead: ddd.ini");
                // File.Create returns an open stream, which is closed at once so the parser can
                // open the empty file.
                File.Create(INI_NAME).Close();
            }

            IniData data;

            try
            {
                data = parser.ReadFile(INI_NAME);
            }
            catch
            {
                Console.WriteLine("Couldn't parse the configuration file, going to generate it manually");
                // The zero values are placeholders that the assignments below replace before the
                // file is written.
                data = new IniData();
                data.Sections.AddSection("Graphics");
                data["Graphics"].AddKey("fullscreen", "0");
                data["Graphics"].AddKey("width", "0");
                data["Graphics"].AddKey("height", "0");
            }
            // An empty or partial file can parse without this section, and the key assignments
            // below need it.
            if (!data.Sections.ContainsSection("Graphics"))
            {
                data.Sections.AddSection("Graphics");
            }
            // For example, the "1600 x 900" button has TabIndex 2, which selects dimensions[2],
            // that is 1600 and 900.
            int chosenRes = PanelResolutionOptions.Controls.OfType<RadioButton>().FirstOrDefault(
                r => r.Checked).TabIndex;
            data["Graphics"]["fullscreen"] = checkboxFullscreen.Checked ? "1" : "0";
            data["Graphics"]["width"] = dimensions[chosenRes][0].ToString();
            data["Graphics"]["height"] = dimensions[chosenRes][1].ToString();
            parser.WriteFile(INI_NAME, data);

            try
            {
                string launchFolder = Path.GetDirectoryName(Application.ExecutablePath);
                // DDDGame2 is used when it sits beside the launcher; otherwise Game is started.
                // Both get the same argument.
                if (File.Exists(Path.Combine(launchFolder, "DDDGame2.exe")))
                {
                    Process.Start(launchFolder + "\\" + LAUNCH_COMMAND_SPECIFIC, LAUNCH_ARGS);
                }
                else
                {
                    Process.Start(launchFolder + "\\" + LAUNCH_COMMAND, LAUNCH_ARGS);
                }
            }
            catch (Win32Exception)
            {
                // Process.Start throws Win32Exception when the file cannot be started.
                System.Windows.Forms.MessageBox.Show(
                    "Something went wrong, could not launch the game (is this launcher being run from the same folder as the game's executable?)"
                );
            }
            finally
            {
                // Runs whether or not the launch worked, after any message box is dismissed.
                Application.Exit();
            }
            
        }

        private void SetDefaultValues()
        {
            FileIniDataParser parser = new FileIniDataParser();
            if (!File.Exists(INI_NAME))
            {
                Console.WriteLine("INI file not found? Creating instead: ddd.ini");
                File.Create(INI_NAME).Close();
            }

            try
            {
                IniData data = parser.ReadFile(INI_NAME);
                // Any exception while reading goes to the outer catch, which keeps the designer
                // defaults: 1280 x 720, windowed.
                checkboxFullscreen.Checked = data["Graphics"]["fullscreen"] == "1";
                try
                {
                    int width = resWidth[data["Graphics"]["width"]];
                    int height = resHeight[data["Graphics"]["height"]];
                    // Equal indexes mean both values come from one row. "1280" and "720" give 1
                    // and 1, so radio 1 is checked. "1280" and "900" give 1 and 2, which leaves
                    // the selection unchanged. An unknown string throws KeyNotFoundException,
                    // which the inner catch handles.
                    if (width == height)
                    {
                        radioDimensions[width].Checked = true;
                    }
                }
                catch
                {
                    Console.WriteLine("Invalid width or height, resetting");
                }
                
            }
            catch
            {
                Console.WriteLine("Couldn't parse the configuration file, leaving it with defaults instead");
            }
        }
    }
}
