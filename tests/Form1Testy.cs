/*
 * Drives the Huffman code window end to end through Program.Main, as a user would. Each test hands
 * SpustProgram an action that runs once the message loop goes idle, works controls found by name
 * with Prvek, and closes Form1 to end the loop. Modal dialogs block the clicking thread, so
 * Odpovez starts an xdotool script before the click; the script waits for the dialog and answers
 * it with the mouse and keys. Expected values come from the Pi constant and short inputs whose
 * codes can be traced by hand.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using H_code;
using Xunit;

// Windows Forms pod Mono chce jedno vlákno: testy neběží souběžně.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class Form1Testy
    {
        /// <summary>
        /// 52 characters: the point and 50 digits. The digit 3 occurs 9 times, 9 eight times, 0
        /// twice and the point once, which the frequency tests rely on.
        /// </summary>
        const string Pi = "3.14159265358979323846264338327950288419716939937510";

        // Spustí program jako uživatel (Program.Main) a na hotovém okně provede akci; akce okno zavře.
        static void SpustProgram(Action<Form1> akce)
        {
            // chyba carries an exception out of the message loop so it can be rethrown on the test
            // thread after Main returns.
            Exception chyba = null;
            EventHandler idle = null;
            // The handler removes itself on its first run, so the action runs once even though
            // Idle fires repeatedly. On failure, Application.Exit ends the loop that the action
            // would otherwise have closed.
            idle = (s, e) =>
            {
                Application.Idle -= idle;
                try { akce((Form1)Application.OpenForms["Form1"]); }
                catch (Exception ex) { chyba = ex; Application.Exit(); }
            };
            Application.Idle += idle;
            // Main blocks in Application.Run until Form1 is closed or Exit is called.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            // Form2 cancels a user close and only hides, so it can still be open here. Disposing
            // every open form keeps it from reaching the next test.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            if (chyba != null) throw chyba;
        }

        static T Prvek<T>(Form f, string jmeno) where T : Control
        {
            // Searches child controls recursively; Single throws when the name matches no control
            // or more than one.
            return (T)f.Controls.Find(jmeno, true).Single();
        }

        // položka menu Soubor
        static ToolStripItem Polozka(Form f, string jmeno)
        {
            return ((ToolStripMenuItem)Prvek<MenuStrip>(f, "menuStrip1").Items["souborToolStripMenuItem"]).DropDownItems[jmeno];
        }

        static void Klik(Form f, string tlacitko)
        {
            Prvek<Button>(f, tlacitko).PerformClick();
        }

        // Modální okna odpoví xdotool myší a klávesnicí jako uživatel.
        const string KlikniOK = "search --sync --onlyvisible --name ^OK$\nsleep 1\nmousemove --window %1 10 5\nclick 1\n";
        /// <summary>
        /// KlikniOK waits for a visible window titled exactly OK and clicks 10,5 inside it.
        /// Varovani first waits for a window whose title contains Varov, so the click comes only
        /// once the warning is up.
        /// </summary>
        const string Varovani = "search --sync --onlyvisible --name Varov\n" + KlikniOK;

        // V souborovém dialogu klikne do pole File name, napíše cestu a stiskne Enter.
        static string VyberSoubor(string soubor)
        {
            // The click at 150,10 lands in the File name field. ctrl+a and BackSpace clear any
            // suggested name before the path is typed.
            return "search --sync --onlyvisible --name 'File name:'\nsleep 1\nmousemove --window %1 150 10\nclick 1\nkey ctrl+a BackSpace\ntype " + soubor + "\nkey Return\n";
        }

        static void Odpovez(string skript, Action klik)
        {
            // The argument - makes xdotool read the script from standard input. The script must be
            // written and stdin closed before klik, because klik opens a modal dialog and does not
            // return until xdotool has closed it.
            var xdotool = Process.Start(new ProcessStartInfo("xdotool", "-") { UseShellExecute = false, RedirectStandardInput = true });
            xdotool.StandardInput.Write(skript);
            xdotool.StandardInput.Close();
            klik();
            // If no dialog appears within 30 seconds, the process is killed and the test fails
            // instead of hanging.
            bool odpovezeno = xdotool.WaitForExit(30000);
            if (!odpovezeno) xdotool.Kill();
            Assert.True(odpovezeno, "modální okno se neobjevilo");
        }

        // Vstup, Počet znaků, Komprese - vypiš, Zjisti znaky a četnost, Huffmanova komprese
        static void Komprimuj(Form1 f, string vstup)
        {
            Prvek<TextBox>(f, "textBox1").Text = vstup;
            // Order matters: button3 stays disabled until pocetzn has run, and button2 is enabled
            // only after button1 has built the Huffman code.
            foreach (var b in new[] { "pocetzn", "button3", "komprese_button", "button1" }) Klik(f, b);
        }

        [Fact]
        public void Start_OknoHuffmanCode()
        {
            SpustProgram(f =>
            {
                Assert.Equal("Huffman code", f.Text);
                Assert.True(f.Visible);
                var povoleno = new[] { "pocetzn", "komprese_button", "button1", "button3", "button2" }.Select(b => Prvek<Button>(f, b).Enabled);
                // At start only the first steps are available; button3 and button2 wait for
                // earlier steps.
                Assert.Equal(new[] { true, true, true, false, false }, povoleno);
                f.Close();
            });
        }

        [Fact]
        public void Otevrit_NacteRadkySeZalomenim()
        {
            string soubor = Path.GetTempFileName();
            File.WriteAllText(soubor, "3.14\n159\n");
            SpustProgram(f =>
            {
                Odpovez(VyberSoubor(soubor), () => Polozka(f, "otevrit").PerformClick());
                // Each line read gets Environment.NewLine after it, so the file's \n line ends
                // become the platform's.
                Assert.Equal("3.14" + Environment.NewLine + "159" + Environment.NewLine, Prvek<TextBox>(f, "textBox1").Text);
                f.Close();
            });
        }

        [Fact]
        public void PocetZnaku_OdstraniMezeryKonceRadkuACarky()
        {
            SpustProgram(f =>
            {
                Prvek<TextBox>(f, "textBox1").Text = "3.14 15,9\r\n26";
                Klik(f, "pocetzn");
                // Spaces, CR LF and commas are removed: "3.14 15,9" and "26" leave 3.1415926, nine
                // characters.
                Assert.Equal("3.1415926", Prvek<TextBox>(f, "textBox1").Text);
                Assert.Equal("9", Prvek<Label>(f, "celkem_zn_puvodni").Text);
                Assert.True(Prvek<Button>(f, "button3").Enabled);
                f.Close();
            });
        }

        [Fact]
        public void KompreseVypis_CtyrbitovyKod()
        {
            SpustProgram(f =>
            {
                Prvek<TextBox>(f, "textBox1").Text = "0123456789.";
                Klik(f, "pocetzn");
                Klik(f, "button3");
                // Each of the 11 symbols gets a 4-bit code, 0 to 9 as 0000 to 1001 and the point
                // as 1010, so the output is 11 × 4 = 44 bits.
                Assert.Equal("00000001001000110100010101100111100010011010", Prvek<TextBox>(f, "vypis_znaky").Text);
                Assert.Equal("44", Prvek<Label>(f, "celkem_zn_kom").Text);
                f.Close();
            });
        }

        [Fact]
        public void ZjistiZnaky_CetnostiOdNejvetsi()
        {
            SpustProgram(f =>
            {
                Prvek<TextBox>(f, "textBox1").Text = Pi;
                Klik(f, "komprese_button");
                // Each line has the form "count x znak: c". The counts sum to 52, the length of
                // Pi.
                var radky = Prvek<TextBox>(f, "textBox2").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                // pořadí znaků se stejnou četností není dané
                Assert.Equal(new[] { 9, 8, 5, 5, 5, 5, 4, 4, 4, 2, 1 }, radky.Select(r => int.Parse(r.Split(' ')[0])));
                Assert.Equal(new[] { "9 x znak: 3", "8 x znak: 9" }, radky.Take(2));
                Assert.Equal(new[] { "2 x znak: 0", "1 x znak: ." }, radky.Skip(9));
                // Every one of the 11 symbols ends exactly one line.
                Assert.Equal("0123456789.".OrderBy(c => c), radky.Select(r => r.Last()).OrderBy(c => c));
                f.Close();
            });
        }

        [Fact]
        public void ZjistiZnaky_MeneNez11Znaku_Varovani()
        {
            SpustProgram(f =>
            {
                Prvek<TextBox>(f, "textBox1").Text = "3.1415926";
                // With only 9 characters, the step warns and writes no frequencies.
                Odpovez(Varovani, () => Klik(f, "komprese_button"));
                Assert.Equal("", Prvek<TextBox>(f, "textBox2").Text);
                f.Close();
            });
        }

        [Fact]
        public void Huffman_DelkaAProcentaUspory()
        {
            SpustProgram(f =>
            {
                Komprimuj(f, Pi);
                // 52 characters at 4 bits give 208 bits. Huffman needs 174, saving 34 bits, and 34
                // / 208 × 100 = 16.346, shown as 16.35.
                Assert.Equal("208", Prvek<Label>(f, "celkem_zn_kom").Text);
                Assert.Equal("174", Prvek<Label>(f, "test_pocet").Text);
                Assert.Matches("^[01]{174}$", Prvek<TextBox>(f, "textBox3").Text);
                // Formatting with the current culture gives the same decimal separator as the
                // label.
                Assert.Equal(16.35.ToString("0.00"), Prvek<Label>(f, "procenta2").Text);
                Assert.True(Prvek<Button>(f, "button2").Enabled);
                f.Close();
            });
        }

        [Fact]
        public void Huffman_MeneNez11RuznychZnaku_Varovani()
        {
            SpustProgram(f =>
            {
                Prvek<TextBox>(f, "textBox1").Text = "11111111111";
                Klik(f, "komprese_button");
                // Counting accepts 11 identical characters, but button1 warns because there is
                // only one distinct character. No code is built, so button2 stays disabled.
                Assert.Equal("11 x znak: 1", Prvek<TextBox>(f, "textBox2").Text);
                Odpovez(Varovani, () => Klik(f, "button1"));
                Assert.Equal("", Prvek<TextBox>(f, "textBox3").Text);
                Assert.False(Prvek<Button>(f, "button2").Enabled);
                f.Close();
            });
        }

        [Fact]
        public void Tabulka_PosledniSloupecJednaSkupina_ZobraziSeZnovu()
        {
            SpustProgram(f =>
            {
                Komprimuj(f, Pi);
                Klik(f, "button2");
                var tabulka = Application.OpenForms.OfType<Form2>().Single();
                Assert.True(tabulka.Visible);
                Assert.Equal(11, tabulka.dataGridView1.ColumnCount);
                // Column 10 of row 0 holds the last merge step: one group of all 11 symbols with
                // total count 52. Substring(11) skips "52 x znak: ".
                string skupina = (string)tabulka.dataGridView1[10, 0].Value;
                Assert.StartsWith("52 x znak: ", skupina);
                Assert.Equal("0123456789.".OrderBy(c => c), skupina.Substring(11).OrderBy(c => c));
                tabulka.Close();
                Assert.False(tabulka.Visible);
                // After smaz, button2 must show the same hidden instance again.
                Klik(f, "smaz");
                Klik(f, "button2");
                Assert.True(tabulka.Visible);
                f.Close();
            });
        }

        [Fact]
        public void Ulozit_PrepiseSouborVystupemHuffmana()
        {
            string soubor = Path.GetTempFileName();
            // The file starts out longer than the output, so the equality check fails if saving
            // only overwrites the beginning.
            File.WriteAllText(soubor, new string('x', 500));
            SpustProgram(f =>
            {
                Komprimuj(f, "0123456789.");
                // After the path is chosen, a message box appears and is closed with OK.
                Odpovez(VyberSoubor(soubor) + KlikniOK, () => Polozka(f, "ulozit").PerformClick());
                Assert.Matches("^[01]+$", File.ReadAllText(soubor));
                Assert.Equal(Prvek<TextBox>(f, "textBox3").Text, File.ReadAllText(soubor));
                f.Close();
            });
        }

        [Fact]
        public void VseSmazat_VycistiPoleDelkyATabulku()
        {
            SpustProgram(f =>
            {
                Komprimuj(f, Pi);
                Klik(f, "button2");
                var tabulka = Application.OpenForms.OfType<Form2>().Single();
                Klik(f, "smaz");
                foreach (var t in new[] { "textBox1", "textBox2", "textBox3", "vypis_znaky" }) Assert.Equal("", Prvek<TextBox>(f, t).Text);
                foreach (var l in new[] { "test_pocet", "celkem_zn_puvodni", "celkem_zn_kom" }) Assert.Equal("0", Prvek<Label>(f, l).Text);
                // Only the placeholder new row may remain in the grid.
                Assert.DoesNotContain(tabulka.dataGridView1.Rows.Cast<DataGridViewRow>(), r => !r.IsNewRow);
                f.Close();
            });
        }

        [Fact]
        public void Konec_UkonciProgram()
        {
            bool ukonceno = false;
            SpustProgram(f =>
            {
                Polozka(f, "konec").PerformClick();
                // Read inside the action because the form is disposed after the loop ends. If
                // konec did not close it, closing it here keeps the test from hanging.
                ukonceno = f.IsDisposed;
                if (!ukonceno) f.Close();
            });
            Assert.True(ukonceno);
        }
    }
}
