/*
 * Keeps a ListBox's items in step with a data source that reports changes, by moving its
 * PropertyChanged handler to each newly assigned source.
 */
namespace EldaVan
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>A ListBox that re-reads its items when its data source raises PropertyChanged.</summary>
    public class MyListBox : ListBox
    {
        /// <summary>
        /// Hides rather than overrides the base property, so assignments made through a
        /// ListBox-typed reference skip the subscription.
        /// </summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                var previous = base.DataSource as INotifyPropertyChanged;
                if (previous != null)
                {
                    // Unsubscribing first stops a replaced source from refreshing this list.
                    previous.PropertyChanged -= DataSource_PropertyChanged;
                }
                base.DataSource = value;
                var notifying = value as INotifyPropertyChanged;
                if (notifying != null)
                {
                    notifying.PropertyChanged += DataSource_PropertyChanged;
                }
            }
        }

        private void DataSource_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RefreshItems();
        }
    }
}
