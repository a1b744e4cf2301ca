using System;
using System.Xml.Linq;

namespace Generator_test
{
    /// <summary>
    /// Dane stacji kontroli pojazdów, zapisywane w pliku XML (skp.xml).
    /// </summary>
    public class SKP
    {
        public string name = "";
        public string street = "";
        public string number = "";
        public string code = "";
        public string city = "";

        /// <summary>
        /// Returns 0 when the file was read, 1 when it is missing or broken.
        /// </summary>
        public int readfile(string path)
        {
            try
            {
                XElement root = XElement.Load(path);
                name = root.Element("name").Value;
                street = root.Element("street").Value;
                number = root.Element("number").Value;
                code = root.Element("code").Value;
                city = root.Element("city").Value;
                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        public void writefile(string path)
        {
            new XElement("skp",
                new XElement("name", name),
                new XElement("street", street),
                new XElement("number", number),
                new XElement("code", code),
                new XElement("city", city)).Save(path);
        }
    }
}
