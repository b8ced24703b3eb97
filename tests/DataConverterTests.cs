/*
 * xUnit tests of the command database and the conversion. They cover saving rows with
 * Form1.ulozdata and reading them back with LocDBCon, converting log files into one output table
 * with Form1.spustZnovu, tag-to-command translation in kod with its "Pridat|" exception, and
 * FrmAddRow adding a missing command. The tests that drive Form1 build it through Okno from the
 * Tabulka rows and write their logs into the per-test folder through Log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace sysavik._0.Tests
{
    // data.csv lies in the working folder, so every test runs in a new one; the tests share one
    // class and therefore run one after another.
    public class DataConverterTests : IDisposable
    {
        /// <summary>
        /// A start block whose next block repeats a move 3 times. The expected result is "SO3(K)":
        /// start S, controls_repeat_ext O, then NUM with its parameter 3; the DO statement tag
        /// gives "" then "(", move gives K and /statement gives ")". The other tags translate to
        /// "".
        /// </summary>
        const string Program = "<block type=\"start\"><next><block type=\"controls_repeat_ext\"><value name=\"TIMES\"><block type=\"math_number\"><field name=\"NUM\">3</field></block></value><statement name=\"DO\"><block type=\"move\"></block></statement></block></next></block>";
        /// <summary>
        /// A fresh random folder per test instance, so files left by one test never reach the next.
        /// </summary>
        readonly string slozka = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string puvodni = Environment.CurrentDirectory;

        public DataConverterTests()
        {
            Directory.CreateDirectory(slozka);
            // data.csv and zaloha.csv are opened by relative path, so they land in the test
            // folder.
            Environment.CurrentDirectory = slozka;
        }

        public void Dispose()
        {
            // Restored before deleting, because Windows does not remove a directory that is still
            // the process's current directory.
            Environment.CurrentDirectory = puvodni;
            Directory.Delete(slozka, true);
        }

        // The rows of the default table that the programs above use.
        static List<MyRow> Tabulka()
        {
            List<MyRow> data = new List<MyRow>
            {
                new MyRow("start", "S", "start;", false),
                new MyRow("rotate-left", "L", "vlevo_vbok;", false),
                new MyRow("move", "K", "krok;", false),
                new MyRow("statement", "(", "(;", false),
                new MyRow("/statement", ")", ");", false),
                new MyRow("controls_repeat_ext", "O", "opakuj ", false),
                new MyRow("NUM", "", "", true),
            };
            // Structure tags get empty translations; without a row, kod throws "Pridat|" for them
            // and conversion stops.
            foreach (string prikaz in new[] { "TIMES", "math_number", "DO", "next", "/field", "/block", "/value", "/next" })
            {
                data.Add(new MyRow(prikaz, "", "", false));
            }
            return data;
        }

        Form1 Okno(List<MyRow> data)
        {
            Form1 form = new Form1();
            form.Data = data;
            form.aktualizujDataGW();
            // The output file that Soubor > Uložit do... would choose.
            typeof(Form1).GetField("cesta", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, Path.Combine(slozka, "out.csv"));
            return form;
        }

        // Types the file name into the next file dialog that opens and confirms it, as the user would.
        static void VyberSoubor(string soubor)
        {
            // Polls every 100 ms on the UI thread; the ticks still arrive while the dialog's modal
            // loop blocks the caller.
            Timer casovac = new Timer { Interval = 100 };
            casovac.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                // The dialog is not open yet, so the check is repeated on the next tick.
                if (dialog == null)
                {
                    return;
                }
                // Stopped before filling in, so the dialog is answered only once.
                casovac.Stop();
                dialog.ActiveControl.Text = soubor;
                dialog.AcceptButton.PerformClick();
            };
            casovac.Start();
        }

        string Log(string jmeno, string obsah)
        {
            File.WriteAllText(Path.Combine(slozka, jmeno), obsah);
            return Path.Combine(slozka, jmeno);
        }

        [Fact]
        public void SavedDatabaseLoadsBackUnchanged()
        {
            List<MyRow> data = Tabulka();
            // Two rows without a command, as the grid's new-row line can leave them.
            data.Add(new MyRow("", "", "", false));
            data.Add(new MyRow("", "", "", false));
            Form1 form = Okno(data);
            form.ulozdata("zaloha.csv");

            List<MyRow> nactena = new LocDBCon().getData("zaloha.csv");

            // Tabulka gives 15 rows (7 listed plus 8 empty ones), and the 2 blank rows make 17, so
            // blank rows survive the round trip.
            Assert.Equal(17, nactena.Count);
            // The trailing space of "opakuj " is kept because the fields are split on ',' without
            // trimming.
            Assert.Equal(new[] { "controls_repeat_ext", "O", "opakuj ", "False" }, Pole(nactena[5]));
            // The flag is written as bool.ToString ("True") and read back by Convert.ToBoolean.
            Assert.Equal(new[] { "NUM", "", "", "True" }, Pole(nactena[6]));
            Assert.Equal(new[] { "statement", "(", "(;", "False" }, Pole(nactena[3]));
            // A missing file yields an empty list, not an exception.
            Assert.Empty(new LocDBCon().getData("chybi.csv"));
        }

        static string[] Pole(MyRow row)
        {
            return new[] { row.Prikaz, row.Preklad1, row.Preklad2, row.Ma_Parametr.ToString() };
        }

        [Fact]
        public void LogFilesAreConvertedIntoOneTable()
        {
            Form1 form = Okno(Tabulka());
            string a = Log("a.log", "10:00 " + Program + "\r\n\r\n<block type=\"start\"><next><block type=\"rotate-left\"></block></next></block>\r\n");
            string b = Log("b.log", "<block type=\"start\"></block>\n");

            form.spustZnovu(a, "a.log");
            // Both files are appended to the same out.csv, which gets the header only once.
            form.spustZnovu(b, "b.log");

            Assert.Equal(new[]
            {
                "Soubor,Řádek,Překlad1,Překlad2",
                "a.log,0,SO3(K),start;opakuj 3(;krok;);",
                "a.log,2,SL,start;vlevo_vbok;",
                "b.log,0,S,start;",
            }, File.ReadAllLines(Path.Combine(slozka, "out.csv")));

            // A new output chosen with Soubor > Uložit do... gets its own header.
            VyberSoubor(Path.Combine(slozka, "novy.csv"));
            // The file name is scheduled first because vytvorCestu blocks in the dialog until it
            // is answered.
            form.vytvorCestu(false);
            form.spustZnovu(b, "b.log");

            Assert.Equal(new[] { "Soubor,Řádek,Překlad1,Překlad2", "b.log,0,S,start;" }, File.ReadAllLines(Path.Combine(slozka, "novy.csv")));
        }

        [Fact]
        public void TagsGiveCommandsInOrder()
        {
            Dictionary<string, string> slovnik = new Dictionary<string, string>
            {
                { "DO", "D" }, { "statement", "(" }, { "/statement", ")" }, { "NUM", "N" }, { "/field", "" },
            };

            // DO with "statement" gives "D(", and NUM gives "N" plus its text "5". /field gives ""
            // and /statement gives ")". The trailing "\r" follows /statement, which has no
            // parameter, so it is dropped.
            kod k = new kod("<statement name=\"DO\"><field name=\"NUM\">5</field></statement>\r", new List<string> { "NUM" }, slovnik, slovnik, "x.log", 7);

            Assert.Equal("x.log,7,D(N5),D(N5)", k.vypis());
        }

        [Fact]
        public void UnknownCommandAsksToAddIt()
        {
            Dictionary<string, string> slovnik = new Dictionary<string, string> { { "start", "S" } };

            Exception otevreny = Assert.Throws<Exception>(() => new kod("<block type=\"jump\">", new List<string>(), slovnik, slovnik, "x.log", 0));
            // "<start>" translates, but the closing "/block" has no row.
            Exception uzavreny = Assert.Throws<Exception>(() => new kod("<start></block>", new List<string>(), slovnik, slovnik, "x.log", 0));

            Assert.Equal("Pridat|jump", otevreny.Message);
            Assert.Equal("Pridat|/block", uzavreny.Message);
        }

        [Fact]
        public void AddedCommandIsUsedToConvertTheFileAgain()
        {
            Form1 form = Okno(Tabulka());
            string c = Log("c.log", "<block type=\"start\"><next><block type=\"jump\"></block></next></block>\n");
            FrmAddRow frm = new FrmAddRow(form, c, "c.log");
            frm.textBox1.Text = "jump";
            // textBox2 and textBox3 are private, so they are reached by name through Controls.
            frm.Controls["textBox2"].Text = "J";
            frm.Controls["textBox3"].Text = "skok;";
            // PerformClick raises Click only for a button that can be selected, so the form is
            // shown first.
            frm.Show();

            frm.button1.PerformClick();

            Assert.Contains("jump,J,skok;,False", File.ReadAllLines("data.csv"));
            // c.log is converted again with the new row: start S plus jump J.
            Assert.Equal(new[] { "Soubor,Řádek,Překlad1,Překlad2", "c.log,0,SJ,start;skok;" }, File.ReadAllLines(Path.Combine(slozka, "out.csv")));
        }
    }
}
