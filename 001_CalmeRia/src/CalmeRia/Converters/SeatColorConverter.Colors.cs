using Xamarin.Forms;

namespace CalmeRia.Converters {
	/// <summary>
	/// The seat colours SeatColorConverter's constructor reads from the *SeatColor resources.
	/// </summary>
	internal partial class SeatColorConverter {
		public Color ExitColor { get; set; }
		public Color UnavailableColor { get; set; }
		public Color SelectedColor { get; set; }
		public Color OverwingColor { get; set; }
		public Color FreeColor { get; set; }
		public Color MissingColor { get; set; }
	}
}
