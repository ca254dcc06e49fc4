namespace CalmeRia.Views {
    using System;
    using Xamarin.Forms;
    using CalmeRia.Views.Templates;

    public partial class ExchangeBookingPage : global::Xamarin.Forms.ContentPage {

        private sealed partial class SegmentItemTemplate {
            internal ExchangeBookingPage root;

            internal object LoadDataTemplate() {
                Grid grid1 = new Grid();
                grid1.ColumnDefinitions = new ColumnDefinitionCollection {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                };

                CheckBox checkBox1 = new CheckBox();
                checkBox1.CheckedChanged += new System.EventHandler<Xamarin.Forms.CheckedChangedEventArgs>(root.CheckBox_CheckedChanged);
                checkBox1.HorizontalOptions = global::Xamarin.Forms.LayoutOptions.Center;
                checkBox1.SetBinding(CheckBox.IsCheckedProperty, "Selected");
                checkBox1.SetBinding(VisualElement.IsEnabledProperty, "Selectable");
                checkBox1.VerticalOptions = global::Xamarin.Forms.LayoutOptions.Center;
                grid1.Children.Add(checkBox1);

                OriginDestinationTemplate originDestinationTemplate1 = new OriginDestinationTemplate();
                Grid.SetColumn(originDestinationTemplate1, 1);
                originDestinationTemplate1.SetBinding(OriginDestinationTemplate.DepartureDateProperty, "DepartureDate");
                originDestinationTemplate1.SetBinding(OriginDestinationTemplate.DestinationCodeProperty, "Destination.OriginCode");
                originDestinationTemplate1.SetBinding(OriginDestinationTemplate.DestinationNameProperty, "Destination.Name");
                originDestinationTemplate1.SetValue(OriginDestinationTemplate.IsOneLineProperty, true);
                originDestinationTemplate1.SetBinding(OriginDestinationTemplate.IsOneWayProperty, "IsOneWay");
                originDestinationTemplate1.SetBinding(OriginDestinationTemplate.OriginCodeProperty, "Origin.OriginCode");
                originDestinationTemplate1.SetBinding(OriginDestinationTemplate.OriginNameProperty, "Origin.Name");
                originDestinationTemplate1.SetBinding(OriginDestinationTemplate.ParentContextProperty,
                    new Binding("BindingContext", source: root.FindByName("exchangeBookingPage")));
                originDestinationTemplate1.SetBinding(OriginDestinationTemplate.ReturnDateProperty, "ArrivalDate");
                originDestinationTemplate1.SetBinding(OriginDestinationTemplate.SegmentProperty, "Segment");
                originDestinationTemplate1.SetBinding(OriginDestinationTemplate.TripSegmentProperty, ".");
                originDestinationTemplate1.VerticalOptions = global::Xamarin.Forms.LayoutOptions.Center;

                DataTrigger dataTrigger1 = new DataTrigger(typeof(OriginDestinationTemplate));
                dataTrigger1.Binding = new Binding("Selectable");
                dataTrigger1.Value = "False";
                Setter setter1 = new Setter();
                setter1.Property = VisualElement.OpacityProperty;
                setter1.Value = 0.5;
                dataTrigger1.Setters.Add(setter1);
                originDestinationTemplate1.Triggers.Add(dataTrigger1);

                grid1.Children.Add(originDestinationTemplate1);
                return grid1;
            }
        }
    }
}
