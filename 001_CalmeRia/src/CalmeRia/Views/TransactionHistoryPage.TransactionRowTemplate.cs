/*
 * Gives the transaction history page a row template that tints each row with the application's
 * PrimaryColorLight resource.
 */
using CalmeRia.Services;
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using CalmeRia.CustomControl;
using CalmeRia.Views.Templates;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
	public partial class TransactionHistoryPage : ContentPage
	{
		/// <summary>
		/// Each access builds a new DataTemplate; the color resource is looked up and cast to Color
		/// only when a row is created.
		/// </summary>
		private DataTemplate TransactionRowTemplate => new DataTemplate(() => new TransactionHistoryRowTemplate
		{
			RowColor = (Color)Application.Current.Resources["PrimaryColorLight"]
		});
	}
}
