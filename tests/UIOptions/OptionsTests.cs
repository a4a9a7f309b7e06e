/*
 * Drives the options backstage of the main window through its controls and checks what each page
 * shows again. Each test hands Run two job names, and each job is a static method that gets the
 * CFormMain, opens pages with Open and returns a string of what it read. The assertions expect the
 * two results joined by " | ", the second read at the next start, so a value saved in the first
 * job must show up there. Each job appends every entry of Boxes in brackets, so any leftover box
 * breaks the expected string.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvraBex;
using Telerik.WinControls.UI;
using Userinterface;
using Xunit;
using static Tests.MainWindow;

namespace Tests
{
    [Collection("UI main window")]
    public class OptionsTests
    {
        // Options (backstage): Paths, Advanced and Logging take a value into the driver and show it again on
        // reopening; Run mode shows how the driver runs; General saves language and window size into the
        // App.config file, which the program shows and uses at its next start.
        [Fact]
        public void OptionPagesKeepTheirValuesWhenReopened()
        {
            string found = Run(new[] { nameof(OptionPagesJob), nameof(GeneralPageJob) });
            // Worked example: OptionPagesJob yields "Plant7.S7A 77 7 user-process", and
            // GeneralPageJob then yields "DE 600 de-DE" from the language at index 1 and the width
            // 600 saved earlier.
            Assert.Equal("Plant7.S7A 77 7 user-process | DE 600 de-DE", found);
        }

        // General: the iFIX block generation switch is saved with the page into App.config and read by the
        // next start's CAppConfig, which the TIA data block form asks.
        [Fact]
        public void GenerationSwitchIsReadAtTheNextStart()
        {
            Assert.Equal("True | False False", Run(new[] { nameof(SwitchGenerationJob), nameof(GenerationReadJob) }));
        }

        public static string SwitchGenerationJob(CFormMain form)
        {
            Control page = Open(form, "toggleButtonOptionsGeneral");
            var toggle = Find<RadToggleSwitch>(page, "toggleSwitchOptioniFixBlockGen");
            // The first result begins with the value before the click, so "True" means the switch
            // starts on, and the next start expects the config field and the toggle both off.
            bool before = toggle.Value;
            Click(toggle);
            Click(Find<RadButton>(page, "btnSave"));
            return before + string.Concat(Boxes.Select(b => " [" + b + "]"));
        }

        public static string GenerationReadJob(CFormMain form)
        {
            return Field<CAppConfig>(form, "appConfig").TIAiFixAutoBlockGen + " "
                + Find<RadToggleSwitch>(Open(form, "toggleButtonOptionsGeneral"), "toggleSwitchOptioniFixBlockGen").Value;
        }

        private static Control Open(CFormMain form, string toggle)
        {
            Click(Field<Control>(form, toggle));
            // Single throws unless the right panel holds exactly one control, so a click that
            // leaves zero or several pages fails the job.
            return Field<Control>(form, "splitPanelOptionsRight").Controls.Cast<Control>().Single();
        }

        public static string OptionPagesJob(CFormMain form)
        {
            Control page = Open(form, "toggleButtonOptionsGeneral");
            Find<RadDropDownList>(page, "dropDownListLanguage").SelectedIndex = 1;
            Find<RadSpinEditor>(page, "spinEditorWindowWidth").Value = 600;
            Click(Find<RadButton>(page, "btnSave"));

            page = Open(form, "toggleButtonOptionsSetupPaths");
            var file = Find<RadTextBox>(page, "txtStartupConfigFile");
            file.Text = "Plant7.S7A";
            // Raises the text box's leave handling before the save, as a user tabbing out of the
            // box would.
            Leave(file);
            Click(Find<RadButton>(page, "btnSave"));

            page = Open(form, "toggleButtonOptionsSetupAdvanced");
            Find<RadSpinEditor>(page, "spinEditorDataBlockGapMax").Value = 77;
            Click(Find<RadButton>(page, "btnSave"));

            page = Open(form, "toggleButtonOptionsSetupLogging");
            // No save is clicked on this page, yet the reopened Logging page is still expected to
            // show 7.
            Find<RadSpinEditor>(page, "spinEditorLogFileRingBufferSize").Value = 7;

            page = Open(form, "toggleButtonOptionsSetupRunMode");
            string runMode = Find<RadRadioButton>(page, "btnExeAsUserProcess").Checked ? "user-process" : "service";

            // Each page is opened again through Open before its value is read, instead of reusing
            // the controls found above.
            return string.Join(" ",
                Find<RadTextBox>(Open(form, "toggleButtonOptionsSetupPaths"), "txtStartupConfigFile").Text,
                Find<RadSpinEditor>(Open(form, "toggleButtonOptionsSetupAdvanced"), "spinEditorDataBlockGapMax").Value,
                Find<RadSpinEditor>(Open(form, "toggleButtonOptionsSetupLogging"), "spinEditorLogFileRingBufferSize").Value,
                runMode) + string.Concat(Boxes.Select(b => " [" + b + "]"));
        }

        public static string GeneralPageJob(CFormMain form)
        {
            Control page = Open(form, "toggleButtonOptionsGeneral");
            return string.Join(" ", Find<RadDropDownList>(page, "dropDownListLanguage").SelectedItem.Tag,
                Find<RadSpinEditor>(page, "spinEditorWindowWidth").Value, System.Threading.Thread.CurrentThread.CurrentCulture.Name)
                + string.Concat(Boxes.Select(b => " [" + b + "]"));
        }
    }
}
