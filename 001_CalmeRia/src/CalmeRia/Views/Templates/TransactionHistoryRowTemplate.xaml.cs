/*
 * Row view for transaction history lists, exposing a bindable RowColor that XAML or bindings can
 * set for each row.
 */
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views.Templates
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TransactionHistoryRowTemplate : ContentView
	{
		/// <summary>
		/// Registered under the name RowColor, so bindings resolve through GetValue/SetValue; rows
		/// with no assigned color read White.
		/// </summary>
		public static BindableProperty RowColorProperty = BindableProperty.Create(nameof(RowColor), typeof(Color), typeof(TransactionHistoryRowTemplate), Color.White);
		public Color RowColor { get { return (Color)GetValue(RowColorProperty); } set { SetValue(RowColorProperty, value); } }
		public TransactionHistoryRowTemplate()
		{
		    // Builds the compiled XAML children.
		    InitializeComponent();
		}
	}
}
