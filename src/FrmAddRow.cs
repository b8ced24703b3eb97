using System;
using System.Windows.Forms;

namespace sysavik._0
{
    public partial class FrmAddRow : Form
    {
        Form1 form;
        string cestaSouboru;
        string jmenoSouboru;

        public FrmAddRow(Form1 form, string cestaSouboru, string jmenoSouboru)
        {
            InitializeComponent();
            this.form = form;
            this.cestaSouboru = cestaSouboru;
            this.jmenoSouboru = jmenoSouboru;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            form.Data.Add(new MyRow(textBox1.Text, textBox2.Text, textBox3.Text, checkBox1.Checked));
            form.aktualizujDataGW();
            // The log file was left unconverted when the command was missing, so it is converted
            // again with the new command.
            form.spustZnovu(cestaSouboru, jmenoSouboru);
        }
    }
}
