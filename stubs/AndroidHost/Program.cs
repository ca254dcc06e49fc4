// The start of the app on this machine, doing the phone's part and no more: it starts the airline's servers
// (stubs/Servers) in this process at the port config.xml names, creates MainActivity and runs its OnCreate (which
// loads new App()) on the phone's main thread, then shows the current page as text and takes the user's commands from
// standard input, so a person or a script can use the app; each command is carried out on the main thread, as a tap
// is. What the app hands to the phone (browser and launcher requests, intents, toasts) is printed by the Android and
// Essentials stand-ins as it happens.
using System;
using System.Xml.Linq;
using Android.App;
using CalmeRia.Droid;
using Servers;

namespace AndroidHost
{
    static class Program
    {
        const string Help = "commands: tap N | type N TEXT | pick N [ITEM or DATE] | toggle N | tab NAME | back | answer N | show | help | quit";

        static void Main()
        {
            string address = XElement.Load(Application.Context.Assets.Open("config.xml")).Element("ServiceAddress").Value;
            Server.Start(new Uri("http://" + address).Port);
            var instrumentation = new Instrumentation();
            var screen = new Screen(instrumentation); // listens for alerts before the app can raise any
            instrumentation.CallActivityOnCreate(new MainActivity(), null);
            Console.WriteLine(Help);
            Console.WriteLine(screen.Settle(2000));
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                    continue;
                if (Console.IsInputRedirected)
                    Console.WriteLine("> " + line.Trim());
                string command = words[0].ToLowerInvariant();
                if (command == "quit")
                    break;
                string error = null;
                instrumentation.RunOnMainSync(() => error = Do(screen, command, words));
                Console.WriteLine(error ?? screen.Settle());
            }
        }

        static string Do(Screen screen, string command, string[] words)
        {
            bool numbered = words.Length > 1 && int.TryParse(words[1], out _);
            int number = numbered ? int.Parse(words[1]) : 0;
            if (screen.AlertShown && command != "answer" && command != "show" && command != "help")
                return "An alert is shown: answer it first (answer N).";
            switch (command)
            {
                case "help":
                    return Help;
                case "show":
                    return null;
                case "answer" when numbered:
                    return screen.Answer(number);
                case "tab" when words.Length > 1:
                    return screen.Tab(string.Join(" ", words, 1, words.Length - 1));
                case "back":
                    return screen.Back();
                case "tap" when numbered:
                case "toggle" when numbered:
                case "type" when numbered:
                case "pick" when numbered:
                    return screen.Use(command, number, words.Length > 2 ? words[2] : null);
                default:
                    return Help;
            }
        }
    }
}
