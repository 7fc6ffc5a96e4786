/*
 * Builds a room from XML cell elements. The extent comes from the largest coordinates, each
 * distinct material name gets an index in the order the names are found, and each cell element
 * becomes a Cell holding its position and that index. LoadAndProcessDoc replaces the extent, the
 * names and the cells, and FromExtentOpenSpace does the same with no cells. ProduceMaterialsArray
 * lists the names so that position i holds the material with index i.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace EldaVan.Material
{
    /// <summary>
    /// A room read from XML: <c>&lt;model&gt;&lt;cell x="0" y="3" z="2" material="concrete"/&gt;...&lt;/model&gt;</c>,
    /// one element per solid cell; cells not listed are air.
    /// </summary>
    public class MaterialModel
    {
        private static readonly string[] XYZ = { "x", "y", "z" };
        private Extent _extent;
        private int _cellCount;
        private Cell[] _cells = new Cell[0];
        private Dictionary<string, int> _materialNames = new Dictionary<string, int>();

        public Extent Extent
        {
            get { return _extent; }
        }

        public Cell[] Cells
        {
            get { return _cells; }
            set { _cells = value; }
        }

        /// <summary>Material name to index, in order of first appearance.</summary>
        public Dictionary<string, int> MaterialNames
        {
            get { return _materialNames; }
        }

        public IList<string> ProduceMaterialsArray()
        {
            // Sorting by index makes entry i the name of material index i, which is what a cell's
            // MaterialIndex refers to.
            return _materialNames.OrderBy(pair => pair.Value).Select(pair => pair.Key).ToList();
        }

        /// <summary>Largest index + 1 in each dimension.</summary>
        public static Extent GuessExtent(XContainer docRoot)
        {
            var max = new Point();
            foreach (XElement element in docRoot.Descendants("cell"))
            {
                Point position = ReadPosition(element);
                for (int d = 0; d < XYZ.Length; d++)
                    max[d] = Math.Max(max[d], position[d] + 1);
            }
            return new Extent(max.X, max.Y, max.Z);
        }

        public static IEnumerable<string> GetMaterialNames(XContainer docRoot)
        {
            return docRoot.Descendants("cell").Select(element => (string)element.Attribute("material")).Distinct();
        }

        public XDocument LoadXDocumentFromFile(string filename)
        {
            return XDocument.Load(filename);
        }

        public void LoadAndProcess(string filename)
        {
            LoadAndProcessDoc(LoadXDocumentFromFile(filename));
        }

        public void LoadAndProcessDoc(XDocument doc)
        {
            // The extent is computed first. Because this reads every coordinate, a bad one throws
            // before any field of this model changes.
            _extent = GuessExtent(doc);
            _materialNames = new Dictionary<string, int>();
            foreach (string name in GetMaterialNames(doc))
                _materialNames.Add(name, _materialNames.Count);
            // A position listed twice yields two cells, since nothing merges them.
            _cells = doc.Descendants("cell")
                .Select(element => new Cell(ReadPosition(element), _materialNames[(string)element.Attribute("material")]))
                .ToArray();
            _cellCount = _cells.Length;
        }

        /// <summary>An all-air model of that extent.</summary>
        public void FromExtentOpenSpace(Extent extent)
        {
            _extent = extent;
            _materialNames = new Dictionary<string, int>();
            _cells = new Cell[0];
            _cellCount = 0;
        }

        private static Point ReadPosition(XElement element)
        {
            var position = new Point();
            for (int d = 0; d < XYZ.Length; d++)
            {
                int value;
                // A missing attribute, non-integer text or a negative value raises
                // FormatException, naming the attribute and the element.
                if (!int.TryParse((string)element.Attribute(XYZ[d]), out value) || value < 0)
                    throw new FormatException("Cell element needs a non-negative integer " + XYZ[d] + ": " + element);
                position[d] = value;
            }
            return position;
        }
    }
}
