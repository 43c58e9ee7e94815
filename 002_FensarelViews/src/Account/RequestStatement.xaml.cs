using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fensarel.Views.Account
{
    /// <summary>
    /// Request statement page
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestStatement : ContentPage
    {
        /// <summary>
        /// Initialize the request statement page
        /// </summary>
        public RequestStatement()
        {
            // Creates txtPolicyNo and the other named elements, so it must run before anything
            // uses them.
            InitializeComponent();

            // Only Android hides the navigation bar; other platforms keep it.
            if (Device.RuntimePlatform == "Android")
            {
                 NavigationPage.SetHasNavigationBar(this, false);
            }
        }

        /// <summary>
        /// View statement button click
        /// </summary>
        public async void OnSubmit(object sender, EventArgs e)
        {
          // The field's text goes to StatementPage unchecked, so a blank or untouched field still
          // opens it.
          await Navigation.PushAsync(new StatementPage(txtPolicyNo.Text));
        }
    }
}
