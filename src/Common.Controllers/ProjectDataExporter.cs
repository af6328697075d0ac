using System.IO;
using System.Windows.Forms;
using DesignerControls;

namespace Common.Controllers
{
    /// <summary>
    /// Writes, for each chosen side, a heading and one line per design element with its name and
    /// text.
    /// </summary>
    public class ProjectDataExporter
    {
        public bool ExportFrontSide { get; set; }
        public bool ExportBackSide { get; set; }
        public bool ExportForm { get; set; }
        public WorkPanel FrontSide { get; set; }
        public BackWorkPanel BackSide { get; set; }
        public DesignerServicesImpl.FormDesignSurfaceImpl Form { get; set; }
        public string FileName { get; set; }

        public void Export()
        {
            using (StreamWriter writer = File.CreateText(FileName))
            {
                if (ExportFrontSide)
                    ExportSurface(writer, "Front Side", FrontSide);
                if (ExportBackSide)
                    ExportSurface(writer, "Back Side", BackSide);
                if (ExportForm)
                    ExportSurface(writer, "Form", Form);
            }
        }

        /// <summary>
        /// A missing surface, or one with no elements, writes nothing.
        /// </summary>
        static void ExportSurface(TextWriter writer, string heading, Control surface)
        {
            if (surface == null || surface.Controls.Count == 0)
                return;
            writer.WriteLine("[{0}]", heading);
            foreach (Control element in surface.Controls)
            {
                writer.WriteLine("{0}: {1}", element.Name, element.Text);
            }
        }
    }
}
