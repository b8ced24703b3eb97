/*
 * Converts selected .log files line by line and writes the results to a CSV file the user picks.
 * It also keeps the command table that drives the conversion in a grid, where the user can edit
 * it. The table lives in Data, which is loaded from data.csv when the form is first shown. After
 * every change, Data is written back to data.csv and rebuilt into the lookups slovnik1, slovnik2
 * and par, which each kod converter receives. spust walks the chosen files through spustZnovu.
 * That method asks for the output path on first use and hands the converted lines to Taabulka.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using sysavik._0.Properties;

namespace sysavik._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the command table. Position i in Data matches grid row i, because aktualizujDataGW
        /// builds the rows from Data in order and edits and removals use the grid row index to
        /// address Data.
        /// </summary>
        public List<MyRow> Data;
        /// <summary>
        /// Holds the Prikaz values whose row has Ma_Parametr checked. It is rebuilt by
        /// aktualizujSlovniky and passed to every kod.
        /// </summary>
        List<string> par = new List<string>();
        /// <summary>
        /// Maps each Prikaz to its Preklad1, keeping only the first occurrence of a key. It is
        /// rebuilt together with slovnik2 and par.
        /// </summary>
        Dictionary<string, string> slovnik1 = new Dictionary<string, string>();
        Dictionary<string, string> slovnik2 = new Dictionary<string, string>();
        LocDBCon lc = new LocDBCon();
        /// <summary>
        /// Holds the output CSV path. It stays empty until the save dialog returns OK, then
        /// persists for every later file and run until another file is chosen.
        /// </summary>
        string cesta = "";
        /// <summary>
        /// Is true when the output file already had content at the time it was checked. Taabulka
        /// receives it when saving.
        /// </summary>
        bool maZahlavi;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Resets the bar so a second run starts from zero rather than from the 100 left by the
            // last run.
            progressBar1.Value = 0;
            spust();
        }

        public void spust()
        {
            // Keeps the button disabled while files are being converted, so the user cannot start
            // a second run; it is re-enabled after the last file or a cancelled dialog.
            button1.Enabled = false;
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Multiselect = true;
                openFileDialog1.Filter = "log files (*.log)|*.log";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // FileNames and SafeFileNames are read at the same index, so each full path is
                    // paired with its bare file name.
                    for (int x = 0; x < openFileDialog1.SafeFileNames.Length; x++)
                    {
                        spustZnovu(openFileDialog1.FileNames[x], openFileDialog1.SafeFileNames[x]);
                        progressBar1.Increment(100 / openFileDialog1.FileNames.Length);
                    }

                }
            }
            progressBar1.Value = 100;
            button1.Enabled = true;
        }

        public void spustZnovu(string cestaSouboru, string jmenoSouboru)
        {
            List<string> prikazHodnoty = new List<string>();
            StreamReader sr = new StreamReader(cestaSouboru);
            try
            {
                // Splitting on '\n' alone leaves any '\r' at the end of each line. Blank or
                // whitespace-only lines are skipped by the Trim test but still use up an index, so
                // i stays the position in the file.
                string[] data = sr.ReadToEnd().Split('\n');
                for (int i = 0; i < data.Length; i++)
                {
                    if (data[i].Trim().Length > 0)
                        try
                        {
                            // Each non-blank line is converted using the current lookups, the file
                            // name and its index i. The result goes into the output list in file
                            // order.
                            prikazHodnoty.Add(new kod(data[i], par, slovnik1, slovnik2, jmenoSouboru, i).vypis());
                        }
                        catch (Exception ex)
                        {
                            // The converter signals an unknown command by throwing an exception
                            // whose message has the form "Pridat|<command>". The part before the
                            // bar is the marker, and the part after it fills the add-row form. Any
                            // other exception is reported, and that line is left out of the output.
                            if (ex.Message.Split('|')[0] == "Pridat")
                            {
                                sr.Close();
                                FrmAddRow frm = new FrmAddRow(this, cestaSouboru, jmenoSouboru);
                                frm.textBox1.Text = ex.Message.Split('|')[1];
                                frm.button1.DialogResult = DialogResult.OK;
                                frm.ShowDialog();
                                if (frm.DialogResult == DialogResult.OK)
                                {
                                    MessageBox.Show("Příkaz byl úspěšně přidán");
                                }
                                else
                                {
                                    MessageBox.Show("Nastala chyba!" + Environment.NewLine + "Příkaz se nepřidal", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                frm.Dispose();
                                // Returning here drops this pass over the file. Nothing from it is
                                // written to the output table, including lines already translated.
                                // The add-row form converts the file again once the command is added.
                                return;
                            }
                            else
                            {
                                // In this case the loop goes on with the next line, so one bad
                                // line does not stop the file.
                                MessageBox.Show("Nastala chyba!" + Environment.NewLine + jmenoSouboru + ", řádek " + i + " se nepřevedl." + Environment.NewLine + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                }
            }
            finally
            {
                sr.Dispose();
            }
            // The path is empty on the first file of the first run. vytvorCestu with true reopens
            // the dialog after a cancel until a file is chosen.
            if (cesta.Trim().Length == 0)
            {
                vytvorCestu(true);
            }
            // Taabulka receives all translated lines of this file and the file name. It is saved
            // once, after the whole file has been read.
            Taabulka tabulka = new Taabulka(prikazHodnoty.ToArray(), jmenoSouboru);
            if (cesta.Trim().Length == 0)
            {
                vytvorCestu(true);
            }
            // The header check runs only while maZahlavi is false. Once a non-empty target has
            // been seen, the flag stays true until another output file is chosen.
            if (!maZahlavi)
            {
                MaZahlavi();
            }
            tabulka.ulozTabulku(cesta, maZahlavi);
            prikazHodnoty.Clear();
        }

        /// <summary>
        /// Rebuilds the three lookups from scratch out of Data, in list order. It must run after
        /// every change to Data, or the converters keep using the old table.
        /// </summary>
        public void aktualizujSlovniky()
        {
            slovnik1.Clear();
            slovnik2.Clear();
            par.Clear();
            foreach (MyRow myRow in Data)
            {
                // Dictionary.Add throws on a duplicate key, so a Prikaz listed twice, the empty
                // string included, keeps the translations of its first row.
                if (slovnik1.ContainsKey(myRow.Prikaz))
                {
                    continue;
                }
                slovnik1.Add(myRow.Prikaz, myRow.Preklad1);
                slovnik2.Add(myRow.Prikaz, myRow.Preklad2);
                if (myRow.Ma_Parametr)
                {
                    par.Add(myRow.Prikaz);
                }
            }
        }

        /// <summary>
        /// Overwrites the target file (append is false) with each row's toCsv output, written one
        /// after another. The default target is the working table data.csv, and zaloha.csv is used
        /// for backups.
        /// </summary>
        public void ulozdata(string cesta = @"data.csv")
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(cesta, false))
                {
                    foreach (MyRow myRow in Data)
                    {
                        sw.Write(myRow.toCsv());
                    }
                    sw.Close();
                }
            }
            catch
            {
                MessageBox.Show("Vyskytla se chyba." + Environment.NewLine + "Poslední akce se neprovedla správně","Chyba!",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        private void Form1_Shown(object sender, EventArgs e)
        {
            // Loads the table when the form first appears. aktualizujDataGW then fills the grid,
            // writes the table back to data.csv and builds the lookups.
            Data = lc.getData(@"data.csv");
            aktualizujDataGW();
            dataGridView1.Update();
            dataGridView1.Invalidate();
        }

        private void dataGridView1_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            dataGridView1.Update();
            dataGridView1.Invalidate();
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Mono ends an edit of the new-row line before it commits that row, so the edit is
            // handled once the row is committed.
            if (dataGridView1.Rows[e.RowIndex].IsNewRow)
            {
                // The deferred call checks IsNewRow again, so if the row was still not committed
                // by then, the edit is dropped.
                BeginInvoke(new Action(() => { if (!dataGridView1.Rows[e.RowIndex].IsNewRow) dataGridView1_CellEndEdit(sender, e); }));
                return;
            }
            // Empty cells hold null. Replacing them with "" or false lets the ToString and
            // Convert.ToBoolean calls below succeed. For example, a new row with only Příkaz typed
            // is stored with two empty translations and Ma_Parametr false.
            if (dataGridView1.Rows[e.RowIndex].Cells[0].Value == null)
            {
                dataGridView1.Rows[e.RowIndex].Cells[0].Value = "";
            }
            if (dataGridView1.Rows[e.RowIndex].Cells[1].Value == null)
            {
                dataGridView1.Rows[e.RowIndex].Cells[1].Value = "";
            }
            if (dataGridView1.Rows[e.RowIndex].Cells[2].Value == null)
            {
                dataGridView1.Rows[e.RowIndex].Cells[2].Value = "";
            }
            if (dataGridView1.Rows[e.RowIndex].Cells[3].Value == null)
            {
                dataGridView1.Rows[e.RowIndex].Cells[3].Value = false;
            }
            // A row index inside Data replaces that entry. An index past the end is the freshly
            // committed row, so it is appended, which keeps grid and Data positions aligned.
            if (e.RowIndex < Data.Count
                )
            {
                Data[e.RowIndex] = new MyRow(
                                    dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString(),
                                    dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString(),
                                    dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString(),
                                    Convert.ToBoolean(dataGridView1.Rows[e.RowIndex].Cells[3].Value)
                                    );
            }
            else
            {
                Data.Add(                    
                    new MyRow(
                                    dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString(),
                                    dataGridView1.Rows[e.RowIndex].Cells[1].Value.ToString(),
                                    dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString(),
                                    Convert.ToBoolean(dataGridView1.Rows[e.RowIndex].Cells[3].Value)
                                    )
                                    );
            }
            
            // Every finished cell edit saves the whole table and refreshes the lookups, so the
            // next conversion uses the edited values.
            ulozdata(@"data.csv");
            aktualizujSlovniky();
        }

        private void dataGridView1_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            
        }

        /// <summary>
        /// Asks for the output CSV. OK stores the path and clears maZahlavi, so spustZnovu checks
        /// the new file for content. With otevrenoVprocesu true, Cancel warns and reopens the
        /// dialog repeatedly until OK. With false, as from the menu, Cancel only warns and the old
        /// path stays. Any other dialog result changes nothing.
        /// </summary>
        public void vytvorCestu(bool otevrenoVprocesu = true)
        {
            try
            {
                using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
                {
                    saveFileDialog1.Title = "Vyberte soubor, kam se data uloží";
                    saveFileDialog1.RestoreDirectory = true;
                    // No overwrite prompt appears, so an existing file can be picked quietly.
                    // Whether it then has content is decided by MaZahlavi.
                    saveFileDialog1.OverwritePrompt = false;
                    saveFileDialog1.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";

                    DialogResult result = saveFileDialog1.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        this.cesta = saveFileDialog1.FileName;
                        this.maZahlavi = false;
                    }

                    if (result == DialogResult.Cancel)
                    {
                        MessageBox.Show("Musíte vybrat soubor, do kterého chcete uložit data.", "Varování", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        if (otevrenoVprocesu)
                        {
                            vytvorCestu(true);
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Nastala chyba","Chyba",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets maZahlavi to true only if the output file contains non-whitespace text. A missing
        /// or unreadable file counts as empty and sets it to false.
        /// </summary>
        public void MaZahlavi()
        {
            try {
                using (StreamReader sr = new StreamReader(cesta))
                {
                    if (sr.ReadToEnd().Trim().Length > 0)
                    {
                        this.maZahlavi = true;
                    }
                    else
                    {
                        this.maZahlavi = false;
                    }
                }
            }
            catch
            {
                this.maZahlavi = false;
            }
        }

        /// <summary>
        /// Rebuilds every grid row from Data, with cells in column order Příkaz, Překlad1,
        /// Překlad2, Ma Parametr. It then saves data.csv and refreshes the lookups, so each caller
        /// that replaces Data needs only this one call.
        /// </summary>
        public void aktualizujDataGW()
        {
            dataGridView1.Rows.Clear();
            foreach (var item in Data)
            {
                DataGridViewRow DG = new DataGridViewRow();
                DG.CreateCells(dataGridView1, item.Prikaz, item.Preklad1, item.Preklad2, item.Ma_Parametr);
                dataGridView1.Rows.Add(DG);
            }
            ulozdata(@"data.csv");
            aktualizujSlovniky();
        }

        private void vybratToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Passes false, so cancelling this dialog keeps the previous output path instead of
            // forcing a choice.
            vytvorCestu(false);
        }

        private void nápovědaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show(
                "1) Po zmáčnutí tlačítka \"vybrat soubory\" se vyberete zdrojové soubory pro progrm" +
                Environment.NewLine +
                "2) Vyberete soubor, kam se data zapíší" +
                Environment.NewLine +
                "Jestliže máte vyplněné data v databázi pro překlad, tak program již vše provede sám." +
                Environment.NewLine + Environment.NewLine +
                "K obsluze databáze slouží tlačítka v záložce označené databáze." +
                Environment.NewLine + Environment.NewLine +
                "Tlačítko X odebere pološku." + Environment.NewLine +
                "Tlačítko s jednou šipkou obnoví základní nastavení databáze." + Environment.NewLine +
                "Tlačítko s disketou vytváří zálohu aktuálního stavu databáze." + Environment.NewLine +
                "Poslední tlačítko s dvěma šipkami načítá poslední provedenou zálohu databáze." + Environment.NewLine +
                "Další záznam se přidá psaním do prázdné buňky." + Environment.NewLine +
                "Záznam se změní po poklepání a jeho přepsání." + Environment.NewLine +
                "Všechny změny v databázi se ukládají automaticky.");
        }

        private void infoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("DataConverter" + Environment.NewLine + Environment.NewLine +
                "Autor: Jan Novák" + Environment.NewLine +
                "Mail: jan.novak@mail.example" + Environment.NewLine + Environment.NewLine +
                "Verze programu: 2.3" + Environment.NewLine +
                "Poslední úpravy: 09.06. 2021" + Environment.NewLine + "Aplikace byla vytvořena v C# .NET");
        }

        private void odebratToolStripMenuItem_Click(object sender, EventArgs e)
        {
                
                // SelectedRows counts only rows picked by their header cell. Cells selected inside
                // a row do not count.
                if (dataGridView1.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Musíte vybrat celý řádek (levá prázdná kolonka)."
                        ,"Varovnání",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                    return;
                }

                if (MessageBox.Show("Jste si jistý, že chcete odevrat tento příkaz?",
                "Varování",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    foreach (DataGridViewRow item in dataGridView1.SelectedRows)
                    {
                        // The grid's empty new-row line has no entry in Data and cannot be removed.
                        if (item.IsNewRow)
                        {
                            continue;
                        }
                        // Data is removed first, while item.Index still gives the row's position.
                        // Once the grid row is removed, the row leaves the grid and the index can
                        // no longer be used.
                        Data.RemoveAt(item.Index);
                        dataGridView1.Rows.RemoveAt(item.Index); 
                    }
                    ulozdata(@"data.csv");
                    aktualizujSlovniky();
                }
            
        }

        /// <summary>
        /// Replaces the table with the built-in set of 25 rows. Grid and Data are cleared first,
        /// and aktualizujDataGW then writes the set into data.csv.
        /// </summary>
        private void nacistZalohuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Jste si jistý, že chcete obnovit základní nastavení databáze?" + Environment.NewLine +"Data z původního databáze nahradí ty aktuální.",
                "Varování",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                dataGridView1.Rows.Clear();
                Data.Clear();
                Data.AddRange(
                        new MyRow[]
                {
                            new MyRow("start", "S", "start;", false),
                            new MyRow("rotate-left", "L", "vlevo_vbok;", false),
                            new MyRow("rotate-right", "R", "vpravo_vbok;", false),
                            new MyRow("move", "K", "krok;", false),
                            new MyRow("statement", "(", "(;", false),
                            new MyRow("/statement", ")", ");", false),
                            new MyRow("controls_repeat_ext", "O", "opakuj ", false),
                            new MyRow("controls_if", "J", "když", true),
                            new MyRow("controls_whileUntil", "N", "dokud_nenastane ", true),
                            new MyRow("marker-pick", "Z", "zvedni;", false),
                            new MyRow("marker-drop", "P", "polož;", false),
                            new MyRow("ELSE", "E", "jinak;", false),
                            new MyRow("NUM","","",true),
                            new MyRow("is_wall","","je_zeď;",false),
                            new MyRow("BOOL","","",false),
                            new MyRow("TIMES","","",false),
                            new MyRow("math_number","","",false),
                            new MyRow("DO","","",false),
                            new MyRow("IF","","",false),
                            new MyRow("logic_boolean","","",false),
                            new MyRow("next","","",false),
                            new MyRow("/field","","",false),
                            new MyRow("/block","","",false),
                            new MyRow("/value","","",false),
                            new MyRow("/next","","",false),
                        });
                aktualizujDataGW();

            }
        }

        /// <summary>
        /// Overwrites zaloha.csv with the current table. data.csv and the grid are not touched.
        /// </summary>
        private void vytvoritAktualniZalohuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Jste si jistý, že chcete vytvořit zálohu databáze?" + Environment.NewLine + "Nová záloha nahradí tu starou.",
                "Varování",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                ulozdata(@"zaloha.csv");
            }
        }

        /// <summary>
        /// Replaces Data with the rows read from zaloha.csv. aktualizujDataGW then shows them and
        /// copies them over data.csv, so the backup becomes the working table.
        /// </summary>
        private void nacistPosledniZalohovanyStavToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Jste si jistý, že chcete obnovit data z poslední zálohy?" + Environment.NewLine +"Data z poslední vytvořené zálohy původního nahradí ty aktuální.",
                "Varování",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Data.Clear();
                Data = lc.getData(@"zaloha.csv");
                aktualizujDataGW();

            }
        }
    }
}
