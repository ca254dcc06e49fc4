/*
 * Builds the placeholder template for an empty news list: a 64-unit-high frame holding a fixed
 * label, visible only while the view model's IsLoading is false. Styles and the converter are
 * looked up by key, first in the page resources and then in the application resources.
 */
using CalmeRia.CustomControl;
using CalmeRia.Model;
using CalmeRia.Utils;
using CalmeRia.ViewModel;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

namespace CalmeRia.Views {
  public partial class NewsPage : ContentPage {

    Color newColor = Color.FromRgb(244, 82, 39);

    DataTemplate CreateNoNewsTemplate() {
      return new DataTemplate(() => {
        var frame = new Frame {
          Padding = new Thickness(0),
          HeightRequest = 64
        };
        // The binding finds the nearest ancestor whose BindingContext is a NewsPageViewModel, then
        // inverts IsLoading, so the message stays hidden while loading.
        frame.SetBinding(VisualElement.IsVisibleProperty, new Binding(
          "IsLoading",
          converter: (IValueConverter)FindStaticResource("boolInverter"),
          source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(NewsPageViewModel))));
        frame.Style = (Style)FindStaticResource("SegmentBlock");

        var label = new Label {
          Margin = new Thickness(8)
        };
        label.Style = (Style)FindStaticResource("Text");
        label.Text = "No News Available";

        frame.Content = label;
        return frame;
      });
    }

    /// <summary>
    /// A missing key throws rather than returning null, so a misspelled key fails each time the
    /// template builds its content.
    /// </summary>
    object FindStaticResource(string key) {
      if (Resources != null && Resources.TryGetValue(key, out var value))
        return value;
      if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
        return value;
      throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
  }
}
