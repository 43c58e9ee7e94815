/*
 * Draws its state as text in a single Label, putting a checked or unchecked marker before the
 * caption. A tap flips IsChecked through the bindable property, and the property's change callback
 * both redraws the label and raises CheckedChanged with the new value.
 */
using System;
using Xamarin.Forms;

namespace Fensarel.Services
{
    /// <summary>
    /// A tappable box with a caption; a tap toggles IsChecked and raises CheckedChanged.
    /// </summary>
    public class CheckBox : ContentView
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(CheckBox), null,
                propertyChanged: (b, o, n) => ((CheckBox)b).Refresh());

        /// <summary>
        /// TwoWay by default, so a bound value follows taps; the callback runs only when the value
        /// actually changes, so setting the same value neither redraws nor raises CheckedChanged.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty =
            BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(CheckBox), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) =>
                {
                    var box = (CheckBox)b;
                    box.Refresh();
                    box.CheckedChanged?.Invoke(box, (bool)n);
                });

        readonly Label _label = new Label();

        public event EventHandler<bool> CheckedChanged;

        public CheckBox()
        {
            Content = _label;
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, args) => IsChecked = !IsChecked;
            GestureRecognizers.Add(tap);
            // Draws the starting state, because property callbacks do not run for default values.
            Refresh();
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        void Refresh()
        {
            _label.Text = (IsChecked ? "[x] " : "[ ] ") + Text;
        }
    }
}
