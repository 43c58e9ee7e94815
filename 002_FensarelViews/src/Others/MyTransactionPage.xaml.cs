/*
 * Shows a list view of two in-memory transactions and, when the submit handler runs, echoes the
 * pressed button's command parameter in an alert.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

using Fensarel.Models;

namespace Fensarel.Views.Others
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MyTransactionPage : ContentPage
    {
		public MyTransactionPage ()
		{
			InitializeComponent ();
		
			// Only Android hides the navigation bar for this page; other platforms keep it.
			if (Device.RuntimePlatform == Device.Android)
            {
                NavigationPage.SetHasNavigationBar(this, false);
            }
			
			List<Transaction> myTransactions = new List<Transaction>
            {
                new Transaction
                {
                    TransactionId = 1,
                    PolicyNumber = "12345",
                },
				new Transaction
                {
                    TransactionId = 2,
                    PolicyNumber = "22345",
                },
            };

            // This must follow InitializeComponent, which creates TransactionsView from the XAML.
            TransactionsView.ItemsSource = myTransactions;
        }

        private async void OnSubmit(object sender, EventArgs e)
        {
			Button btn = (Button)sender;
			// The sender is cast to Button, and its CommandParameter must be non-null or ToString
			// throws.
			await DisplayAlert("Clicked", btn.CommandParameter.ToString(), "Ok");
		}
    }
}
