/*
 * Holds one vehicle's record and moves it to and from an XML file whose root element has one child
 * per field. writefile writes the same element names that readfile looks up, so a saved file reads
 * back unchanged.
 */
using System;
using System.Xml.Linq;

namespace Generator_test
{
    /// <summary>
    /// Dane badanego pojazdu, zapisywane w pliku XML (pojazd.xml). id to numer rodzaju/kategorii
    /// pojazdu.
    /// </summary>
    public class Pojazd
    {
        /// <summary>
        /// -1 means no category; fPojazd uses this value as the drop-down index, where -1 selects
        /// nothing.
        /// </summary>
        public int id = -1;
        public string marka = "";
        public string model = "";
        public string datarej = "";
        public string rej = "";
        public string przebieg = "";
        public string uwagi = "";
        public string diagnosta = "";

        /// <summary>
        /// Returns 0 when the file was read, 1 when it is missing or broken.
        /// </summary>
        public int readfile(string path)
        {
            try
            {
                XElement root = XElement.Load(path);
                // Fields are set one at a time. If a later element is missing, .Value on null
                // throws and 1 is returned, yet the fields already set keep the file's values.
                id = int.Parse(root.Element("id").Value);
                marka = root.Element("marka").Value;
                model = root.Element("model").Value;
                datarej = root.Element("datarej").Value;
                rej = root.Element("rej").Value;
                przebieg = root.Element("przebieg").Value;
                uwagi = root.Element("uwagi").Value;
                diagnosta = root.Element("diagnosta").Value;
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        public void writefile(string path)
        {
            new XElement("pojazd",
                new XElement("id", id),
                new XElement("marka", marka),
                new XElement("model", model),
                new XElement("datarej", datarej),
                new XElement("rej", rej),
                new XElement("przebieg", przebieg),
                new XElement("uwagi", uwagi),
                new XElement("diagnosta", diagnosta)).Save(path);
        }
    }
}
