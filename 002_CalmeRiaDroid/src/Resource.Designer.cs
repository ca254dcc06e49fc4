#pragma warning disable 1591

namespace CalmeRia.Droid {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		public partial class Drawable {
			public const int booking = 2131165184;
			public const int home = 2131165185;
			public const int hotel = 2131165186;
			public const int more = 2131165187;
			public const int search = 2131165188;
			public const int selectedbooking = 2131165189;
			public const int selectedhome = 2131165190;
			public const int selectedhotel = 2131165191;
			public const int selectedmore = 2131165192;
			public const int selectedsearch = 2131165193;
		}
		
		public partial class Layout {
			public const int Tabbar = 2131427328;
			public const int Toolbar = 2131427329;
		}
		
		public partial class Style {
			public const int MainTheme = 2131755008;
		}
		
		public partial class Styleable {
			private Styleable() {
			}
		}
		
		public partial class Xml {
			// aapt resource value: 0x7f120000
			public const int image_share_filepaths = 2131886080;
			
			// aapt resource value: 0x7f120001
			public const int network_security_config = 2131886081;
			
			// aapt resource value: 0x7f120002
			public const int standalone_badge = 2131886082;
			
			// aapt resource value: 0x7f120003
			public const int standalone_badge_gravity_bottom_end = 2131886083;
			
			// aapt resource value: 0x7f120004
			public const int standalone_badge_gravity_bottom_start = 2131886084;
			
			// aapt resource value: 0x7f120005
			public const int standalone_badge_gravity_top_start = 2131886085;
			
			// aapt resource value: 0x7f120006
			public const int standalone_badge_offset = 2131886086;
			
			// aapt resource value: 0x7f120007
			public const int xamarin_essentials_fileprovider_file_paths = 2131886087;
			
			static Xml() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
	}
}
#pragma warning restore 1591
