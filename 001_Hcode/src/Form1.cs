/*
 * Reads text into the form, strips spaces, line breaks and commas, counts each distinct character,
 * and builds two encodings of the digits 0 to 9 and the dot: a fixed 4-bit substitution and a
 * variable-length code made by repeatedly merging the two lowest-count groups of a sorted list.
 * The list chs is shared state: komprese_button_Click fills and sorts it, and button1_Click then
 * consumes it with ten in-place merges, writing each step's snapshot into one column of the grid
 * on the single druhyform instance. The percentage shown by button1_Click compares against the
 * 4-bit text that button3_Click_1 writes into vypis_znaky, so that button must run first for the
 * figure to be meaningful. After a Huffman run, button1 stays disabled until komprese_button_Click
 * rebuilds chs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace H_code
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// One symbol or, after merges in button1_Click, a group of symbols whose single-character
        /// values are concatenated in value, with count as their total number of occurrences.
        /// </summary>
        public class CCharacter
        {
            public string value = " ";
            public int count = 0;
            public CCharacter() { }
            /// <summary>
            /// Count starts at 0 on purpose; GetCharacters treats a count of 0 as the sign that the
            /// item is new and not yet in the list.
            /// </summary>
            public CCharacter(string value)
            {
                this.value = value;
                this.count = 0;
            }
        }
        /// <summary>
        /// A list of symbol counts kept in first-appearance order until a caller sorts it; lookups
        /// are linear scans by value, which is fine for the small number of distinct characters
        /// involved.
        /// </summary>
        public class CCharacters : List<CCharacter>
        {
            /// <summary>
            /// Returns the first listed item whose value equals p; when there is none it returns a
            /// fresh item that is not added to the list, so the caller decides whether to add it.
            /// </summary>
            public CCharacter GetCharacter(string p)
            {
                //Najde to, jestli z prijmu som uz nakral znak
                foreach (var item in this)
                {
                    if (item.value == p)
                    {
                        return item;
                    }
                }
                // The fresh item keeps count 0, which is exactly what GetCharacters tests to tell
                // it apart from a listed one.
                return new CCharacter(p);
            }
            //Rozdeli prijem na textove castie 
            public void GetCharacters(string input)
            {
                // Each char becomes its own one-character key. Example: "7.77" yields the item "7"
                // with count 3 and "." with count 1, listed in that order because "7" appeared
                // first.
                for (int i = 0; i < input.Length; i++)
                {
                    var item = GetCharacter(input[i].ToString());
                    //Hlida to ci kod na vstupe je rovny tomu, isto rovnakemu v tom poli, ak je to tak prida ho do toho obsahu
                    //ak nie, tka to zvysi pocet vyskytov
                    if (item.count == 0)
                    {
                        // When the list starts empty, as komprese_button_Click ensures by calling
                        // Clear, every listed item already has count 1 or more, so a count of 0
                        // here means a new symbol and each distinct character is added exactly
                        // once.
                        item.count++;
                        this.Add(item);
                    }
                    else 
                    {
                        item.count++;
                    }
                }
            }
            /// <summary>
            /// Gives the occurrence count for an exact value match, or 0 when the value is not
            /// listed.
            /// </summary>
            public int GetCount(string p)
            {
                foreach (var item in this)
                {
                    if (item.value == p) return item.count;
                }
                return 0;
            }

            /// <summary>
            /// Joins one line per item in the current list order, with Environment.NewLine between
            /// lines but none at the end; an empty list gives an empty string. Example: items (3,
            /// "7") and (1, ".") give "3 x znak: 7", a newline, then "1 x znak: .".
            /// </summary>
            public string Print()
            {
                string value = string.Empty;
                foreach (var item in this)
                {
                    if (value.Length > 0) value += Environment.NewLine;
                    value += item.count + " x znak: " + item.value;
                }
                return value;
            }

        }
        /// <summary>
        /// Holds the per-character counts. button1_Click merges entries in place and zeroes the
        /// absorbed ones, so after a Huffman run this list no longer reflects single characters
        /// until komprese_button_Click clears and refills it.
        /// </summary>
        private CCharacters chs = new CCharacters();
        /// <summary>
        /// A single second form kept for the life of this form; button1_Click rewrites its grid,
        /// smaz_Click clears its rows and button2_Click shows it.
        /// </summary>
        Form2 druhyform = new Form2();
        public Form1()
        {
            InitializeComponent();
            button1.Enabled = true;
            // The table and the 4-bit listing start disabled; button2 is enabled by button1_Click
            // after it has filled the grid, and button3 by pocetzn_Click after the input has been
            // stripped.
            button2.Enabled = false;
            button3.Enabled = false;            
        }

        #region Menu LineBox Metody
        /// <summary>
        /// Replaces textBox1 with the chosen file's contents, read line by line, with each line
        /// followed by Environment.NewLine, including the last one.
        /// </summary>
        private void otevrit_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();  
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {// controll if select file is successful

                // The using block disposes the reader and the underlying stream the dialog opened,
                // even if reading throws.
                using (StreamReader sr = new StreamReader(openFileDialog1.OpenFile()))
                {
                    textBox1.Text = string.Empty; //text box je pole v ktorom načitam obsah zo súboru
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        textBox1.Text += line;
                        textBox1.Text += Environment.NewLine; //koniec radka 
                        textBox1.Text.Replace(" ", "").Replace(Environment.NewLine, "").Replace("\r", "").Replace("\n", "").Replace(",", "");
                    }
                }
            }
        }

        private void konec_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Writes the variable-length result from textBox3, not the input, to the file the user
        /// picks.
        /// </summary>
        private void ulozit_Click(object sender, EventArgs e)
        {
            Save.Filter = "Text Document (*.txt)|*.txt|All files (*.*)| *.*"; //zápis do súboru prakticky
            Save.InitialDirectory = @"C:\";//počiatočný zápis
            // With RestoreDirectory false, the dialog does not put the process's current directory
            // back after it closes.
            Save.RestoreDirectory = false;

            if (Save.ShowDialog() == DialogResult.OK)
            {
                // FileMode.Create truncates an existing file, so the old contents are replaced
                // rather than appended to. The inner StreamWriter is disposed first, which flushes
                // the text before the stream closes.
                using (FileStream fs = File.Open(Save.FileName, FileMode.Create))
                {
                    using (StreamWriter sw = new StreamWriter(fs))
                    {
                        sw.Write(textBox3.Text);//výsledok huffmana uložím
                    }

                }
            }
        }
        #endregion
        #region Základní kompresia
        /// <summary>
        /// Stores the stripped text back into textBox1 and shows its length; this is what enables
        /// button3, whose 4-bit substitution expects no separators. Example: "1 2,\r\n3" becomes
        /// "123" with length 3.
        /// </summary>
        private void pocetzn_Click(object sender, EventArgs e)//odendáva nadbytocne znaky v miestach pre "enter" , aby som mal vždy rovnaký výstup pri porovnívaní
        {
            button3.Enabled = true;
            textBox1.Text = textBox1.Text.Replace(" ", "").Replace("\r", "").Replace("\n", "").Replace(",", "");

            celkem_zn_puvodni.Text = textBox1.Text.Length.ToString();
        }
        /// <summary>
        /// Resets every text box, the counter labels and the second form's grid rows.
        /// </summary>
        private void smaz_Click(object sender, EventArgs e)//všetko sa vymaže / resetuje sa
        {
            textBox1.Text = string.Empty;
            textBox2.Text = string.Empty;
            textBox3.Text = string.Empty;
            vypis_znaky.Text = string.Empty;
            druhyform.dataGridView1.Rows.Clear();
            test_pocet.Text = "0";
            celkem_zn_puvodni.Text = "0";
            celkem_zn_kom.Text = "0";
        }
        //Základní komprese
        private void komprese_button_Click(object sender, EventArgs e) //spracovanie vstupu
        {
            // The length is measured before any stripping, so spaces, commas and line breaks count
            // toward the 11. The warning only informs, and its OK or Cancel result is not read.
            if (textBox1.Text.Length < 11)//nesmie byť menej ako 11 znakov
            {
                MessageBox.Show("V poli musí být řetězec o minimální délce 11 znaků a obsahovat 11 různých znaků", "Varování", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            }
            else {// substitucia, ktorá odstráni znaky na nový riadok

                textBox1.Text.Replace(" ", "").Replace("\r", "").Replace("\n", "").Replace(",", "");//opat osetrenie prijmu, pri inom by mohlo navrac nezadúce chybu
                button1.Enabled = true;
                // Environment.NewLine is removed as a pair before single \r and \n. Commas are not
                // removed in this line, unlike in pocetzn_Click, so any that are still present are
                // counted as symbols.
                string vstup = textBox1.Text.Replace(" ", "").Replace(Environment.NewLine, "").Replace("\r", "").Replace("\n", "").Replace("\n", "");
            
                textBox1.Text = vstup;//tento vstup upravím tak, ako chcem aby vypadal
                // Clearing first is required by GetCharacters, which only works when every listed
                // item has a count of at least 1.
                chs.Clear();
                chs.GetCharacters(vstup);//získanie znaku
                // The comparer returns the sign of (second count minus first count), giving a
                // descending order. List.Sort is not stable, so equal counts may appear in either
                // order. Example: counts 7:3, .:1, 2:3 sort to 3, 3, 1, with the order of "7" and
                // "2" not fixed.
                chs.Sort((c1, c2) => Math.Sign(c2.count - c1.count));//triedím a mám hodnoty o od najväčšej
                textBox2.Text = chs.Print();
            }
        }
        #endregion
        #region Huffmanova Komprese
        private void button1_Click(object sender, EventArgs e)
        {
            // chs.Count is the number of distinct symbols, unlike the text length checked in
            // komprese_button_Click. If komprese_button_Click has not run, chs is empty and this
            // warning returns before any indexing. The steps below use only the eleven
            // highest-count entries, and they assume that these are exactly the digits 0 to 9 and
            // the dot.
            if (chs.Count < 11)
            {
                MessageBox.Show("V poli musí být řetězec o minimální délce 11 znaků a obsahovat 11 různých znaků", "Varování", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                return;
            }

            //a teraz sme dostali tabulku, že máme vo vstupe 
            //znak a sú tam znaky A = 2 , B = 2, C = 2, Q = 1, T = 1
            //rozdelím ju ma ľavú a pravú stranu 

            string vstup = textBox1.Text.Replace(" ", "").Replace(Environment.NewLine, "").Replace("\r", "").Replace("\n", "").Replace("\n", "");//Toto je ten istý obsah 

            // Earlier output and grid rows are cleared, so each run rebuilds the table from
            // scratch.
            textBox3.Text = string.Empty;
            druhyform.dataGridView1.Rows.Clear();
            button2.Enabled = true;
            // Column 0 holds the starting counts and columns 1 to 10 hold one snapshot per merge
            // step; column k receives rows 0 to 10-k, one per group still alive.
            druhyform.dataGridView1.ColumnCount = 11;


            //Rozdelenie buniek
            string[] row;
            // Indexes 0 to 10 are within range because of the Count check above; entries beyond
            // the eleventh are ignored by every later step.
            for (int i = 0; i < 11; i++)
            {
                var stavba = string.Format("{0} x znak: {1}", chs[i].count, chs[i].value);
                row = new string[] { stavba };
                druhyform.dataGridView1.Rows.Add(row);

            }

            #region Huliava Stavba
            // Each step first calls BitZnaku for all eleven symbols at index iterace, then merges
            // chs[iterace] into chs[iterace-1]. The bits must be taken before the merge, because
            // the merge changes which group holds each symbol. Bits are appended per step, so each
            // code is built leaf first.
            int iterace = 10; //cyklus (rekurzia) 
           // Each msgXclear starts as null, and string concatenation treats null as empty, so
           // after this line msg0clear equals msg0 exactly.
           string msg0 = BitZnaku(iterace, '0'); //0000
            string msg0clear = null;
            msg0clear += msg0;

            string msg1 = BitZnaku(iterace, '1');
            string msg1clear = null;
            msg1clear += msg1;


            string msg2 = BitZnaku(iterace, '2');
            string msg2clear = null;
            msg2clear += msg2;


            string msg3 = BitZnaku(iterace, '3');
            string msg3clear = null;
            msg3clear += msg3;


            string msg4 = BitZnaku(iterace, '4');
            string msg4clear = null;
            msg4clear += msg4;


            string msg5 = BitZnaku(iterace, '5');
            string msg5clear = null;
            msg5clear += msg5;


            string msg6 = BitZnaku(iterace, '6');
            string msg6clear = null;
            msg6clear += msg6;


            string msg7 = BitZnaku(iterace, '7');
            string msg7clear = null;
            msg7clear += msg7;


            string msg8 = BitZnaku(iterace, '8');
            string msg8clear = null;
            msg8clear += msg8;


            string msg9 = BitZnaku(iterace, '9');
            string msg9clear = null;
            msg9clear += msg9;


            string msgdot = BitZnaku(iterace, '.');
            string msgdotclear = null;
            msgdotclear += msgdot;

            // Merges the two least frequent groups, the last two after the descending sort. Values
            // are concatenated so that Contains in BitZnaku still finds every member symbol. Eleven
            // symbols need ten such merges. Chs[10] stays in the list with count 0, so no sort
            // moves it ahead of a live group, and later steps only index lower positions.
            chs[9].count += chs[10].count;
            // Example: chs[9] = (3, "7") and chs[10] = (1, ".") become (4, "7.") and (0, "."). The
            // re-sort can then move the merged group ahead of earlier entries whose count is 3.
            chs[9].value += chs[10].value;
            chs[10].count = 0;
            chs.Sort((c1, c2) => Math.Sign(c2.count - c1.count));





            // Tag keeps the numeric count next to the display string. Rows are addressed by index,
            // so the row written here is whichever row the previous grid sort left at that
            // position.
            druhyform.dataGridView1[1, 0].Value = string.Format("{0} x znak: {1}", chs[0].count, chs[0].value);
            druhyform.dataGridView1[1, 0].Tag = chs[0].count;
            druhyform.dataGridView1[1, 1].Value = string.Format("{0} x znak: {1}", chs[1].count, chs[1].value);
            druhyform.dataGridView1[1, 1].Tag = chs[1].count;
            druhyform.dataGridView1[1, 2].Value = string.Format("{0} x znak: {1}", chs[2].count, chs[2].value);
            druhyform.dataGridView1[1, 2].Tag = chs[2].count;
            druhyform.dataGridView1[1, 3].Value = string.Format("{0} x znak: {1}", chs[3].count, chs[3].value);
            druhyform.dataGridView1[1, 3].Tag = chs[3].count;
            druhyform.dataGridView1[1, 4].Value = string.Format("{0} x znak: {1}", chs[4].count, chs[4].value);
            druhyform.dataGridView1[1, 4].Tag = chs[4].count;
            druhyform.dataGridView1[1, 5].Value = string.Format("{0} x znak: {1}", chs[5].count, chs[5].value);
            druhyform.dataGridView1[1, 5].Tag = chs[5].count;
            druhyform.dataGridView1[1, 6].Value = string.Format("{0} x znak: {1}", chs[6].count, chs[6].value);
            druhyform.dataGridView1[1, 6].Tag = chs[6].count;
            druhyform.dataGridView1[1, 7].Value = string.Format("{0} x znak: {1}", chs[7].count, chs[7].value);
            druhyform.dataGridView1[1, 7].Tag = chs[7].count;
            druhyform.dataGridView1[1, 8].Value = string.Format("{0} x znak: {1}", chs[8].count, chs[8].value);
            druhyform.dataGridView1[1, 8].Tag = chs[8].count;
            druhyform.dataGridView1[1, 9].Value = chs[9].count + " x znak:  " + chs[9].value;
            druhyform.dataGridView1[1, 9].Tag = chs[9].count;

            // DataGridView.Sort reorders whole rows by the values in the given column, which are
            // strings here, so the order is textual and a row index can refer to a different row
            // after the sort.
            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[2], ListSortDirection.Descending);



            // The second step repeats the pattern one position lower. Because zeroed entries sink
            // to the end of a descending sort, positions 0 to iterace still hold exactly the live
            // groups.
            iterace = 9; //cyklus (rekurzia) 
            msg0 = BitZnaku(iterace, '0'); //0000
            msg0clear += msg0;

            msg1 = BitZnaku(iterace, '1');
            msg1clear += msg1;

            msg2 = BitZnaku(iterace, '2');
            msg2clear += msg2;

            msg3 = BitZnaku(iterace, '3');
            msg3clear += msg3;

            msg4 = BitZnaku(iterace, '4');
            msg4clear += msg4;

            msg5 = BitZnaku(iterace, '5');
            msg5clear += msg5;

            msg6 = BitZnaku(iterace, '6');
            msg6clear += msg6;

            msg7 = BitZnaku(iterace, '7');
            msg7clear += msg7;

            msg8 = BitZnaku(iterace, '8');
            msg8clear += msg8;

            msg9 = BitZnaku(iterace, '9');
            msg9clear += msg9;

            msgdot = BitZnaku(iterace, '.');
            msgdotclear += msgdot;

            // Only live groups are merged. Every zeroed entry sits past index iterace, so the
            // stale copies of symbols never appear among the two groups that BitZnaku inspects.
            chs[8].count += chs[9].count;
            chs[8].value += chs[9].value;
            chs[9].count = 0;
            chs.Sort((c1, c2) => Math.Sign(c2.count - c1.count));



            // Nine live groups remain after two merges, so column 2 is filled for rows 0 to 8.
            druhyform.dataGridView1[2, 0].Value = string.Format("{0} x znak: {1}", chs[0].count, chs[0].value);
            druhyform.dataGridView1[2, 0].Tag = chs[0].count;
            druhyform.dataGridView1[2, 1].Value = string.Format("{0} x znak: {1}", chs[1].count, chs[1].value);
            druhyform.dataGridView1[2, 1].Tag = chs[1].count;
            druhyform.dataGridView1[2, 2].Value = string.Format("{0} x znak: {1}", chs[2].count, chs[2].value);
            druhyform.dataGridView1[2, 2].Tag = chs[2].count;
            druhyform.dataGridView1[2, 3].Value = string.Format("{0} x znak: {1}", chs[3].count, chs[3].value);
            druhyform.dataGridView1[2, 3].Tag = chs[3].count;
            druhyform.dataGridView1[2, 4].Value = string.Format("{0} x znak: {1}", chs[4].count, chs[4].value);
            druhyform.dataGridView1[2, 4].Tag = chs[4].count;
            druhyform.dataGridView1[2, 5].Value = string.Format("{0} x znak: {1}", chs[5].count, chs[5].value);
            druhyform.dataGridView1[2, 5].Tag = chs[5].count;
            druhyform.dataGridView1[2, 6].Value = string.Format("{0} x znak: {1}", chs[6].count, chs[6].value);
            druhyform.dataGridView1[2, 6].Tag = chs[6].count;
            druhyform.dataGridView1[2, 7].Value = string.Format("{0} x znak: {1}", chs[7].count, chs[7].value);
            druhyform.dataGridView1[2, 7].Tag = chs[7].count;
            druhyform.dataGridView1[2, 8].Value = string.Format("{0} x znak: {1}", chs[8].count, chs[8].value);
            druhyform.dataGridView1[2, 8].Tag = chs[8].count;

            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[2], ListSortDirection.Descending);
            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[3], ListSortDirection.Descending);



            iterace = 8; //cyklus (rekurzia) 
            msg0 = BitZnaku(iterace, '0'); //0000
            msg0clear += msg0;

            msg1 = BitZnaku(iterace, '1');
            msg1clear += msg1;

            msg2 = BitZnaku(iterace, '2');
            msg2clear += msg2;

            msg3 = BitZnaku(iterace, '3');
            msg3clear += msg3;

            msg4 = BitZnaku(iterace, '4');
            msg4clear += msg4;

            msg5 = BitZnaku(iterace, '5');
            msg5clear += msg5;

            msg6 = BitZnaku(iterace, '6');
            msg6clear += msg6;

            msg7 = BitZnaku(iterace, '7');
            msg7clear += msg7;

            msg8 = BitZnaku(iterace, '8');
            msg8clear += msg8;

            msg9 = BitZnaku(iterace, '9');
            msg9clear += msg9;

            msgdot = BitZnaku(iterace, '.');
            msgdotclear += msgdot;


            chs[7].count += chs[8].count;
            chs[7].value += chs[8].value;
            chs[8].count = 0;
            chs.Sort((c1, c2) => Math.Sign(c2.count - c1.count));

            // The third snapshot covers eight live groups in rows 0 to 7; each later step fills
            // one row fewer in the next column.
            druhyform.dataGridView1[3, 0].Value = string.Format("{0} x znak: {1}", chs[0].count, chs[0].value);
            druhyform.dataGridView1[3, 0].Tag = chs[0].count;
            druhyform.dataGridView1[3, 1].Value = string.Format("{0} x znak: {1}", chs[1].count, chs[1].value);
            druhyform.dataGridView1[3, 1].Tag = chs[1].count;
            druhyform.dataGridView1[3, 2].Value = string.Format("{0} x znak: {1}", chs[2].count, chs[2].value);
            druhyform.dataGridView1[3, 2].Tag = chs[2].count;
            druhyform.dataGridView1[3, 3].Value = string.Format("{0} x znak: {1}", chs[3].count, chs[3].value);
            druhyform.dataGridView1[3, 3].Tag = chs[3].count;
            druhyform.dataGridView1[3, 4].Value = string.Format("{0} x znak: {1}", chs[4].count, chs[4].value);
            druhyform.dataGridView1[3, 4].Tag = chs[4].count;
            druhyform.dataGridView1[3, 5].Value = string.Format("{0} x znak: {1}", chs[5].count, chs[5].value);
            druhyform.dataGridView1[3, 5].Tag = chs[5].count;
            druhyform.dataGridView1[3, 6].Value = string.Format("{0} x znak: {1}", chs[6].count, chs[6].value);
            druhyform.dataGridView1[3, 6].Tag = chs[6].count;
            druhyform.dataGridView1[3, 7].Value = string.Format("{0} x znak: {1}", chs[7].count, chs[7].value);
            druhyform.dataGridView1[3, 7].Tag = chs[7].count;

            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[3], ListSortDirection.Descending);
            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[4], ListSortDirection.Descending);


            iterace = 7; //cyklus (rekurzia) 
            msg0 = BitZnaku(iterace, '0'); //0000
            msg0clear += msg0;

            msg1 = BitZnaku(iterace, '1');
            msg1clear += msg1;

            msg2 = BitZnaku(iterace, '2');
            msg2clear += msg2;

            msg3 = BitZnaku(iterace, '3');
            msg3clear += msg3;

            msg4 = BitZnaku(iterace, '4');
            msg4clear += msg4;

            msg5 = BitZnaku(iterace, '5');
            msg5clear += msg5;

            msg6 = BitZnaku(iterace, '6');
            msg6clear += msg6;

            msg7 = BitZnaku(iterace, '7');
            msg7clear += msg7;

            msg8 = BitZnaku(iterace, '8');
            msg8clear += msg8;

            msg9 = BitZnaku(iterace, '9');
            msg9clear += msg9;

            msgdot = BitZnaku(iterace, '.');
            msgdotclear += msgdot;

            chs[6].count += chs[7].count;
            chs[6].value += chs[7].value;
            chs[7].count = 0;
            chs.Sort((c1, c2) => Math.Sign(c2.count - c1.count));

            druhyform.dataGridView1[4, 0].Value = string.Format("{0} x znak: {1}", chs[0].count, chs[0].value);
            druhyform.dataGridView1[4, 0].Tag = chs[0].count;
            druhyform.dataGridView1[4, 1].Value = string.Format("{0} x znak: {1}", chs[1].count, chs[1].value);
            druhyform.dataGridView1[4, 1].Tag = chs[1].count;
            druhyform.dataGridView1[4, 2].Value = string.Format("{0} x znak: {1}", chs[2].count, chs[2].value);
            druhyform.dataGridView1[4, 2].Tag = chs[2].count;
            druhyform.dataGridView1[4, 3].Value = string.Format("{0} x znak: {1}", chs[3].count, chs[3].value);
            druhyform.dataGridView1[4, 3].Tag = chs[3].count;
            druhyform.dataGridView1[4, 4].Value = string.Format("{0} x znak: {1}", chs[4].count, chs[4].value);
            druhyform.dataGridView1[4, 4].Tag = chs[4].count;
            druhyform.dataGridView1[4, 5].Value = string.Format("{0} x znak: {1}", chs[5].count, chs[5].value);
            druhyform.dataGridView1[4, 5].Tag = chs[5].count;
            druhyform.dataGridView1[4, 6].Value = string.Format("{0} x znak: {1}", chs[6].count, chs[6].value);
            druhyform.dataGridView1[4, 6].Tag = chs[6].count;


            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[4], ListSortDirection.Descending);
            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[5], ListSortDirection.Descending);


            iterace = 6; //cyklus (rekurzia) 
            msg0 = BitZnaku(iterace, '0'); //0000
            msg0clear += msg0;

            msg1 = BitZnaku(iterace, '1');
            msg1clear += msg1;

            msg2 = BitZnaku(iterace, '2');
            msg2clear += msg2;

            msg3 = BitZnaku(iterace, '3');
            msg3clear += msg3;

            msg4 = BitZnaku(iterace, '4');
            msg4clear += msg4;

            msg5 = BitZnaku(iterace, '5');
            msg5clear += msg5;

            msg6 = BitZnaku(iterace, '6');
            msg6clear += msg6;

            msg7 = BitZnaku(iterace, '7');
            msg7clear += msg7;

            msg8 = BitZnaku(iterace, '8');
            msg8clear += msg8;

            msg9 = BitZnaku(iterace, '9');
            msg9clear += msg9;

            msgdot = BitZnaku(iterace, '.');
            msgdotclear += msgdot;

            chs[5].count += chs[6].count;
            chs[5].value += chs[6].value;
            chs[6].count = 0;
            chs.Sort((c1, c2) => Math.Sign(c2.count - c1.count));

            druhyform.dataGridView1[5, 0].Value = string.Format("{0} x znak: {1}", chs[0].count, chs[0].value);
            druhyform.dataGridView1[5, 0].Tag = chs[0].count;
            druhyform.dataGridView1[5, 1].Value = string.Format("{0} x znak: {1}", chs[1].count, chs[1].value);
            druhyform.dataGridView1[5, 1].Tag = chs[1].count;
            druhyform.dataGridView1[5, 2].Value = string.Format("{0} x znak: {1}", chs[2].count, chs[2].value);
            druhyform.dataGridView1[5, 2].Tag = chs[2].count;
            druhyform.dataGridView1[5, 3].Value = string.Format("{0} x znak: {1}", chs[3].count, chs[3].value);
            druhyform.dataGridView1[5, 3].Tag = chs[3].count;
            druhyform.dataGridView1[5, 4].Value = string.Format("{0} x znak: {1}", chs[4].count, chs[4].value);
            druhyform.dataGridView1[5, 4].Tag = chs[4].count;
            druhyform.dataGridView1[5, 5].Value = string.Format("{0} x znak: {1}", chs[5].count, chs[5].value);
            druhyform.dataGridView1[5, 5].Tag = chs[5].count;
   

            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[5], ListSortDirection.Descending);
            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[6], ListSortDirection.Descending);


            iterace = 5; //cyklus (rekurzia) 
            msg0 = BitZnaku(iterace, '0'); //0000
            msg0clear += msg0;

            msg1 = BitZnaku(iterace, '1');
            msg1clear += msg1;

            msg2 = BitZnaku(iterace, '2');
            msg2clear += msg2;

            msg3 = BitZnaku(iterace, '3');
            msg3clear += msg3;

            msg4 = BitZnaku(iterace, '4');
            msg4clear += msg4;

            msg5 = BitZnaku(iterace, '5');
            msg5clear += msg5;

            msg6 = BitZnaku(iterace, '6');
            msg6clear += msg6;

            msg7 = BitZnaku(iterace, '7');
            msg7clear += msg7;

            msg8 = BitZnaku(iterace, '8');
            msg8clear += msg8;

            msg9 = BitZnaku(iterace, '9');
            msg9clear += msg9;

            msgdot = BitZnaku(iterace, '.');
            msgdotclear += msgdot;


            chs[4].count += chs[5].count;
            chs[4].value += chs[5].value;
            chs[5].count = 0;
            chs.Sort((c1, c2) => Math.Sign(c2.count - c1.count));

            druhyform.dataGridView1[6, 0].Value = string.Format("{0} x znak: {1}", chs[0].count, chs[0].value);
            druhyform.dataGridView1[6, 0].Tag = chs[0].count;
            druhyform.dataGridView1[6, 1].Value = string.Format("{0} x znak: {1}", chs[1].count, chs[1].value);
            druhyform.dataGridView1[6, 1].Tag = chs[1].count;
            druhyform.dataGridView1[6, 2].Value = string.Format("{0} x znak: {1}", chs[2].count, chs[2].value);
            druhyform.dataGridView1[6, 2].Tag = chs[2].count;
            druhyform.dataGridView1[6, 3].Value = string.Format("{0} x znak: {1}", chs[3].count, chs[3].value);
            druhyform.dataGridView1[6, 3].Tag = chs[3].count;
            druhyform.dataGridView1[6, 4].Value = string.Format("{0} x znak: {1}", chs[4].count, chs[4].value);
            druhyform.dataGridView1[6, 4].Tag = chs[4].count;


            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[6], ListSortDirection.Descending);
            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[7], ListSortDirection.Descending);

            iterace = 4; //cyklus (rekurzia) 
            msg0 = BitZnaku(iterace, '0'); //0000
            msg0clear += msg0;

            msg1 = BitZnaku(iterace, '1');
            msg1clear += msg1;

            msg2 = BitZnaku(iterace, '2');
            msg2clear += msg2;

            msg3 = BitZnaku(iterace, '3');
            msg3clear += msg3;

            msg4 = BitZnaku(iterace, '4');
            msg4clear += msg4;

            msg5 = BitZnaku(iterace, '5');
            msg5clear += msg5;

            msg6 = BitZnaku(iterace, '6');
            msg6clear += msg6;

            msg7 = BitZnaku(iterace, '7');
            msg7clear += msg7;

            msg8 = BitZnaku(iterace, '8');
            msg8clear += msg8;

            msg9 = BitZnaku(iterace, '9');
            msg9clear += msg9;

            msgdot = BitZnaku(iterace, '.');
            msgdotclear += msgdot;

            chs[3].count += chs[4].count;
            chs[3].value += chs[4].value;
            chs[4].count = 0;
            chs.Sort((c1, c2) => Math.Sign(c2.count - c1.count));

            druhyform.dataGridView1[7, 0].Value = string.Format("{0} x znak: {1}", chs[0].count, chs[0].value);
            druhyform.dataGridView1[7, 0].Tag = chs[0].count;
            druhyform.dataGridView1[7, 1].Value = string.Format("{0} x znak: {1}", chs[1].count, chs[1].value);
            druhyform.dataGridView1[7, 1].Tag = chs[1].count;
            druhyform.dataGridView1[7, 2].Value = string.Format("{0} x znak: {1}", chs[2].count, chs[2].value);
            druhyform.dataGridView1[7, 2].Tag = chs[2].count;
            druhyform.dataGridView1[7, 3].Value = string.Format("{0} x znak: {1}", chs[3].count, chs[3].value);
            druhyform.dataGridView1[7, 3].Tag = chs[3].count;

            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[7], ListSortDirection.Descending);


            iterace = 3; //cyklus (rekurzia) 
            msg0 = BitZnaku(iterace, '0'); //0000
            msg0clear += msg0;

            msg1 = BitZnaku(iterace, '1');
            msg1clear += msg1;

            msg2 = BitZnaku(iterace, '2');
            msg2clear += msg2;

            msg3 = BitZnaku(iterace, '3');
            msg3clear += msg3;

            msg4 = BitZnaku(iterace, '4');
            msg4clear += msg4;

            msg5 = BitZnaku(iterace, '5');
            msg5clear += msg5;

            msg6 = BitZnaku(iterace, '6');
            msg6clear += msg6;

            msg7 = BitZnaku(iterace, '7');
            msg7clear += msg7;

            msg8 = BitZnaku(iterace, '8');
            msg8clear += msg8;

            msg9 = BitZnaku(iterace, '9');
            msg9clear += msg9;

            msgdot = BitZnaku(iterace, '.');
            msgdotclear += msgdot;



            // In this step the grid is sorted before the merge and its snapshot, rather than after
            // the snapshot as in the earlier steps.
            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[8], ListSortDirection.Descending);

            chs[2].count += chs[3].count;
            chs[2].value += chs[3].value;
            chs[3].count = 0;
            chs.Sort((c1, c2) => Math.Sign(c2.count - c1.count));

            druhyform.dataGridView1[8, 0].Value = string.Format("{0} x znak: {1}", chs[0].count, chs[0].value);
            druhyform.dataGridView1[8, 0].Tag = chs[0].count;
            druhyform.dataGridView1[8, 1].Value = string.Format("{0} x znak: {1}", chs[1].count, chs[1].value);
            druhyform.dataGridView1[8, 1].Tag = chs[1].count;
            druhyform.dataGridView1[8, 2].Value = string.Format("{0} x znak: {1}", chs[2].count, chs[2].value);
            druhyform.dataGridView1[8, 2].Tag = chs[2].count;


            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[8], ListSortDirection.Descending);
            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[9], ListSortDirection.Descending);



            iterace = 2; //cyklus (rekurzia) 
            msg0 = BitZnaku(iterace, '0'); //0000
            msg0clear += msg0;

            msg1 = BitZnaku(iterace, '1');
            msg1clear += msg1;

            msg2 = BitZnaku(iterace, '2');
            msg2clear += msg2;

            msg3 = BitZnaku(iterace, '3');
            msg3clear += msg3;

            msg4 = BitZnaku(iterace, '4');
            msg4clear += msg4;

            msg5 = BitZnaku(iterace, '5');
            msg5clear += msg5;

            msg6 = BitZnaku(iterace, '6');
            msg6clear += msg6;

            msg7 = BitZnaku(iterace, '7');
            msg7clear += msg7;

            msg8 = BitZnaku(iterace, '8');
            msg8clear += msg8;

            msg9 = BitZnaku(iterace, '9');
            msg9clear += msg9;

            msgdot = BitZnaku(iterace, '.');
            msgdotclear += msgdot;


            chs[1].count += chs[2].count;
            chs[1].value += chs[2].value;
            chs[2].count = 0;
            chs.Sort((c1, c2) => Math.Sign(c2.count - c1.count));

            druhyform.dataGridView1[9, 0].Value = string.Format("{0} x znak: {1}", chs[0].count, chs[0].value);
            druhyform.dataGridView1[9, 0].Tag = chs[0].count;
            druhyform.dataGridView1[9, 1].Value = string.Format("{0} x znak: {1}", chs[1].count, chs[1].value);
            druhyform.dataGridView1[9, 1].Tag = chs[1].count;


            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[9], ListSortDirection.Descending);
            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[10], ListSortDirection.Descending);


            // In the last step only two groups remain, so every one of the eleven characters
            // receives its final bit here.
            iterace = 1; //cyklus (rekurzia) 
            msg0 = BitZnaku(iterace, '0'); //0000
            msg0clear += msg0;

            msg1 = BitZnaku(iterace, '1');
            msg1clear += msg1;

            msg2 = BitZnaku(iterace, '2');
            msg2clear += msg2;

            msg3 = BitZnaku(iterace, '3');
            msg3clear += msg3;

            msg4 = BitZnaku(iterace, '4');
            msg4clear += msg4;

            msg5 = BitZnaku(iterace, '5');
            msg5clear += msg5;

            msg6 = BitZnaku(iterace, '6');
            msg6clear += msg6;

            msg7 = BitZnaku(iterace, '7');
            msg7clear += msg7;

            msg8 = BitZnaku(iterace, '8');
            msg8clear += msg8;

            msg9 = BitZnaku(iterace, '9');
            msg9clear += msg9;

            msgdot = BitZnaku(iterace, '.');
            msgdotclear += msgdot;


            // After this merge, chs[0] holds all eleven characters, and its count is the sum of
            // their counts.
            chs[0].count += chs[1].count;
            chs[0].value += chs[1].value;
            chs[1].count = 0;
            chs.Sort((c1, c2) => Math.Sign(c2.count - c1.count));

            druhyform.dataGridView1[10, 0].Value = string.Format("{0} x znak: {1}", chs[0].count, chs[0].value);
            druhyform.dataGridView1[10, 0].Tag = chs[0].count;

            druhyform.dataGridView1.Sort(druhyform.dataGridView1.Columns[9], ListSortDirection.Descending);
            #endregion

            // The output starts as a copy of the input, which is then rewritten character by
            // character into code strings.
            textBox3.Text = textBox1.Text; //Tu dám viditelnu cisto komprimovanu 

            // "0" and "1" are first turned into the placeholders q and w because the codes
            // inserted for 2 to 9 consist of 0 and 1 characters and must not be replaced again.
            // The placeholders are expanded only after those codes are in place. Any q or w
            // already in the text is also replaced by those codes. Characters other than the
            // eleven pass through unchanged.
            textBox3.Text = textBox3.Text.Replace("0", "q").Replace("1", "w").Replace("2", msg2clear).Replace("3", msg3clear).Replace("4", msg4clear).Replace("5", msg5clear).Replace("6", msg6clear).Replace("7", msg7clear)
                .Replace("8", msg8clear).Replace("9", msg9clear).Replace("q", msg0clear).Replace("w", msg1clear).Replace(".", msgdotclear);

            // Each code bit is one character, so this length counts bits plus any characters that
            // were not replaced.
            test_pocet.Text = textBox3.Text.Length.ToString();//dlžka tohto riadka

            // The merges have consumed chs, so a new run must go through komprese_button_Click,
            // which rebuilds chs and enables this button again.
            button1.Enabled = false;


            //tu preratám kompresiu na % svoje

            float delka_zakladni = 0;
            float delka_huffman = 0;
            float pomer = 0;
            double procenta = 0;

            // vypis_znaky holds four characters for each digit or dot, and it is only filled by
            // button3_Click_1. If it is empty, pomer becomes 0, 100 / pomer is infinite, and the
            // result is negative infinity.
            delka_zakladni = vypis_znaky.TextLength;
            delka_huffman = textBox3.TextLength;

            pomer = delka_zakladni / delka_huffman;
            // Percent saved relative to the 4-bit encoding. Example: delka_zakladni = 44 and
            // delka_huffman = 33 give pomer = 1.333, then 100/1.333 = 75, and (75 - 100) * -1 = 25.
            // The result is negative when the variable-length output is longer.
            procenta = (((100 / pomer) - 100) * -1);//tu sa pýta na aký percent.

            // The "0.00" format rounds to two decimals, and the current culture chooses the
            // decimal separator.
            procenta2.Text = procenta.ToString("0.00");//vypíše nakoniec len dve čísla za desatinow čiarkou

        }

        #endregion
        /// <summary>
        /// Shows the shared grid form without blocking, so the main form stays usable while the
        /// table is open.
        /// </summary>
        private void button2_Click(object sender, EventArgs e) //to je druhé okno s tabulkou
        {
            druhyform.Show();//do tlačidla som dal včetky vlastnosti toho druhého okna
        }
        /// <summary>
        /// Appends one code bit for character e at merge step i. It adds "0" when e is in the group
        /// at i-1 and "1" when e is in the group at i. A character in neither group gets an empty
        /// string. Example: if chs[9] is "7" and chs[10] is ".", BitZnaku(10,'7') gives "0",
        /// BitZnaku(10,'.') gives "1", and BitZnaku(10,'3') gives "".
        /// </summary>
        private string BitZnaku(int i, char e)
        {
            string msgclear = "";
            // Contains does a substring test, which finds a symbol inside a concatenated group
            // such as "7.". The two ifs are independent, but a character is never in both groups:
            // the values are disjoint, and stale copies lie past index i.
            if (chs[i - 1].value.Contains(e.ToString()))
            {
                msgclear += "0";
            }
            if (chs[i].value.Contains(e.ToString()))
            {
                msgclear += "1";
            }

            return msgclear;
        }



        #region Otevirani a saveFile file texbox zkouska 
        private void button3_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();  // vytvori nove okno pro prohledavani file explorera v pc
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {// controll if select file is successful

            }
        }
        private void button4_Click(object sender, EventArgs e)     // zapise pevny text do souboru
        {
            using (StreamWriter sw = new StreamWriter("SouborProZapis.txt"))
            {
                string input = "123456789";

                sw.Write(input);

            }
        }
        private string ReadTextFromFile(string file)
        {
            string text = string.Empty;
            using (TextReader reader = new StreamReader(file))
            {
                text = reader.ReadToEnd();
            }
            return text;
        }

        private void SaveTextToFile(string text, string file)
        {
            if (!File.Exists(file)) File.Create(file).Dispose();
            using (TextWriter writer = new StreamWriter(file))
            {
                writer.Write(text);
            }

        }
        #endregion

        /// <summary>
        /// Encodes each digit as its 4-bit binary value and the dot as 1010 (ten). The order is
        /// safe because "0" and "1" are replaced first, and later codes only add 0 and 1
        /// characters. Example: "10" becomes "10000" and then "00010000"; "7." becomes "01111010",
        /// eight characters.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)//tu z radka 1 vložím to čo nevieme, budú rovnaj sa také riadky
        {
            vypis_znaky.Text = textBox1.Text.Replace("0", "0000").Replace("1", "0001").Replace("2", "0010").Replace("3", "0011").Replace("4", "0100").Replace("5", "0101").Replace("6", "0110").Replace("7", "0111")
                .Replace("8", "1000").Replace("9", "1001").Replace(".", "1010");//to je len nahradzovanie

            // The length counts one character per bit, plus one for each character that is not
            // among the eleven and was left unchanged.
            celkem_zn_kom.Text = vypis_znaky.Text.Length.ToString();//dlžka toho znaku

            // Refreshes the input length label in the same way as pocetzn_Click, so both counters
            // describe the same text.
            celkem_zn_puvodni.Text = textBox1.Text.Length.ToString();//vypíše rovnaku dĺžku ako na riadku 1.
        }

    }


}
