/*
 * Checks the links between numbered wall materials and absorber entries. Associate stores an entry
 * by index, raises PropertyChanged, and updates the row list that GetList exposes for binding. A
 * MyListBox bound to the associations repaints when an association changes. After it is bound to
 * another associations object, changes on the first no longer reach it.
 */
namespace EldaVan.Tests
{
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class AssociationTests
    {
        private static WallAbsorberAssociations_Accessor NewAssociations()
        {
            return WallAbsorberAssociations_Accessor.AttachShadow(new WallAbsorberAssociations(new[] { "concrete", "glass", "wood" }));
        }

        private static AbsorberDatabaseEntry_Accessor NewEntry(string description)
        {
            // Only the description varies between entries; the ID and coefficients are the same
            // for each.
            return AbsorberDatabaseEntry_Accessor.AttachShadow(new AbsorberDatabaseEntry(
                7, description, new AbsorberCoefficients(new[] { 0.2f, 0.55f, 0.85f, 0.95f, 0.95f, 0.9f })));
        }

        /// <summary>The associated row shows the absorber, the others stay empty, PropertyChanged is raised.</summary>
        [Fact]
        public void AssociateShowsAbsorberInItsRowAndRaisesPropertyChanged()
        {
            var associations = NewAssociations();
            int raised = 0;
            associations.add_PropertyChanged((s, e) => raised++);

            // The index passed to Associate counts from 0, while MaterialNumber counts from 1:
            // index 1 lands in the row numbered 2.
            associations.Associate(1, NewEntry("Mineral wool"));

            Assert.Equal(1, raised);
            var rows = associations.GetList().Cast<object>().Select(AssocListItem_Accessor.AttachShadow).ToList();
            Assert.Equal(new[] { 1, 2, 3 }, rows.Select(r => r.MaterialNumber));
            Assert.Equal(new[] { "concrete", "glass", "wood" }, rows.Select(r => r.MaterialName));
            // The rows show an empty string where no absorber is set, while AbsorberMappings holds
            // null there.
            Assert.Equal(new[] { "", "Mineral wool", "" }, rows.Select(r => r.Absorber));
            Assert.Equal(new[] { null, "Mineral wool", null }, associations.AbsorberMappings.Select(m => m?.Description));
            // The mapping list has one slot per material even with a single association.
            Assert.Equal(3, associations._absorberMappings.Count);
        }

        /// <summary>A MyListBox bound to the associations repaints with the new text after Associate, and no longer once bound to others.</summary>
        [Fact]
        public void MyListBoxFollowsAssociate()
        {
            var associations = NewAssociations();
            using (var form = new Form())
            {
                // The form is shown so that the list box has a handle and can raise Invalidated.
                var listBox = new MyListBox { DisplayMember = "Absorber" };
                form.Controls.Add(listBox);
                form.Show();
                MyListBox_Accessor.AttachShadow(listBox).DataSource = associations.Target;
                int invalidated = 0;
                listBox.Invalidated += (s, e) => invalidated++;

                associations.Associate(2, NewEntry("Plywood panel"));

                Assert.True(invalidated > 0);
                // Associate(2) changes the third item, the row numbered 3.
                Assert.Equal("Plywood panel", listBox.GetItemText(listBox.Items[2]));
                // After rebinding to fresh associations, changes on the old object must not
                // invalidate the list box.
                MyListBox_Accessor.AttachShadow(listBox).DataSource = NewAssociations().Target;
                invalidated = 0;
                associations.Associate(1, NewEntry("Glass wool"));
                Assert.Equal(0, invalidated);
            }
        }
    }
}
