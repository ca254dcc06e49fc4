// Stands in for the XAML namespace of Xamarin.CommunityToolkit, and for its namespaces the app names in a using
// without using a type from them.
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.Converters")]
[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.Effects")]
[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.UI.Views")]

namespace Xamarin.CommunityToolkit.Extensions { static class Namespace { } }
namespace Xamarin.CommunityToolkit.Behaviors { static class Namespace { } }
namespace Xamarin.CommunityToolkit.UI.Views.Options { static class Namespace { } }
