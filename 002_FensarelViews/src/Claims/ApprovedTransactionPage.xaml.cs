/*
 * Shows a caller-supplied list of TqData records in the XAML TransactionView, keeping that same
 * list in Transactions.
 */
namespace Fensarel.Views.Claims {
	using System.Collections.Generic;
	using Fensarel.Models.ClientL;
	using Fensarel.Services;
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ApprovedTransactionPage : ContentPage
	{
		public List<TqData> Transactions { get; set; }
		
		public ApprovedTransactionPage(List<TqData> transactions)
		{
			InitializeComponent();
			
            Transactions = transactions;
            
            // TransactionView exists only after InitializeComponent runs.
            TransactionView.ItemsSource = transactions;
        }
		
		async void OnItemSelected(object sender, SelectedItemChangedEventArgs args) 
		{
			// The as cast yields null when the selection is cleared.
			var item = args.SelectedItem as TqData;
		}
	}
}
