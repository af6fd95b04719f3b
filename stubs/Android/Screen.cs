// Stand-in for the device's touch screen, as text: `screen` shows the page on top, and the commands type,
// pick, date, tap, row, ok, cancel, press, photo, back, wait and quit drive it. Each command runs on the
// main thread. The same calls are the C# API the tests use (phone.Type(...), phone.Tap(...), ...).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace StandIn
{
    public partial class Phone
    {
        // --- the commands

        public void Type(string name, string text) => Invoke(() =>
        {
            // The whole text is set in one step, so TextChanged fires once, whereas typing on a
            // phone changes the text once per key.
            var input = Find<InputView>(name);
            Focus(input, true);
            input.Text = text;
            Focus(input, false);
        });

        public void Pick(string name, int index) => Invoke(() =>
        {
            var picker = Find<Picker>(name);
            if (index < 0 || index >= picker.Items.Count)
                throw new InvalidOperationException(name + " has " + picker.Items.Count + " items");
            Focus(picker, true);
            // The index is set directly, without the list dialog that Android's picker opens.
            picker.SelectedIndex = index;
            Focus(picker, false);
        });

        public void Date(string name, string date) => Invoke(() =>
        {
            var picker = Find<DatePicker>(name);
            var value = DateTime.ParseExact(date, "dd/MM/yyyy", CultureInfo.InvariantCulture);
            Focus(picker, true);
            picker.Date = value;
            Focus(picker, false);
        });

        public void Time(string name, string time) => Invoke(() =>
        {
            var picker = Find<TimePicker>(name);
            var value = TimeSpan.ParseExact(time, @"hh\:mm", CultureInfo.InvariantCulture);
            Focus(picker, true);
            picker.Time = value;
            Focus(picker, false);
        });

        public void Tap(string name) => Invoke(() =>
        {
            var view = Find<View>(name);
            // Throws for a disabled or hidden view, whereas a phone just ignores the touch.
            if (!view.IsEnabled || !view.IsVisible)
                throw new InvalidOperationException(name + " is not enabled");
            if (view is Button button)
            {
                // Raises Clicked and runs the Command, but not Pressed and Released, which a
                // finger on Android's button also sends.
                button.SendClicked();
                return;
            }
            if (view is ImageButton imageButton)
            {
                imageButton.SendClicked();
                return;
            }
            var tap = view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            if (tap == null)
                throw new InvalidOperationException(name + " does not react to a tap");
            // Fires the first tap recognizer once, whatever its NumberOfTapsRequired, whereas a
            // phone waits for that many taps.
            tap.SendTapped(view);
        });

        // In list NAME, row I: tap the button whose text is TEXT, `switch` flips the row's switch, and
        // no text taps the row itself.
        public void Row(string list, int index, string text = null) => Invoke(() =>
        {
            var listView = Find<ListView>(list);
            var cells = ((ITemplatedItemsView<Cell>)listView).TemplatedItems;
            if (index < 0 || index >= cells.Count)
                throw new InvalidOperationException(list + " has " + cells.Count + " rows");
            var cell = cells[index];
            if (string.IsNullOrEmpty(text))
            {
                // Selecting the item raises ItemSelected but not ItemTapped, which a finger on a
                // phone's row also raises.
                listView.SelectedItem = cell.BindingContext;
                return;
            }
            var views = cell is ViewCell viewCell ? Views(viewCell.View).ToList() : new List<Element>();
            if (text == "switch")
            {
                var toggle = views.OfType<Switch>().FirstOrDefault()
                    ?? throw new InvalidOperationException("row " + index + " has no switch");
                toggle.IsToggled = !toggle.IsToggled;
                return;
            }
            var button = views.OfType<Button>().FirstOrDefault(b => string.Equals(b.Text?.Trim(), text, StringComparison.OrdinalIgnoreCase))
                ?? throw new InvalidOperationException("row " + index + " has no button " + text);
            button.SendClicked();
        });

        public void Ok() => Invoke(() =>
        {
            var dialog = OpenDialog();
            var button = dialog.OkButton ?? (dialog.Buttons.Length == 1 ? dialog.Buttons[0] : null)
                ?? throw new InvalidOperationException("the dialog has no ok button");
            Answer(dialog, button);
        });

        // The dialog's cancel button; a dialog without one is dismissed (the camera takes no picture).
        public void Cancel() => Invoke(() =>
        {
            var dialog = OpenDialog();
            Answer(dialog, dialog.CancelButton ?? (dialog.Buttons.Length == 1 ? dialog.Buttons[0] : null));
        });

        public void Press(string text) => Invoke(() =>
        {
            var dialog = OpenDialog();
            var button = dialog.Buttons.FirstOrDefault(b => string.Equals(b, text, StringComparison.OrdinalIgnoreCase))
                ?? throw new InvalidOperationException("the dialog has no button " + text);
            Answer(dialog, button);
        });

        public void Photo(string path)
        {
            path = System.IO.Path.GetFullPath(path);
            if (!File.Exists(path))
                throw new InvalidOperationException("no such file: " + path);
            Invoke(() =>
            {
                var camera = dialogs.LastOrDefault(d => d.Camera) ?? throw new InvalidOperationException("the camera is not open");
                Answer(camera, path);
            });
        }

        // The device's back key: it closes the dialog on top, else goes to the activity.
        public void Back() => Invoke(() =>
        {
            var dialog = TopDialog;
            if (dialog != null)
                Answer(dialog, null);
            else
                activity.OnBackPressed();
        });

        public void Wait(double seconds) => Thread.Sleep(TimeSpan.FromSeconds(seconds));

        // --- waiting (tests)

        // Waits until the condition holds (checked on the main thread); false on timeout or when the app ends.
        public bool WaitFor(Func<bool> condition, double seconds = 30)
        {
            var until = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < until && !Exited)
            {
                if (Invoke(condition))
                    return true;
                Thread.Sleep(20);
            }
            return false;
        }

        // The dialog on top once one is open (whose message contains the text, if given).
        public Dialog WaitDialog(string message = null, double seconds = 30)
        {
            Dialog found = null;
            WaitFor(() => (found = TopDialog) != null && (message == null || (found.Message ?? "").Contains(message)), seconds);
            return found != null && (message == null || (found.Message ?? "").Contains(message)) ? found : null;
        }

        // The page on top once it is of type T (and no loading is showing).
        public T WaitPage<T>(double seconds = 30) where T : Page
        {
            T found = null;
            WaitFor(() => (found = TopPage as T) != null && !Loading, seconds);
            return found;
        }

        // --- reading the screen

        // The page on top as text: its class, each named view with its type, text or value, and state;
        // a list's rows; the open dialogs.
        public string Dump() => Invoke(() =>
        {
            var text = new StringBuilder();
            var page = TopPage;
            if (page == null)
                return "(no page)";
            text.AppendLine("page " + page.GetType().Name + (Loading ? " (loading)" : ""));
            foreach (var element in Views(page).OfType<VisualElement>().Where(e => !string.IsNullOrEmpty(e.StyleId)))
            {
                text.AppendLine("  " + element.StyleId + " " + element.GetType().Name + " " + Value(element)
                    + (element.IsVisible ? "" : " hidden") + (element.IsEnabled ? "" : " disabled"));
                if (element is ListView listView)
                {
                    var cells = ((ITemplatedItemsView<Cell>)listView).TemplatedItems;
                    for (int i = 0; i < cells.Count; i++)
                        text.AppendLine("    row " + i + ": " + RowText(cells[i]));
                }
            }
            foreach (var dialog in dialogs)
                text.AppendLine(dialog.ToString());
            return text.ToString();
        });

        // --- the console

        public static string Help =
            "commands: screen | type NAME TEXT | pick NAME INDEX | date NAME dd/MM/yyyy | time NAME HH:mm | tap NAME | row NAME I [TEXT|switch]"
            + " | ok | cancel | press TEXT | photo PATH | back | wait SECONDS | quit";

        // Starts the app and reads commands until `quit` or the end of input; the exit code is the app's.
        public static int Run(Assembly app, TextReader input, TextWriter output)
        {
            output.WriteLine(Help);
            var phone = Start(app, output);
            phone.ExitProcess = true;
            string line;
            while (!phone.Exited && (line = input.ReadLine()) != null)
            {
                if (line.Trim() == "quit")
                    break;
                try
                {
                    phone.Command(line);
                }
                catch (Exception e) when (e is InvalidOperationException || e is FormatException)
                {
                    phone.Print("? " + e.Message);
                }
                catch (Exception e)
                {
                    // the app failed in what the command set off
                    phone.Crashes.Add(e);
                    phone.Print("[crash] " + e);
                }
            }
            int code = phone.ExitCode;
            phone.Stop();
            return code;
        }

        // One line of the console.
        public void Command(string line)
        {
            var parts = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                return;
            string rest = parts.Length > 1 ? parts[1].Trim() : "";
            string[] args = rest.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            string Arg(int i) => i < args.Length ? args[i] : throw new InvalidOperationException(Help);
            switch (parts[0])
            {
                case "screen": Print(Dump().TrimEnd()); break;
                case "type": Type(Arg(0), rest.Length > Arg(0).Length ? rest.Substring(Arg(0).Length + 1) : ""); break;
                case "pick": Pick(Arg(0), int.Parse(Arg(1))); break;
                case "date": Date(Arg(0), Arg(1)); break;
                case "time": Time(Arg(0), Arg(1)); break;
                case "tap": Tap(Arg(0)); break;
                case "row": Row(Arg(0), int.Parse(Arg(1)), args.Length > 2 ? args[2] : null); break;
                case "ok": Ok(); break;
                case "cancel": Cancel(); break;
                case "press": Press(rest); break;
                case "photo": Photo(rest); break;
                case "back": Back(); break;
                case "wait": Wait(double.Parse(Arg(0), CultureInfo.InvariantCulture)); break;
                default: throw new InvalidOperationException(Help);
            }
        }

        // --- helpers (main thread)

        Dialog OpenDialog() => TopDialog ?? throw new InvalidOperationException("no dialog is open");

        T Find<T>(string name) where T : class
        {
            // an open dialog takes the touches, as on a phone
            if (TopDialog != null)
                throw new InvalidOperationException("a dialog is open: ok, cancel, press TEXT" + (TopDialog.Camera ? ", photo PATH" : ""));
            var page = TopPage ?? throw new InvalidOperationException("no page");
            var found = page.FindByName<object>(name)
                ?? Views(page).FirstOrDefault(e => e.StyleId == name)
                ?? throw new InvalidOperationException(page.GetType().Name + " has no " + name);
            return found as T ?? throw new InvalidOperationException(name + " is a " + found.GetType().Name + ", not a " + typeof(T).Name);
        }

        // Focus given and taken as a phone does when the user goes into a view and leaves it, so the
        // pages' Focused/Unfocused handlers run.
        static void Focus(VisualElement view, bool focused) =>
            ((IVisualElementController)view).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, focused);

        static IEnumerable<Element> Views(Element root)
        {
            foreach (Element child in ((IElementController)root).LogicalChildren)
            {
                yield return child;
                foreach (var e in Views(child))
                    yield return e;
            }
        }

        static string Value(VisualElement e)
        {
            switch (e)
            {
                case Label l: return Quote(l.Text);
                case Button b: return "[" + b.Text + "]";
                case Entry p when p.IsPassword: return Quote(new string('*', p.Text?.Length ?? 0));
                case InputView i: return Quote(i.Text);
                case Picker p: return p.SelectedIndex + " " + Quote(p.SelectedIndex >= 0 && p.SelectedIndex < p.Items.Count ? p.Items[p.SelectedIndex] : null)
                    + " of (" + string.Join(", ", p.Items) + ")";
                case DatePicker d: return d.Date.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                case TimePicker t: return t.Time.ToString(@"hh\:mm");
                case Switch s: return s.IsToggled ? "on" : "off";
                case Image i: return i.Source is FileImageSource f ? f.File : i.Source == null ? "(no picture)" : "(picture)";
                case ListView lv: return ((ITemplatedItemsView<Cell>)lv).TemplatedItems.Count + " rows";
                default: return "";
            }
        }

        static string RowText(Cell cell)
        {
            if (cell is TextCell textCell)
                return textCell.Text + " " + textCell.Detail;
            if (!(cell is ViewCell viewCell) || viewCell.View == null)
                return "";
            var parts = new List<string>();
            foreach (var e in new[] { (Element)viewCell.View }.Concat(Views(viewCell.View)).OfType<VisualElement>())
            {
                if (!e.IsVisible)
                    continue;
                if (e is Label l && !string.IsNullOrEmpty(l.Text)) parts.Add(l.Text);
                if (e is Button b) parts.Add("[" + b.Text + "]");
                if (e is Switch s) parts.Add("switch " + (s.IsToggled ? "on" : "off"));
            }
            return string.Join(" | ", parts);
        }

        static string Quote(string s) => s == null ? "\"\"" : "\"" + s.Replace("\n", " ") + "\"";
    }
}
