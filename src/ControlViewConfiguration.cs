/*
 * A settings page binds the three radio buttons to the view model's Mode and the right-to-left
 * checkbox to its RightToLeft property. Bind creates the binder, so it must be called before
 * UpdateModel.
 */
using System.Windows.Forms;
using MVVM;
using Common;

namespace CardDesigner
{
    public partial class ControlViewConfiguration : UserControl, IConfigurationControl
    {
        MVVMBinder binder;

        public ControlViewConfiguration()
        {
            InitializeComponent();
        }

        public void Bind(ViewConfigurationModel viewModel)
        {
            binder = new MVVMBindings().RadioGroup(new[]{radioButtonGridOnly, radioButtonFormOnly , gridAndFormRadioButton}, "Mode")
                                        .Parent()
                                       .CheckBox(checkBoxRightToLeftSupport, "RightToLeft")
                                        .Parent()
                                       .Done(viewModel);
        }

        #region Implementation of IConfigurationControl

        public Control Control
        {
            get { return this; }
        }

        #endregion

        /// <summary>
        /// Delegates to the binder, which copies the control state back into the model given to
        /// Bind.
        /// </summary>
        public bool UpdateModel()
        {
            return binder.UpdateModel();
        }
    }
}
