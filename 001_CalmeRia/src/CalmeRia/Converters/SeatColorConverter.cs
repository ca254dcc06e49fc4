/*
 * Picks a seat-map colour for a binding. With the parameter "textcolor" it maps a boolean tick
 * flag to white or black; otherwise it reads a SeatModel's availability, price and
 * characteristics. Theme colours are read once, in the constructor, from the application
 * resources, with fixed fallbacks, and Convert uses those fields. The tests run in order and the
 * first match wins, so reordering them changes a seat's colour.
 */
using System;
using System.Linq;
using System.Globalization;
using CalmeRia.ViewModel;
using Melmelor.Air.API;
using Xamarin.Forms;

namespace CalmeRia.Converters {
	///<summary>
	///Converts a SeatModel to a colour dependent on the param
	///</summary>
	internal partial class SeatColorConverter : IValueConverter {
		///<inheritdoc/>
		public Object Convert(Object value, Type targetType, Object parameter, CultureInfo culture) {
			
			// The match is case-insensitive, and in this mode the value is a tick flag, not a
			// seat.
			if (parameter is String && ((String)parameter).ToLower().Equals("textcolor")) {
				// Any value that is not a Boolean counts as false and gives black.
				var isTick = value is Boolean ? (Boolean)value : false;
				return isTick ? Color.White : Color.Black;
			} else {
				// Any value that is not a SeatModel gives gray in every mode except textcolor.
				if (!(value is SeatModel seat))
					return Color.Gray;

				// Border mode hides the border of empty positions and marks exit-row seats; this
				// check runs before SeatCharacteristics is read here.
				if (parameter is String borderCheck && borderCheck.ToLower().Equals("border")) {
					// An empty position takes priority, so it is transparent even if it is flagged
					// as an exit row.
					if (seat.SeatAvailability.Equals(SeatAvailabilityCode.No_seat_here))
						return Color.Transparent;
					else
						return seat.SeatCharacteristics?.Any(c => c == SeatCharacteristicCode.Exit_row_seat) == true ? ExitColor : Color.Black;
				}
				else if (seat.SeatAvailability.Equals(SeatAvailabilityCode.No_seat_here))
					return MissingColor;
				else if (seat.SeatAvailability.Equals(SeatAvailabilityCode.Unavailable) ||
					seat.SeatAvailability.Equals(SeatAvailabilityCode.Reserved_seat_generic) ||
					seat.SeatAvailability.Equals(SeatAvailabilityCode.Seat_is_occupied) ||
					seat.SeatAvailability.Equals(SeatAvailabilityCode.Seat_blocked_for_other_reason))
					return UnavailableColor;
				else if (seat.Amount > 0)
					return seat.SeatColor;
				else if (seat.SeatAvailability == SeatAvailabilityCode.Available)
					return seat.SeatColor;
				else if (seat.SeatCharacteristics?.Any(cc => cc.Equals(SeatCharacteristicCode.Over_wing_seats))==true)
					return OverwingColor;
				else if (seat.SeatCharacteristics?.Any(cc => cc.Equals(SeatCharacteristicCode.Exit_row_seat))== true)
					return UnavailableColor;
			}
			// This is reached when no branch matches: for example, a seat that is not available,
			// has an Amount of zero or less, and is neither over the wing nor in an exit row.
			return Color.Transparent;
		}

		///<inheritdoc/>
		public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture) {
			throw new NotImplementedException();
		}

		#region Variables

		/// <summary>
		/// App.Instance must exist before this constructor runs. A missing key falls back to the
		/// shown colour, but a resource that is not a Color throws on the cast.
		/// </summary>
		public SeatColorConverter() {
			ExitColor = App.Instance.Resources.TryGetValue("ExitSeatColor",out object exitSeatColor) ? (Color)exitSeatColor : Color.Yellow;
			UnavailableColor = App.Instance.Resources.TryGetValue("UnavailableSeatColor",out object unavailableSeatColor) ? (Color)unavailableSeatColor : Color.Red;
			SelectedColor = App.Instance.Resources.TryGetValue("SelectedSeatColor",out object selectedSeatColor) ? (Color)selectedSeatColor : Color.Blue;
			OverwingColor = App.Instance.Resources.TryGetValue("OverwingSeatColor",out object overwingSeatColor) ? (Color)overwingSeatColor : Color.LightBlue;
			FreeColor = App.Instance.Resources.TryGetValue("FreeSeatColor",out object freeSeatColor) ? (Color)freeSeatColor : Color.Green;
			MissingColor = App.Instance.Resources.TryGetValue("MissingSeatColor",out object missingSeatColor) ? (Color)missingSeatColor : Color.Transparent;
		}
		#endregion
	}
}
