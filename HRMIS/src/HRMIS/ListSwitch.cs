/*
 * A Switch with an extra one-way bindable ConfigurationItem, default null, so a toggle in a list
 * row can pass that row's object to a Toggled handler that reads it back.
 */
using Xamarin.Forms;

namespace HRMIS
{
    public class ListSwitch : Switch
    {
        public static readonly BindableProperty ConfigurationItemProperty =
                BindableProperty.Create(nameof(ConfigurationItem), typeof(object),
                            typeof(ListSwitch), null,
                            defaultBindingMode: BindingMode.OneWay);
        public object ConfigurationItem
        {
            get { return base.GetValue(ConfigurationItemProperty); }
            set { base.SetValue(ConfigurationItemProperty, value); }
        }

    }
}
