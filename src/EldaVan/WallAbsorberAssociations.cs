namespace EldaVan
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    /// <summary>
    /// The absorber of each wall material of the model (index = material index; the material byte is index + 1), as a
    /// list of rows for the main window's grid.
    /// </summary>
    public class WallAbsorberAssociations : IListSource, INotifyPropertyChanged
    {
        private readonly IList<string> _materialsArray;
        private readonly IList<AbsorberDatabaseEntry> _absorberMappings;
        private IList _listBoxList;

        public WallAbsorberAssociations(IList<string> materials)
        {
            _materialsArray = materials;
            _absorberMappings = new AbsorberDatabaseEntry[materials.Count];
            _listBoxList = Enumerable.Range(0, materials.Count).Select(i => new AssocListItem(this, i)).ToList();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public int Count
        {
            get { return _materialsArray.Count; }
        }

        public IList<string> MaterialsArray
        {
            get { return _materialsArray; }
        }

        /// <summary>The absorber of each material, null for none.</summary>
        public IList<AbsorberDatabaseEntry> AbsorberMappings
        {
            get { return _absorberMappings; }
        }

        public bool ContainsListCollection
        {
            get { return false; }
        }

        /// <summary>One AssocListItem per material.</summary>
        public IList GetList()
        {
            return _listBoxList;
        }

        public void Associate(int indexToAssociate, AbsorberDatabaseEntry absorber)
        {
            _absorberMappings[indexToAssociate] = absorber;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(AbsorberMappings)));
        }
    }

    /// <summary>A row of the associations: material byte, material name, absorber description.</summary>
    public class AssocListItem
    {
        private readonly WallAbsorberAssociations _wallAbsorberAssociations;
        private readonly int _index;

        public AssocListItem(WallAbsorberAssociations wallAbsorberAssociations, int index)
        {
            _wallAbsorberAssociations = wallAbsorberAssociations;
            _index = index;
        }

        public int MaterialNumber
        {
            get { return _index + 1; }
        }

        public string MaterialName
        {
            get { return _wallAbsorberAssociations.MaterialsArray[_index]; }
        }

        public string Absorber
        {
            get { return _wallAbsorberAssociations.AbsorberMappings[_index]?.Description ?? string.Empty; }
        }
    }
}
