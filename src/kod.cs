using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace sysavik._0
{
    /// <summary>
    /// Translates one log line, a block program in XML, through the command database.
    /// </summary>
    public class kod
    {
        string jmenoSouboru;
        int radek;
        string preklad1 = "";
        string preklad2 = "";

        public kod(string data, List<string> par, Dictionary<string, string> slovnik1, Dictionary<string, string> slovnik2, string jmenoSouboru, int radek)
        {
            this.jmenoSouboru = jmenoSouboru;
            this.radek = radek;
            // Text outside the tags is not a command; a parameter is the text after its tag.
            foreach (Match tag in Regex.Matches(data, "<([^>]*)>([^<]*)"))
            {
                foreach (string prikaz in prikazy(tag.Groups[1].Value))
                {
                    if (!slovnik1.ContainsKey(prikaz))
                    {
                        throw new Exception("Pridat|" + prikaz);
                    }
                    preklad1 += slovnik1[prikaz];
                    preklad2 += slovnik2[prikaz];
                    if (par.Contains(prikaz))
                    {
                        preklad1 += tag.Groups[2].Value;
                        preklad2 += tag.Groups[2].Value;
                    }
                }
            }
        }

        /// <summary>
        /// The commands of one tag: "/x" for a closing tag, else the value of its type or name
        /// attribute or its own name; a statement tag adds "statement" after its name.
        /// </summary>
        static List<string> prikazy(string tag)
        {
            string jmeno = Regex.Match(tag, @"^/?[^\s/>]*").Value;
            if (jmeno.StartsWith("/"))
            {
                return new List<string> { jmeno };
            }
            Match atribut = Regex.Match(tag, "\\btype=\"([^\"]*)\"");
            if (!atribut.Success)
            {
                atribut = Regex.Match(tag, "\\bname=\"([^\"]*)\"");
            }
            List<string> vysledek = new List<string> { atribut.Success ? atribut.Groups[1].Value : jmeno };
            if (jmeno == "statement")
            {
                vysledek.Add("statement");
            }
            return vysledek;
        }

        public string vypis()
        {
            return jmenoSouboru + "," + radek + "," + preklad1 + "," + preklad2;
        }
    }
}
