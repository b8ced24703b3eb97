using System;
using System.Collections.Generic;
using System.IO;

namespace sysavik._0
{
    /// <summary>
    /// Reads the command database (data.csv, zaloha.csv) written by Form1.ulozdata.
    /// </summary>
    public class LocDBCon
    {
        public List<MyRow> getData(string cesta)
        {
            List<MyRow> data = new List<MyRow>();
            // The file does not exist before the first save or backup.
            if (!File.Exists(cesta))
            {
                return data;
            }
            foreach (string radek in File.ReadAllLines(cesta))
            {
                string[] pole = radek.Split(',');
                data.Add(new MyRow(pole[0], pole[1], pole[2], Convert.ToBoolean(pole[3])));
            }
            return data;
        }
    }
}
