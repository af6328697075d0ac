using System.Windows.Forms;
using BLM;

namespace CardDesigner.MultiDesign
{
    /// <summary>
    /// A page of the multi design wizard. The wizard shows one page at a time and asks the page
    /// shown for its input and for the page that follows.
    /// </summary>
    public class MultiDesignPage : UserControl
    {
        public string Description { get; set; }

        /// <summary>
        /// The wizard that holds this page.
        /// </summary>
        protected MultiDesignWizard Wizard
        {
            get { return FindForm() as MultiDesignWizard; }
        }

        protected MultiDesignProject MultiProject
        {
            get { return Wizard.MultiProject; }
        }

        public virtual void Init()
        {
        }

        public virtual void Activate()
        {
            Visible = true;
        }

        public virtual void Deactivate()
        {
            Visible = false;
        }

        /// <summary>
        /// Takes the page's input; false keeps the wizard on this page.
        /// </summary>
        public virtual bool UpdateData()
        {
            return true;
        }

        /// <summary>
        /// The next page, or null where this page is the last.
        /// </summary>
        public virtual MultiDesignPage OnNext()
        {
            return null;
        }

        public virtual MultiDesignPage OnPrev()
        {
            return null;
        }

        public virtual bool HasNext()
        {
            return true;
        }
    }
}
