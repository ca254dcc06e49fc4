/*
 * Picks a colour for a fare-family detail icon from its icon name. The name is lower-cased and
 * matched against a fixed set of icon names. Each match maps to a FamilyDetailIconColors member,
 * and FromColorResources turns that member into a Color. Several names share one member: "check"
 * and "check-double" both use the check-mark colour, and "bars", "grip-lines" and "align-justify"
 * all use the rewards colour. A name with no match gets the app's PrimaryColor resource, or black
 * if that key is absent. Null, blank or non-string values are black.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using CalmeRia.Model;
using CalmeRia.Utils;

namespace CalmeRia.Converters
{
	public class FareDetailIconColorConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is string iconStr && !string.IsNullOrWhiteSpace (iconStr)) {

				// The fallback is read before the switch but is only returned when no case
				// matches.
				Application.Current.Resources.TryGetValue ("PrimaryColor", out var color);
				var defaultColor = color != null ? (Color) color : Color.Black;

				switch (iconStr.ToLower ()) {
					case "check":
						return FromColorResources (FamilyDetailIconColors.CheckMarkColor);
					case "check-double":
						return FromColorResources (FamilyDetailIconColors.CheckMarkColor);
					case "times":
						return FromColorResources (FamilyDetailIconColors.XColor);
					case "suitcase":
						return FromColorResources (FamilyDetailIconColors.CheckedBagsColor);
					case "shopping-bag":
						return FromColorResources (FamilyDetailIconColors.HandBagsColor);
					case "utensils":
						return FromColorResources (FamilyDetailIconColors.MealsColor);
					case "user":
						return FromColorResources (FamilyDetailIconColors.SeatsColor);
					case "exchange-alt":
						return FromColorResources (FamilyDetailIconColors.RefundsColor);
					case "grip-vertical":
						return FromColorResources (FamilyDetailIconColors.CheckedBagsColor);
					case "grip-lines":
						return FromColorResources (FamilyDetailIconColors.RewardsColor);
					case "bars": //hamburger
						return FromColorResources (FamilyDetailIconColors.RewardsColor);
					case "align-justify":
						return FromColorResources (FamilyDetailIconColors.RewardsColor);
					case "money-bill-wave": //cash
						return FromColorResources (FamilyDetailIconColors.RefundsColor);
					case "paper-plane": //change fees
						return FromColorResources (FamilyDetailIconColors.ChangeFeesColor);
				}
				return defaultColor;
			}
			return Color.Black;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotImplementedException ();
		}

		/// <summary>
		/// Gives every case a single helper that delegates to the member's own FromColorResources.
		/// </summary>
		internal static Color FromColorResources (FamilyDetailIconColors ic)
		{
			return ic.FromColorResources ();
		}
	}
}
