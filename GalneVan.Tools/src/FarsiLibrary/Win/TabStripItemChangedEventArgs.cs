/*
 * Event data that pairs a tab strip item with the kind of change made to it. Both values are fixed
 * by the constructor and exposed only through get-only properties, so a handler cannot alter them.
 */
namespace FarsiLibrary.Win
{
    using System;

    public class TabStripItemChangedEventArgs : EventArgs
    {
        private FATabStripItem itm;
        private FATabStripItemChangeTypes changeType;

        public TabStripItemChangedEventArgs(FATabStripItem item, FATabStripItemChangeTypes type)
        {
            this.changeType = type;
            this.itm = item;
        }

        public FATabStripItemChangeTypes ChangeType
        {
            get
            {
                return this.changeType;
            }
        }

        public FATabStripItem Item
        {
            get
            {
                return this.itm;
            }
        }
    }
}
