/*
 * Exercises the plugin settings page and the printing security dialog on their own, outside
 * MainForm. Plugin buttons open reader dialogs that EditReader fills in and then confirms or
 * cancels, and the test checks which model entries change. The security dialog is opened twice, to
 * show that OK stores its switches while Cancel leaves the form's properties and the stored
 * switches as they were.
 */
using System;
using System.Windows.Forms;
using BLM;
using Xunit;
using static CardDesigner.Tests.TestHelpers;

namespace CardDesigner.Tests
{
    public class PluginsAndSecurityTests
    {
        /// <summary>
        /// Fills a reader dialog: sets the reader text, picks Kind when the dialog has a column
        /// box, and presses the accept or cancel button as asked; the true argument makes
        /// Controls.Find search child controls at every depth.
        /// </summary>
        static void EditReader(Form dialog, string reader, bool confirm)
        {
            dialog.Controls.Find("textBoxReader", true)[0].Text = reader;
            var column = dialog.Controls.Find("comboBoxColumn", true);
            if (column.Length > 0)
                ((ComboBox)column[0]).SelectedItem = "Kind";
            ((Button)(confirm ? dialog.AcceptButton : dialog.CancelButton)).PerformClick();
        }

        [Fact]
        public void PluginsPageDialogsEditTheModel()
        {
            // Only Name and Kind are given as columns; Kind is the one EditReader picks.
            var model = new PluginsConfigurationModel { DBColumns = new[] { "Name", "Kind" } };
            var page = new ControlPluginsConfiguration();
            page.Bind(model);
            using (var form = new Form())
            {
                form.Controls.Add(page);
                form.Show();
                Assert.Equal("Smart Card Plugin", AnswerDialog(() => Field<Button>(page, "buttonSmartCard").PerformClick(), d => EditReader(d, "reader 1", true)));
                Assert.Equal("reader 1", model.SmartCard.Reader);
                // Cancelling the Inet dialog leaves its reader null.
                AnswerDialog(() => Field<Button>(page, "buttonInet").PerformClick(), d => EditReader(d, "reader 2", false));
                Assert.Null(model.Inet.Reader);

                // The EM, Mifare and NFC buttons start disabled, so their click handlers are
                // invoked by name to reach their dialogs.
                Assert.False(Field<Button>(page, "buttonEM").Enabled);
                Assert.False(Field<Button>(page, "buttonMifare").Enabled);
                Assert.False(Field<Button>(page, "btnNfcPlug").Enabled);
                AnswerDialog(() => Invoke(page, "buttonEM_Click", page, EventArgs.Empty), d => EditReader(d, "em", true));
                AnswerDialog(() => Invoke(page, "buttonMifare_Click", page, EventArgs.Empty), d => EditReader(d, "mifare", true));
                AnswerDialog(() => Invoke(page, "buttonNfc_Click", page, EventArgs.Empty), d => EditReader(d, "nfc", true));
                // EM and NFC store the chosen column Kind, and Mifare stores its reader text.
                Assert.Equal("Kind", model.EM.Column);
                Assert.Equal("mifare", model.Mifare.Reader);
                Assert.Equal("Kind", model.Nfc.Column);
            }
        }

        [Fact]
        public void SecurityDialogSavesSwitchesOnOkOnly()
        {
            // A fresh XDG_CONFIG_HOME folder, so the stored switches read below belong to this
            // test alone.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", TempFolder());
            using (var form = new FormSecurityConfig { PrintJobControlMode = PrintJobMode.Application, SpoolEmptyTimeout = 30 })
            {
                form.Show();
                Assert.True(Field<CheckBox>(form, "chMagneticEnable").Checked);
                var timeout = Field<NumericUpDown>(form, "spoolEmptyTimeoutUpDown");
                // Application mode enables the timeout box.
                Assert.True(timeout.Enabled);
                timeout.Value = 45;
                Field<CheckBox>(form, "chSmartCardEnable").Checked = false;
                Field<Button>(form, "btnOk").PerformClick();
                Assert.Equal(45, form.SpoolEmptyTimeout);
                Assert.Equal(PrintJobMode.Application, form.PrintJobControlMode);
            }
            // Read after the form is closed: smart card off, magnetic still on.
            Assert.False(SecurityConfiguration.GetPrintingSecuritySettings()["SmartCardField"]);
            Assert.True(SecurityConfiguration.GetPrintingSecuritySettings()["MagneticField"]);

            using (var form = new FormSecurityConfig { PrintJobControlMode = PrintJobMode.Application, SpoolEmptyTimeout = 30 })
            {
                form.Show();
                Assert.False(Field<CheckBox>(form, "chSmartCardEnable").Checked);
                // OS mode disables the timeout box; none of these changes survive Cancel.
                Field<RadioButton>(form, "pmByOSButton").Checked = true;
                Assert.False(Field<NumericUpDown>(form, "spoolEmptyTimeoutUpDown").Enabled);
                Field<CheckBox>(form, "chMagneticEnable").Checked = false;
                Field<Button>(form, "btnCancel").PerformClick();
                Assert.Equal(PrintJobMode.Application, form.PrintJobControlMode);
                Assert.Equal(30, form.SpoolEmptyTimeout);
            }
            // Magnetic is still on after the cancelled uncheck.
            Assert.True(SecurityConfiguration.GetPrintingSecuritySettings()["MagneticField"]);
        }
    }
}
