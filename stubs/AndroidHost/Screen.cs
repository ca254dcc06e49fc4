// The phone's screen for the host: shows the app's current page as text and does on it what a user's finger would.
// It walks the Xamarin.Forms tree of Application.Current.MainPage (the Shell's current tab and its navigation stack,
// or the top modal page), numbers what can be used and keeps, for each number, the element it stands for; it draws on
// the phone's main thread, as the app's own work runs. Alerts and action sheets come through Xamarin.Forms'
// MessagingCenter signals, as a phone's platform receives them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace AndroidHost
{
    sealed class Screen
    {
        readonly List<object> alerts = new List<object>();
        /// <summary>
        /// Each item view is built once for its list and item and is then kept, and every item in
        /// ItemsSource gets one, so the whole list is shown; a phone's CollectionView builds and
        /// recycles views only for the rows scrolled into sight.
        /// </summary>
        readonly Dictionary<(ItemsView, object), View> itemViews = new Dictionary<(ItemsView, object), View>();
        readonly List<(string verbs, Action<string> act)> actions = new List<(string, Action<string>)>();
        readonly StringBuilder text = new StringBuilder();
        readonly Android.App.Instrumentation instrumentation;
        Page shown;
        bool busy;

        public Screen(Android.App.Instrumentation instrumentation)
        {
            this.instrumentation = instrumentation;
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) => { lock (alerts) alerts.Add(alert); });
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, sheet) => { lock (alerts) alerts.Add(sheet); });
        }

        // Shows the page once the app has stopped changing it (network calls done, loading indicators stopped); it draws
        // on the main thread and waits between drawings off it, so the app's work goes on meanwhile.
        public string Settle(int quietMs = 800, int maxMs = 60000)
        {
            string last = null;
            int quiet = 0;
            for (int waited = 0; ; waited += 100)
            {
                string now = null;
                instrumentation.RunOnMainSync(() => now = Draw());
                quiet = now == last ? quiet + 100 : 0;
                last = now;
                if ((quiet >= quietMs && !busy) || waited >= maxMs)
                    return now;
                Thread.Sleep(100);
            }
        }

        string Draw()
        {
            actions.Clear();
            text.Clear();
            busy = false;
            Page main = Application.Current?.MainPage;
            if (main == null)
                return "(no page)";
            // As if drawn: Xamarin.Forms now sends the alerts the page asked for, and the page is told it appears.
            main.IsPlatformEnabled = true;
            main.SendAppearing();
            IReadOnlyList<Page> modals = main.Navigation.ModalStack;
            Page page = Visible(modals.Count > 0 ? modals[modals.Count - 1] : main);
            if (page != shown)
                shown?.SendDisappearing();
            shown = page;
            page.IsPlatformEnabled = true;
            page.SendAppearing();
            text.AppendLine("=== " + (string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title) + (page.IsBusy ? " (busy)" : ""));
            if (modals.Count == 0 && main is Shell shell && shell.CurrentItem != null)
                text.AppendLine("tabs: " + string.Join("  ", ((IShellItemController)shell.CurrentItem).GetItems().Select(tab =>
                    (tab == shell.CurrentItem.CurrentItem ? "[" + tab.Title + "]" : tab.Title) + (tab.IsEnabled ? "" : "(off)"))));
            foreach (ToolbarItem item in page.ToolbarItems)
                Add(1, "toolbar " + Quote(item.Text), "tap", _ => ((IMenuItemController)item).Activate());
            Walk(page, 1, false);
            lock (alerts)
                if (alerts.Count > 0)
                    DrawAlert(alerts[0]);
            return text.ToString().TrimEnd();
        }

        static Page Visible(Page page) => page switch
        {
            Shell shell => shell.CurrentPage ?? (shell.CurrentItem?.CurrentItem?.CurrentItem as IShellContentController)?.GetOrCreateContent() ?? shell,
            NavigationPage navigation => Visible(navigation.CurrentPage),
            TabbedPage tabbed when tabbed.CurrentPage != null => Visible(tabbed.CurrentPage),
            FlyoutPage flyout => Visible(flyout.Detail),
            _ => page,
        };

        void Walk(Element element, int depth, bool inTap)
        {
            if (element is VisualElement visual && (!visual.IsVisible || visual.Opacity == 0) && !(element is DatePicker)) // a hidden date picker opens on tap
                return;
            string off = element is VisualElement v && !On(v) ? " (off)" : "";
            switch (element)
            {
                case Label label:
                    DrawLabel(label, depth, inTap);
                    return;
                case InputView input:
                    string shown = input is Entry { IsPassword: true } ? new string('*', input.Text?.Length ?? 0) : input.Text;
                    Add(depth, "entry " + Quote(input.Placeholder) + ": " + shown + off, "type", value => Type(input, value));
                    return;
                case Picker picker:
                    Add(depth, "picker " + Quote(picker.Title) + ": " + (picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : "")
                        + "  {" + string.Join(" | ", picker.Items.Take(8)) + (picker.Items.Count > 8 ? " | ... " + picker.Items.Count + " items" : "") + "}" + off, "pick", value => Pick(picker, value));
                    return;
                case DatePicker date:
                    Add(depth, "date: " + date.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + off, "pick", value => PickDate(date, value));
                    return;
                case Switch toggle:
                    Add(depth, "switch: " + (toggle.IsToggled ? "on" : "off") + off, "toggle tap", _ => Enabled(toggle, () => Set(toggle, Switch.IsToggledProperty, !toggle.IsToggled)));
                    return;
                case CheckBox check:
                    Add(depth, "check: " + (check.IsChecked ? "on" : "off") + off, "toggle tap", _ => Enabled(check, () => Set(check, CheckBox.IsCheckedProperty, !check.IsChecked)));
                    return;
                case Button button:
                    Add(depth, "button " + Quote(button.Text) + off, "tap", _ => Enabled(button, ((IButtonController)button).SendClicked));
                    return;
                case ImageButton imageButton:
                    Add(depth, "button <" + Name(imageButton) + ">" + off, "tap", _ => Enabled(imageButton, ((IButtonController)imageButton).SendClicked));
                    return;
                case ActivityIndicator indicator:
                    if (indicator.IsRunning)
                    {
                        busy = true;
                        Line(depth, "(loading...)");
                    }
                    return;
                case WebView web:
                    Line(depth, "web: " + (web.Source is UrlWebViewSource url ? url.Url : web.Source is HtmlWebViewSource html ? html.Html : ""));
                    return;
                case ListView list:
                    DrawList(list, depth);
                    return;
                case ItemsView items:
                    DrawItems(items, depth);
                    return;
            }
            if (element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
            {
                string words = string.Join(" ", ((IElementController)view).Descendants().OfType<Label>().Where(Shown).Select(LabelText).Where(t => !string.IsNullOrWhiteSpace(t)));
                Add(depth, "tap: " + (words.Length > 0 ? Quote(words) : "<" + Name(view) + ">") + off, "tap", _ => Enabled(view, () => Tap(view, view.GestureRecognizers)));
                depth++;
                inTap = true;
            }
            // A row the app shows in Xamarin.Forms' common Selected state (e.g. the results' date tab shown).
            if (element is VisualElement stated && stated.IsSet(VisualStateManager.VisualStateGroupsProperty)
                && VisualStateManager.GetVisualStateGroups(stated).Any(g => g.CurrentState?.Name == VisualStateManager.CommonStates.Selected))
                Line(depth, "(selected)");
            foreach (Element child in ((IElementController)element).LogicalChildren.ToList())
                Walk(child, depth, inTap);
        }

        void DrawLabel(Label label, int depth, bool inTap)
        {
            if (label.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
                Add(depth, "tap: " + (string.IsNullOrWhiteSpace(LabelText(label)) ? "<" + Name(label) + ">" : Quote(LabelText(label))) + (On(label) ? "" : " (off)"), "tap", _ => Enabled(label, () => Tap(label, label.GestureRecognizers)));
            else if (!inTap && !string.IsNullOrWhiteSpace(LabelText(label)))
                Line(depth, Quote(LabelText(label)));
            foreach (Span span in label.FormattedText?.Spans ?? Enumerable.Empty<Span>())
                if (span.GestureRecognizers.OfType<TapGestureRecognizer>().Any())
                    Add(depth, "tap: " + Quote(span.Text), "tap", _ => Tap(label, span.GestureRecognizers));
        }

        void DrawList(ListView list, int depth)
        {
            var cells = list.TemplatedItems;
            if (!list.IsGroupingEnabled)
            {
                for (int i = 0; i < cells.Count; i++)
                    DrawCell(list, cells[i], depth, i, -1);
                return;
            }
            for (int g = 0; g < cells.Count; g++)
            {
                var group = ((ITemplatedItemsList<Cell>)cells).GetGroup(g);
                Line(depth, "-- " + CellText(group.HeaderContent));
                for (int i = 0; i < group.Count; i++)
                    DrawCell(list, group[i], depth, g, i);
            }
        }

        void DrawCell(ListView list, Cell cell, int depth, int index, int inGroup)
        {
            Add(depth, "item" + (list.SelectedItem != null && Equals(list.SelectedItem, cell.BindingContext) ? " (selected)" : "") + ": " + Quote(CellText(cell)) + (cell.IsEnabled ? "" : " (off)"), "tap", _ =>
            {
                if (inGroup < 0) list.NotifyRowTapped(index, cell);
                else list.NotifyRowTapped(index, inGroup, cell);
            });
            if (cell is ViewCell viewCell && viewCell.View != null)
                Walk(viewCell.View, depth + 1, true);
        }

        void DrawItems(ItemsView items, int depth)
        {
            List<object> source = items.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            if (source.Count == 0)
            {
                if (items.EmptyView is View empty) Walk(empty, depth, false);
                else if (items.EmptyView != null) Line(depth, Quote(items.EmptyView.ToString()));
            }
            var selectable = items as SelectableItemsView;
            foreach (object item in source)
            {
                if (!itemViews.TryGetValue((items, item), out View view))
                {
                    DataTemplate template = items.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, items) : items.ItemTemplate;
                    view = template?.CreateContent() as View ?? new Label { Text = item?.ToString() };
                    view.BindingContext = item;
                    view.Parent = items;
                    itemViews[(items, item)] = view;
                }
                if (selectable == null || selectable.SelectionMode == SelectionMode.None)
                {
                    Walk(view, depth, false);
                    continue;
                }
                Add(depth, "item" + (Equals(selectable.SelectedItem, item) || (selectable.SelectedItems?.Contains(item) ?? false) ? " (selected)" : "") + ":", "tap", _ => Select(selectable, item));
                Walk(view, depth + 1, false);
            }
        }

        void DrawAlert(object alert)
        {
            if (alert is AlertArguments a)
            {
                text.AppendLine("!!! " + a.Title + ": " + a.Message);
                text.AppendLine("    answer 1: " + (a.Accept ?? a.Cancel) + (a.Accept != null && a.Cancel != null ? "   answer 2: " + a.Cancel : ""));
            }
            else if (alert is ActionSheetArguments sheet)
            {
                text.AppendLine("!!! " + sheet.Title);
                string[] choices = Choices(sheet);
                for (int i = 0; i < choices.Length; i++)
                    text.AppendLine("    answer " + (i + 1) + ": " + choices[i]);
            }
        }

        static string[] Choices(ActionSheetArguments sheet) =>
            new[] { sheet.Destruction }.Concat(sheet.Buttons ?? Enumerable.Empty<string>()).Append(sheet.Cancel).Where(c => c != null).ToArray();

        // Carries out "answer N": the user's choice on the alert or action sheet shown.
        public string Answer(int choice)
        {
            object alert;
            lock (alerts)
            {
                if (alerts.Count == 0)
                    return "No alert is shown.";
                alert = alerts[0];
            }
            if (alert is AlertArguments a)
            {
                if (choice < 1 || choice > (a.Accept != null && a.Cancel != null ? 2 : 1))
                    return "No such answer.";
                Remove(alert);
                a.SetResult(a.Accept != null && choice == 1);
            }
            else
            {
                var sheet = (ActionSheetArguments)alert;
                string[] choices = Choices(sheet);
                if (choice < 1 || choice > choices.Length)
                    return "No such answer.";
                Remove(alert);
                sheet.SetResult(choices[choice - 1]);
            }
            return null;
        }

        public bool AlertShown { get { lock (alerts) return alerts.Count > 0; } }

        void Remove(object alert) { lock (alerts) alerts.Remove(alert); }

        // Carries out tap, type, pick and toggle on element N of the page last shown.
        public string Use(string verb, int number, string value)
        {
            if (number < 1 || number > actions.Count)
                return "No element " + number + " on this page.";
            if (!actions[number - 1].verbs.Split(' ').Contains(verb))
                return "Element " + number + " takes: " + actions[number - 1].verbs + ".";
            try
            {
                actions[number - 1].act(value);
                return null;
            }
            catch (NotSupportedException e)
            {
                return e.Message;
            }
        }

        // Carries out "tab NAME": the user taps a tab of the bottom bar.
        public string Tab(string name)
        {
            if (!(Application.Current?.MainPage is Shell shell) || shell.CurrentItem == null || shell.Navigation.ModalStack.Count > 0)
                return "No tabs on this page.";
            ShellSection tab = ((IShellItemController)shell.CurrentItem).GetItems().FirstOrDefault(t => string.Equals(t.Title, name, StringComparison.OrdinalIgnoreCase));
            if (tab == null)
                return "No tab " + name + ".";
            if (!tab.IsEnabled)
                return "The tab " + tab.Title + " is off.";
            if (tab == shell.CurrentItem.CurrentItem)
                Xamarin.Forms.Platform.Android.ShellRenderer.TabReselected(tab); // as a phone: the tab's first page again
            else
                ((IShellItemController)shell.CurrentItem).ProposeSection(tab, true);
            return null;
        }

        // Carries out "back": the phone's back button.
        public string Back()
        {
            Page main = Application.Current?.MainPage;
            IReadOnlyList<Page> modals = main?.Navigation.ModalStack ?? new List<Page>();
            if (modals.Count > 0)
            {
                if (!modals[modals.Count - 1].SendBackButtonPressed())
                    main.Navigation.PopModalAsync();
                return null;
            }
            // When the back button is not handled and no modal is open, this only returns a
            // message and the app stays; on an Android phone, back at the first page would leave
            // the activity.
            return main != null && main.SendBackButtonPressed() ? null : "At the app's first page: back would leave the app.";
        }

        void Add(int depth, string line, string verbs, Action<string> action)
        {
            actions.Add((verbs, action));
            Line(depth, "[" + actions.Count + "] " + line);
        }

        void Line(int depth, string line) => text.Append(' ', depth * 2).AppendLine(line);

        static void Tap(View view, IEnumerable<IGestureRecognizer> recognizers)
        {
            // Each TapGestureRecognizer fires on one "tap" command, whatever its
            // NumberOfTapsRequired; on a phone, a recognizer that needs two taps fires only on a
            // double tap.
            foreach (TapGestureRecognizer tap in recognizers.OfType<TapGestureRecognizer>().ToList())
                tap.SendTapped(view);
        }

        static void Type(InputView input, string value)
        {
            Enabled(input, () =>
            {
                // The whole value is set at once, between focus on and focus off, so TextChanged
                // is raised once for each "type" command; on a phone's keyboard, the text changes,
                // and the event fires, one key at a time.
                Set(input, VisualElement.IsFocusedPropertyKey, true);
                Set(input, InputView.TextProperty, value ?? "");
                Set(input, VisualElement.IsFocusedPropertyKey, false);
            });
        }

        static void Pick(Picker picker, string value)
        {
            string item = picker.Items.FirstOrDefault(i => string.Equals(i, value, StringComparison.OrdinalIgnoreCase)); // an item by its text first (e.g. a year), else its number
            int index = item != null ? picker.Items.IndexOf(item) : int.TryParse(value, out int n) ? n - 1
                : picker.Items.IndexOf(picker.Items.SingleOrDefault(i => value != null && i.Contains(value, StringComparison.OrdinalIgnoreCase)));
            if (index < 0 || index >= picker.Items.Count)
                throw new NotSupportedException("Pick one of: " + string.Join(" | ", picker.Items.Select((item, i) => (i + 1) + " " + item)));
            Enabled(picker, () => Set(picker, Picker.SelectedIndexProperty, index));
        }

        static void PickDate(DatePicker picker, string value)
        {
            if (!DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) || date < picker.MinimumDate || date > picker.MaximumDate)
                throw new NotSupportedException("Pick a date (yyyy-MM-dd) from " + picker.MinimumDate.ToString("yyyy-MM-dd") + " to " + picker.MaximumDate.ToString("yyyy-MM-dd") + ".");
            Enabled(picker, () => Set(picker, DatePicker.DateProperty, date.Date));
        }

        static void Select(SelectableItemsView items, object item)
        {
            if (items.SelectionMode == SelectionMode.Multiple)
            {
                if (!items.SelectedItems.Remove(item))
                    items.SelectedItems.Add(item);
            }
            else
                Set(items, SelectableItemsView.SelectedItemProperty, item);
        }

        static void Enabled(VisualElement element, Action action)
        {
            if (!On(element))
                throw new NotSupportedException("That element is off.");
            action();
        }

        static void Set(Element element, BindableProperty property, object value) => ((IElementController)element).SetValueFromRenderer(property, value);
        static void Set(Element element, BindablePropertyKey property, object value) => ((IElementController)element).SetValueFromRenderer(property, value);

        // As on a phone, where a disabled view takes the touch for its children: an element is off when it or one it is in is.
        static bool On(VisualElement element) => element.AncestorsAndSelf().OfType<VisualElement>().All(v => v.IsEnabled);
        static bool Shown(Element element) => element.AncestorsAndSelf().OfType<VisualElement>().All(v => v.IsVisible);
        static string LabelText(Label label) => label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
        static string CellText(Cell cell) => cell switch
        {
            TextCell t => t.Text + (string.IsNullOrEmpty(t.Detail) ? "" : " / " + t.Detail),
            ViewCell v when v.View != null => string.Join(" ", new Element[] { v.View }.Concat(((IElementController)v.View).Descendants()).OfType<Label>().Where(Shown).Select(LabelText).Where(s => !string.IsNullOrWhiteSpace(s))),
            _ => cell?.BindingContext?.ToString(),
        };
        static string Name(Element element) => element.StyleId ?? element.AutomationId ?? element.GetType().Name;
        static string Quote(string s) => "\"" + (s ?? "").Replace("\n", " ").Trim() + "\"";
    }

    static class ElementExtensions
    {
        public static IEnumerable<Element> AncestorsAndSelf(this Element element)
        {
            for (; element != null; element = element.Parent)
                yield return element;
        }
    }
}
