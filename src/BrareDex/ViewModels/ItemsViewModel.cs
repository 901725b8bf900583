/*
 * Fills the Browse list from an XML file embedded in the assembly. The command clears Items, then
 * adds one Item for each item element of the root.
 */
using System.Collections.ObjectModel;
using System.Xml;
using BrareDex.Models;
using Xamarin.Forms;

namespace BrareDex.ViewModels
{
    public class ItemsViewModel : BaseViewModel
    {
        public ObservableCollection<Item> Items { get; } = new ObservableCollection<Item>();
        public Command LoadItemsCommand { get; }

        public ItemsViewModel()
        {
            Title = "Browse";
            LoadItemsCommand = new Command(LoadItems);
        }

        void LoadItems()
        {
            IsBusy = true;
            // Clearing first makes each refresh replace the list instead of appending to it.
            Items.Clear();
            using (var itemsFile = typeof(ItemsViewModel).Assembly.GetManifestResourceStream("BrareDex.Items.xml"))
            {
                var itemsXmlDoc = new XmlDocument();
                // With no resolver, external DTDs and entities are not fetched while loading.
                itemsXmlDoc.XmlResolver = null;
                itemsXmlDoc.Load(itemsFile);
                // SelectNodes("item") takes only direct children of the root, and GetAttribute
                // gives an empty string when the attribute is missing.
                foreach (XmlElement item in itemsXmlDoc.DocumentElement.SelectNodes("item"))
                    Items.Add(new Item { Text = item.GetAttribute("text"), Description = item.GetAttribute("description") });
            }
            IsBusy = false;
        }
    }
}
