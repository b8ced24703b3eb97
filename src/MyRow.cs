using System;

namespace sysavik._0
{
    /// <summary>
    /// One command of the database: the command, its two translations and whether the text after
    /// its tag is copied as a parameter.
    /// </summary>
    public class MyRow
    {
        public string Prikaz;
        public string Preklad1;
        public string Preklad2;
        public bool Ma_Parametr;

        public MyRow(string prikaz, string preklad1, string preklad2, bool ma_Parametr)
        {
            Prikaz = prikaz;
            Preklad1 = preklad1;
            Preklad2 = preklad2;
            Ma_Parametr = ma_Parametr;
        }

        /// <summary>
        /// The row as one line of data.csv. Fields are separated by ',' because translations
        /// hold ';', and their text is written exactly as typed.
        /// </summary>
        public string toCsv()
        {
            return Prikaz + "," + Preklad1 + "," + Preklad2 + "," + Ma_Parametr + Environment.NewLine;
        }
    }
}
