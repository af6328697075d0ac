/*
 * Binds controls to a model's properties by name through reflection. Each binding pairs a property
 * name with a delegate that shows a value in its control and one that reads the control back as
 * the property's type. The builder collects bindings in chained calls; Done hands them to an
 * MVVMBinder that fills the controls at once, and UpdateModel later copies the control states into
 * the model.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace MVVM
{
    /// <summary>
    /// Builds the bindings between controls and a model's properties; Done shows the model's values
    /// in the controls and gives the binder that writes them back.
    /// </summary>
    public class MVVMBindings
    {
        /// <summary>
        /// Done passes this same list to the binder, so bindings added after Done are used by that
        /// binder too.
        /// </summary>
        readonly List<MVVMBinding> bindings = new List<MVVMBinding>();

        /// <summary>
        /// The checked button's index in the group is the enum property's value.
        /// </summary>
        public MVVMBinding RadioGroup(RadioButton[] buttons, string property)
        {
            // Example: with buttons A, B and C and a property holding the enum's member with value
            // 1, B is checked; reading back with C checked gives Enum.ToObject(type, 2).
            return Add(new MVVMBinding(this, property,
                                       value => buttons[Convert.ToInt32(value)].Checked = true,
                                       type => Enum.ToObject(type, Array.FindIndex(buttons, b => b.Checked))));
        }

        public MVVMBinding CheckBox(CheckBox checkBox, string property)
        {
            return Add(new MVVMBinding(this, property,
                                       value => checkBox.Checked = (bool)value,
                                       type => checkBox.Checked));
        }

        public MVVMBinder Done(object model)
        {
            var binder = new MVVMBinder(model, bindings);
            binder.UpdateView();
            return binder;
        }

        MVVMBinding Add(MVVMBinding binding)
        {
            bindings.Add(binding);
            return binding;
        }
    }

    public class MVVMBinding
    {
        readonly MVVMBindings parent;
        internal readonly string Property;
        internal readonly Action<object> Show;
        internal readonly Func<Type, object> Read;

        internal MVVMBinding(MVVMBindings parent, string property, Action<object> show, Func<Type, object> read)
        {
            this.parent = parent;
            Property = property;
            Show = show;
            Read = read;
        }

        /// <summary>
        /// Returns the builder so calls can be chained, as CheckBox(...).Parent().RadioGroup(...).
        /// </summary>
        public MVVMBindings Parent()
        {
            return parent;
        }
    }

    public class MVVMBinder
    {
        readonly object model;
        readonly List<MVVMBinding> bindings;

        internal MVVMBinder(object model, List<MVVMBinding> bindings)
        {
            this.model = model;
            this.bindings = bindings;
        }

        internal void UpdateView()
        {
            foreach (var binding in bindings)
            {
                // The property is found by name on the model's runtime type, and its boxed value
                // goes to the control's Show delegate.
                binding.Show(PropertyOf(binding).GetValue(model, null));
            }
        }

        /// <summary>
        /// Writes each control's state into its model property.
        /// </summary>
        public bool UpdateModel()
        {
            foreach (var binding in bindings)
            {
                PropertyInfo property = PropertyOf(binding);
                // Read is given the property's declared type, which the radio group needs to build
                // the enum value.
                property.SetValue(model, binding.Read(property.PropertyType), null);
            }
            return true;
        }

        PropertyInfo PropertyOf(MVVMBinding binding)
        {
            return model.GetType().GetProperty(binding.Property);
        }
    }
}
