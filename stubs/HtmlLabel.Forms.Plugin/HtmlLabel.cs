// Stands in for LabelHtml.Forms.Plugin.Abstractions.HtmlLabel: a Label showing, as its FormattedText, the text of the
// HTML in Text, line breaks kept. A link is a span; tapping it raises Navigating and, unless cancelled, opens its
// address with the Launcher.
using System.Net;
using System.Text.RegularExpressions;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace LabelHtml.Forms.Plugin.Abstractions
{
    public class HtmlLabel : Label
    {
        static readonly Regex Link = new Regex("<a\\s[^>]*href\\s*=\\s*[\"']([^\"']*)[\"'][^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        // The HTML is kept apart from Label.Text, which Label clears whenever FormattedText is set.
        public static new readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(HtmlLabel),
            propertyChanged: (b, o, n) => ((HtmlLabel)b).FormattedText = n == null ? null : ((HtmlLabel)b).ToSpans((string)n));

        public new string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

        public bool AndroidLegacyMode { get; set; }

        public event System.EventHandler<WebNavigatingEventArgs> Navigating;

        FormattedString ToSpans(string html)
        {
            var text = new FormattedString();
            var at = 0;
            foreach (Match link in Link.Matches(html))
            {
                text.Spans.Add(new Span { Text = PlainText(html.Substring(at, link.Index - at)) });
                var url = WebUtility.HtmlDecode(link.Groups[1].Value);
                var span = new Span { Text = PlainText(link.Groups[2].Value), TextDecorations = TextDecorations.Underline };
                span.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Open(url)) });
                text.Spans.Add(span);
                at = link.Index + link.Length;
            }
            text.Spans.Add(new Span { Text = PlainText(html.Substring(at)) });
            return text;
        }

        static string PlainText(string html)
        {
            var text = Regex.Replace(html, "<br\\s*/?>|</p>|</div>|</li>", "\n", RegexOptions.IgnoreCase);
            return WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", ""));
        }

        async void Open(string url)
        {
            var args = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url);
            Navigating?.Invoke(this, args);
            if (!args.Cancel)
                await Launcher.OpenAsync(url);
        }
    }
}
