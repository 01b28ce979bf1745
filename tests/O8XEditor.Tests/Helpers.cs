/*
 * Test support: Sample writes a small game package and a set package into a new temporary folder,
 * Priv reads and writes private fields and calls private methods by reflection, and Modal answers
 * forms that the code under test opens modally. Modal polls from a WinForms timer on the test
 * thread while the action waits inside ShowDialog. Test parallelization is turned off for the
 * assembly, since tests share the static DataStorage.Projects, Application.OpenForms and the
 * thread culture.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using O8XEditor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace O8XEditor.Tests
{
    /// <summary>
    /// A game project and a set project for it, written into a new temporary folder.
    /// </summary>
    public class Sample : IDisposable
    {
        /// <summary>
        /// Written as the game id and as the set's gameId; GameEditorTests checks that a generated
        /// id differs from it.
        /// </summary>
        public const string GameId = "4a0e6b2c-1f1e-4c55-9d3b-2f6a1c0e7b11";
        /// <summary>
        /// Used as the card's id and, with hyphens removed and a "C" prefix, as the relationship id
        /// of the card image.
        /// </summary>
        public const string CardId = "11111111-2222-3333-4444-555555555555";
        /// <summary>
        /// A new GUID per instance gives every Sample its own folder, so leftovers from an earlier
        /// run cannot collide.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "o8x-" + Guid.NewGuid().ToString("N"));
        public string Game { get { return Path.Combine(Root, "game"); } }
        public string Set { get { return Path.Combine(Root, "set"); } }
        public string GameXml { get { return Path.Combine(Game, "game.xml"); } }
        public string SetXml { get { return Path.Combine(Set, "set.xml"); } }

        public Sample()
        {
            // The project registry is static, so it is cleared here and again in Dispose.
            DataStorage.Projects.Clear();
            Write("game/_rels/.rels", Rels("/game.xml|def"));
            // Takes ids r1 and r2, which is why the editor tests expect new registrations to start
            // at r3.
            Write("game/_rels/game.xml.rels", Rels("/card/back.png|r1", "/scripts/actions.py|r2"));
            Image("game/card/back.png");
            Write("game/scripts/actions.py", "def hello():\n\tpass\n");
            // Each element here is relied on by a test: two card properties, a Tap action and a
            // More submenu on the table, a hand with a Play submenu, a Deck group, a Score counter
            // with default 20, a shared Pile, three deck sections, a shared deck and script r2.
            Write("game/game.xml", "<game name=\"Sample Game\" id=\"" + GameId + "\" octgnVersion=\"2.0\" version=\"1.0\" markersize=\"20\">"
                + "<card back=\"r1\" width=\"60\" height=\"84\"><property name=\"Cost\" type=\"Integer\" /><property name=\"Text\" type=\"String\" textKind=\"Free\" /></card>"
                + "<table name=\"Table\" visibility=\"undefined\" width=\"640\" height=\"480\"><cardaction menu=\"Tap\" default=\"true\" execute=\"tap\" />"
                + "<cardactions menu=\"More\"><cardaction menu=\"Flip\" execute=\"flip\" /></cardactions></table>"
                + "<player summary=\"{#Hand}\"><hand name=\"Hand\" visibility=\"me\"><groupactions menu=\"Play\"><groupaction menu=\"Face up\" execute=\"up\" /></groupactions></hand>"
                + "<group name=\"Deck\" visibility=\"none\" /><counter name=\"Score\" default=\"20\" /></player>"
                + "<shared><group name=\"Pile\" visibility=\"all\" /></shared>"
                + "<deck><section name=\"Main\" group=\"Deck\" /><section name=\"Side\" group=\"Hand\" /><section name=\"Extra\" group=\"Deck\" /></deck>"
                + "<sharedDeck><section name=\"Common\" group=\"Pile\" /></sharedDeck>"
                + "<scripts><script src=\"r2\" /></scripts></game>");
            Write("set/_rels/.rels", Rels("/set.xml|def"));
            Write("set/_rels/set.xml.rels", Rels("/cards/c1.png|C" + CardId.Replace("-", "")));
            Image("set/cards/c1.png");
            Write("set/set.xml", "<set name=\"Base Set\" id=\"9b1d3c5e-7f90-4a12-b345-6789abcdef01\" gameId=\"" + GameId + "\" gameVersion=\"1.0\">"
                + "<cards><card id=\"" + CardId + "\" name=\"Goblin\"><property name=\"Cost\" value=\"2\" /><property name=\"Flavor\" value=\"green\" /></card></cards></set>");
        }

        /// <summary>
        /// Each entry is "target|id"; for example "/game.xml|def" gives Target="/game.xml"
        /// Id="def". Every entry gets the picture type, and an entry with no '|' throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string Rels(params string[] targets)
        {
            string xml = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">";
            foreach (string t in targets)
            {
                string[] parts = t.Split('|');
                xml += "<Relationship Target=\"" + parts[0] + "\" Id=\"" + parts[1] + "\" Type=\"http://schemas.octgn.org/picture\" />";
            }
            return xml + "</Relationships>";
        }

        public string Write(string relative, string text)
        {
            // Paths use '/' as given; parent folders are created and an existing file is
            // overwritten; the full path is returned.
            string path = Path.Combine(Root, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        public string Image(string relative)
        {
            string path = Path.Combine(Root, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // A 6×8 PNG with one red pixel, the size the image-loading test checks.
            using (var bmp = new Bitmap(6, 8))
            {
                bmp.SetPixel(1, 1, Color.Red);
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        public void Dispose()
        {
            DataStorage.Projects.Clear();
            // An IOException, such as from a file still in use, is ignored so cleanup cannot fail
            // a test; other exceptions still propagate.
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    public static class Priv
    {
        /// <summary>
        /// Instance members of any access; private members declared only in a base class are not
        /// found this way.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object target, string field)
        {
            // An unknown name makes GetField return null, so the call fails with
            // NullReferenceException.
            return (T)target.GetType().GetField(field, Flags).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Flags).SetValue(target, value);
        }

        /// <summary>
        /// Calls an event handler of the control, as a click on it does.
        /// </summary>
        public static void Click(object target, string handler)
        {
            // Passes a null sender, so the handlers must not rely on it.
            Call(target, handler, null, EventArgs.Empty);
        }

        public static object Call(object target, string method, params object[] args)
        {
            // Looked up by name only, so an overloaded name throws AmbiguousMatchException.
            return target.GetType().GetMethod(method, Flags).Invoke(target, args);
        }
    }

    /// <summary>
    /// Answers the next modal form (a message box or dialog) that an action opens.
    /// </summary>
    public static class Modal
    {
        public static void Answer(DialogResult result, Action action, Action<Form> prepare = null)
        {
            Respond(action, form =>
            {
                if (prepare != null) prepare(form);
                // prepare runs first; setting DialogResult on a modal form closes it and returns
                // that result from ShowDialog.
                form.DialogResult = result;
            });
        }

        /// <summary>
        /// Answers the ImageChooser that the action opens with an image imported from the given file.
        /// </summary>
        public static void ChooseImage(string image, Action action)
        {
            Answer(DialogResult.OK, action, chooser =>
            {
                Priv.Get<RadioButton>(chooser, "radioButtonImport").Checked = true;
                // The file name is set straight into the chooser's field, so no file dialog opens.
                Priv.Set(chooser, "filename", image);
            });
        }

        /// <summary>
        /// Types the path into the file dialog that the action opens, and clicks "Open".
        /// </summary>
        public static void OpenFile(string path, Action action)
        {
            Respond(action, form =>
            {
                // Takes the first editable combo box as the file-name field and clicks the button
                // labelled "Open".
                form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                form.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        /// <summary>
        /// Runs the action, answers the first modal form it opens, and cancels that form if the answer left it open.
        /// </summary>
        private static void Respond(Action action, Action<Form> respond)
        {
            // A WinForms timer ticks on this thread's message loop, which the modal's ShowDialog
            // keeps running, so the ticks happen while the action is blocked.
            var timer = new Timer { Interval = 100 };
            Form answered = null;
            timer.Tick += delegate
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                // The first modal seen is answered once; a later tick that finds that same form
                // still open cancels it and stops the timer, so an answer that did not close it
                // cannot hang the test.
                if (modal != null && answered == null)
                {
                    answered = modal;
                    respond(modal);
                }
                else if (modal != null && modal == answered)
                {
                    timer.Stop();
                    modal.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
            // The timer is stopped and disposed even when the action throws.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }
    }
}
