/*
 * Builds the renewal form: the terms panel, card details and reference number start hidden, and
 * submit stays disabled until the agreement box is ticked. The constructor fills both pickers from
 * ServiceManager and loads an embedded text resource into the terms panel. Tapping the terms link
 * shows or hides that panel.
 */
using Fensarel.Services;
using System;

using Xamarin.Forms;
using System.IO;
using System.Reflection;
using Xamarin.Forms.Xaml;
using Fensarel.Models;

namespace Fensarel.Views.Renewal
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RenewalPage : ContentPage
	{
		
		public RenewalPage ()
		{
						
			InitializeComponent ();

			stkTerms.IsVisible = false;
			stkCardInfo.IsVisible = false;
			txtReferenceNo.IsVisible = false;
			btnSubmit.IsEnabled = false;

			ReadEula();

			pickerPaymentMode.ItemsSource = new ServiceManager().GetPaymentModes();

			// Enablement follows the checkbox both ways, so unticking disables submit again.
			chkAgree.CheckedChanged += (sender, args) => btnSubmit.IsEnabled = chkAgree.IsChecked;
			
			pickerInstallment.ItemsSource = ServiceManager.GetInstallments();
			pickerInstallment.SelectedItem = "One Installment";
		}

		/// <summary>
		/// Adds one label per line of the embedded resource to stkTerms, keeping file order; if the
		/// resource is absent the null stream makes StreamReader throw.
		/// </summary>
		private void ReadEula() {
			var assembly = GetType().GetTypeInfo().Assembly;
			
			var resourceID = "Fensarel.eula.txt"; 
			using (Stream stream = assembly.GetManifestResourceStream(resourceID))
			{
				using (StreamReader reader = new StreamReader (stream))
				{
					bool primaryHeadingSet = false;
					string line;
					while ((line = reader.ReadLine()) != null)
					{
						var lblLine = new Label()
						{
							Text = line,
							TextColor = Color.FromHex("#0c5460")
						};

						// Only the first line read, even if blank, gets the centred bold heading
						// style.
						if (!primaryHeadingSet)
						{
							lblLine.HorizontalOptions = LayoutOptions.Center;
							lblLine.FontSize = Device.GetNamedSize(NamedSize.Medium, lblLine);
							lblLine.FontAttributes = FontAttributes.Bold;
							stkTerms.Children.Add(lblLine);
							primaryHeadingSet = true;
						}
						else
						{
							stkTerms.Children.Add(lblLine);
						}

					}
				}
			}
		}

		/// <summary>
		/// Each tap inverts the panel's current visibility.
		/// </summary>
		private void OnTermsGestureRecognizerTapped(object sender, EventArgs e)
		{
			
			if (stkTerms.IsVisible)
			{
				stkTerms.IsVisible = false;
			}
			else
			{
				stkTerms.IsVisible = true;
			}
		}
	}
}
