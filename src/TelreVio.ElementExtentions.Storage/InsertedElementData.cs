/*
 * Keeps a list of pairs linking a Revit element to an element inserted for it, and can append
 * pairs or remove the pair for a given inserted element, matched by UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TelreVio.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData() 
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;

            // Delegates to the other overload so that a list set to null through the public field
            // is recreated first.
            AddItem(item);

            return item;
        }

        public void AddItem(InsertedElementDataItem item) 
        {
            if (Items==null)
            {
                Items = new List<InsertedElementDataItem>();
            }

            Items.Add(item);

        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                { 
                    // Only the first pair with a matching UniqueId is removed, and the break ends
                    // the loop right after it, since enumerating a List that has changed throws.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId) 
                    {
                        Items.Remove(item);
                        break;
                    }	
                }
            }

        }

    }
}
