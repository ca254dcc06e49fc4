/*
 * Constructs the transaction details page by loading its compiled XAML layout, then setting up its
 * action bar.
 */
using System.ServiceModel;
using Newtonsoft.Json;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static CalmeRia.ViewModel.BaseViewModel;
using CalmeRia.ViewModel;
using CalmeRia.HTTP.Services;
using CalmeRia.Data;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using CalmeRia.Views.Templates;
using CalmeRia.Utilities;
using CalmeRia.Xml.Models;
using CalmeRia.Models;
using HTMLLabel;
using FFImageLoading.Svg;

namespace CalmeRia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TransactionsDetailsPage : ContentPage
	{
		public TransactionsDetailsPage(bool shouldBack)
		{
			// Creates the page's XAML-declared elements.
			InitializeComponent();

			// Runs after InitializeComponent, so those elements already exist here.
			SetupActionBar();
		}
	}
}
