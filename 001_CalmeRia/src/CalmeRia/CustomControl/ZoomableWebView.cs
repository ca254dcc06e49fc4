/*
 * Extends WebView with WebPost, which packs body and URL into PostEventArgs and invokes
 * PostHandler; with no handler set, nothing happens.
 */
using System;
using Xamarin.Forms;

namespace CalmeRia.CustomControl
{
    public class ZoomableWebView : WebView
    {
        public EventHandler PostHandler { get; set; }
        public void WebPost(string body, string url)
        {
            PostHandler?.Invoke(this, new PostEventArgs { Body = body, Url = url });
        }
    }

    public class PostEventArgs : EventArgs
    {
        public string Body;
        public string Url;
    }
}
