/*
 * Holds the substance list in memory and persists it with BinaryFormatter to a file named after
 * the executable, with the extension stf. The constructor loads that file; when nothing usable
 * comes back, it seeds the pure elements, each with a mass fraction of 1 in its own slot.
 * addElement only appends, and getNames and getElementByName only read the list. Nothing reaches
 * the disk until SaveToFile serialises the whole object.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Borland.Delphi;
using SyleDorElementDescrBase;

namespace elementareVerbrennung
{
    /// <summary>
    /// The catalogue of substances a fuel can be composed of. It is kept beside the executable
    /// and read back by the constructor; a new catalogue holds the six elements.
    /// </summary>
    [TUnitName("elementareVerbrennung")]
    [Serializable()]
    public class CElementareVerbrennung
    {
        /// <summary>
        /// Holds CVerbElementDescrBase objects only; getNames and getElementByName cast each entry
        /// to that type.
        /// </summary>
        private ArrayList _aElements;

        static CElementareVerbrennung()
        {
            RuntimeHelpers.RunClassConstructor(typeof(elementareVerbrennung.Units.elementareVerbrennung).TypeHandle);
        }

        private static string FileName
        {
            get { return Path.ChangeExtension(Application.ExecutablePath, "stf"); }
        }

        public CElementareVerbrennung()
        {
            _aElements = new ArrayList();
            if (File.Exists(FileName))
            {
                FileStream fs = new FileStream(FileName, FileMode.Open);
                try
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    // Only the list is taken from the deserialised object. A read or cast failure
                    // skips this assignment and leaves the list empty.
                    _aElements = ((CElementareVerbrennung) formatter.Deserialize(fs))._aElements;
                }
                catch (Exception e)
                {
                    // The exception is stored and cleared at once, so an unreadable file raises no
                    // error and the defaults below take over.
                    Borland.Delphi.Units.System.ExceptionObject = e;
                    Borland.Delphi.Units.System.ExceptionObject = null;
                }
                finally
                {
                    fs.Close();
                }
            }
            // This is also true for a file that held an empty catalogue.
            if (_aElements.Count == 0)
            {
                addElement(new CVerbElementDescrBase("Kohlenstoff", 1, 0, 0, 0, 0, 0));
                addElement(new CVerbElementDescrBase("Wasserstoff", 0, 1, 0, 0, 0, 0));
                addElement(new CVerbElementDescrBase("Schwefel", 0, 0, 1, 0, 0, 0));
                addElement(new CVerbElementDescrBase("Sauerstoff", 0, 0, 0, 1, 0, 0));
                addElement(new CVerbElementDescrBase("Stickstoff", 0, 0, 0, 0, 1, 0));
                addElement(new CVerbElementDescrBase("Wasser", 0, 0, 0, 0, 0, 1));
            }
        }

        public void addElement(CVerbElementDescrBase element)
        {
            _aElements.Add(element);
        }

        /// <summary>
        /// The names in catalogue order, joined by "|" as the grid's combo list takes them.
        /// </summary>
        public string getNames()
        {
            string[] names = new string[_aElements.Count];
            for (int i = 0; i < _aElements.Count; i++)
                names[i] = ((CVerbElementDescrBase) _aElements[i]).Name;
            return string.Join("|", names);
        }

        /// <summary>
        /// The substance of that name, or null when the catalogue has none.
        /// </summary>
        public CVerbElementDescrBase getElementByName(string name)
        {
            foreach (CVerbElementDescrBase element in _aElements)
            {
                // An ordinal, case-sensitive comparison; the first entry with the name is
                // returned.
                if (element.Name == name)
                    return element;
            }
            return null;
        }

        public void SaveToFile()
        {
            try
            {
                // FileMode.Create truncates an existing catalogue before the new one is written.
                FileStream fs = new FileStream(FileName, FileMode.Create);
                try
                {
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(fs, this);
                }
                finally
                {
                    fs.Close();
                }
            }
            catch (Exception e)
            {
                // Failures to open or write are stored and cleared the same way, so the caller is
                // not told when saving fails.
                Borland.Delphi.Units.System.ExceptionObject = e;
                Borland.Delphi.Units.System.ExceptionObject = null;
            }
        }
    }
}
