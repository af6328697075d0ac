/*
 * Dialog where the user picks which of front side, back side and form to export. Export asks for a
 * target file and passes the choices, plus the panels the caller set on the properties, to
 * ProjectDataExporter. The caller must set FrontSide, BackSide and Form before showing it.
 */
using System;
using System.Windows.Forms;
using Common.App;
using Common.Project;
using log4net;
using Common;
using Common.Controllers;
using DesignerControls;

namespace CardDesigner
{
  public partial class ExportProjectDataForm : Form
  {
    readonly ILog log = Logger.Instance;

    public ExportProjectDataForm()
    {
      InitializeComponent();
    }

    public WorkPanel FrontSide { get; set; }
    public BackWorkPanel BackSide { get; set; }
    public DesignerServicesImpl.FormDesignSurfaceImpl Form { get; set; }

    private void exportButton_Click(object sender, EventArgs e)
    {
      try
      {
        using (var dialog = new SaveFileDialog())
        {
          dialog.FileName = "properties.txt";
          dialog.Title = "Export data to...";
          dialog.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
          // Cancelling the save dialog leaves this form open with nothing exported.
          if (dialog.ShowDialog(this) == DialogResult.OK)
          {
            var exporter = new ProjectDataExporter();
            exporter.ExportFrontSide = frontSideCheckBox.Checked;
            exporter.ExportBackSide = backSideCheckBox.Checked;
            exporter.ExportForm = formCheckBox.Checked;
            exporter.FrontSide = FrontSide;
            exporter.BackSide = BackSide;
            exporter.Form = Form;
            exporter.FileName = dialog.FileName;
            exporter.Export();
            // Closes the modal form only after a successful export. If it throws, the catch logs
            // the error, shows it, and the form stays open.
            this.DialogResult = DialogResult.OK;
          }
        }
      }
      catch (Exception ex)
      {
        log.Error(ex.ToString());
        CommonDialogs.ShowErrorBox("Error occuried while exporting data: {0}", ex.Message);
      }
    }
  }
}
