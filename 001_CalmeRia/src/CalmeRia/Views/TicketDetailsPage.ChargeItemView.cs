/*
 * Builds, in code, a horizontal view for one charge item: a label with the bracketed code and the
 * description, a currency-formatted total, and an exclamation icon. The icon shows only when
 * NeedsPurchase is true, and both labels then turn to the invalid color through their own copy of
 * the same data trigger. Styles, formats, converters and colors come from FindTemplateResource,
 * and all bindings resolve against the view's binding context.
 */
using CalmeRia.CustomControl;
using CalmeRia.Model;
using CalmeRia.ViewModel;
using CalmeRia.Views.Templates;
using Newtonsoft.Json;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views
{
	public partial class TicketDetailsPage : ContentPage
	{
		private View CreateChargeItemView()
		{
			StackLayout stackLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal
			};

			Label label = new Label
			{
				HorizontalOptions = LayoutOptions.StartAndExpand,
				Style = FindTemplateResource<Style>("TextSmall")
			};
			label.Triggers.Add(CreateNeedsPurchaseTrigger());
			FormattedString formattedString = new FormattedString();
			Span span = new Span();
			// A Code of "A1" shows as "[A1]". A null Code takes TargetNullValue instead, so the
			// label shows no empty brackets.
			span.SetBinding(Span.TextProperty, new Binding("Code", stringFormat: "[{0}]")
			{
				TargetNullValue = ""
			});
			formattedString.Spans.Add(span);
			Span span2 = new Span();
			span2.SetValue(Span.TextProperty, " ");
			formattedString.Spans.Add(span2);
			Span span3 = new Span();
			span3.SetBinding(Span.TextProperty, new Binding("Description"));
			formattedString.Spans.Add(span3);
			label.SetValue(Label.FormattedTextProperty, formattedString);
			stackLayout.Children.Add(label);

			Label label2 = new Label
			{
				Style = FindTemplateResource<Style>("CurrencyTextSmall")
			};
			// The converted currency code and the total rounded by the Precision converter fill
			// the two slots of the CurrencyLabelFormat string.
			MultiBinding multiBinding = new MultiBinding
			{
				StringFormat = FindTemplateResource<string>("CurrencyLabelFormat")
			};
			multiBinding.Bindings.Add(new Binding("Currency", converter: FindTemplateResource<IValueConverter>("CurrencyCodeConverter")));
			multiBinding.Bindings.Add(new Binding("TotalAmount", converter: FindTemplateResource<IValueConverter>("Precision")));
			label2.SetBinding(Label.TextProperty, multiBinding);
			// Each label gets a fresh trigger from CreateNeedsPurchaseTrigger.
			label2.Triggers.Add(CreateNeedsPurchaseTrigger());
			stackLayout.Children.Add(label2);

			ImageIcon imageIcon = new ImageIcon
			{
				IconImageColor = FindTemplateResource<Color>("InvalidColor")
			};
			imageIcon.SetValue(ImageIcon.IconWidthProperty, 4.0);
			imageIcon.ImageSource = FindTemplateResource<string>("fontAwesomeExclamation");
			// A null NeedsPurchase resolves to "False", which keeps the icon hidden.
			imageIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("NeedsPurchase")
			{
				TargetNullValue = "False"
			});
			imageIcon.Style = FindTemplateResource<Style>("TextIconTinyColored");
			stackLayout.Children.Add(imageIcon);
			return stackLayout;
		}

		private DataTrigger CreateNeedsPurchaseTrigger()
		{
			// The binding value is compared with "True", so a null NeedsPurchase mapped to "False"
			// leaves the text color unchanged.
			DataTrigger dataTrigger = new DataTrigger(typeof(Label))
			{
				Binding = new Binding("NeedsPurchase")
				{
					TargetNullValue = "False"
				},
				Value = "True"
			};
			dataTrigger.Setters.Add(new Setter
			{
				Property = Label.TextColorProperty,
				Value = FindTemplateResource<object>("InvalidColor")
			});
			return dataTrigger;
		}

		private T FindTemplateResource<T>(string key)
		{
			// Page resources take precedence over application resources with the same key. A
			// stored value of another type makes the cast throw.
			if (Resources != null && Resources.TryGetValue(key, out object value))
			{
				return (T)value;
			}
			if (Application.Current != null && Application.Current.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
			{
				return (T)value;
			}
			// When neither dictionary has the key, the result is the type's default, which is null
			// for reference types.
			return default(T);
		}
	}
}
