/*
 * Event data for a tab strip item about to close. A handler can swap the item or set Cancel, and
 * the code that raised the event can read both back from the same instance.
 */
namespace FarsiLibrary.Win
{
    using System;

    public class TabStripItemClosingEventArgs : EventArgs
    {
        private FATabStripItem _item;
        private bool _cancel;

        public TabStripItemClosingEventArgs(FATabStripItem item)
        {
            // Cancel starts false, so it only becomes true if a handler sets it.
            this._cancel = false;
            this._item = item;
        }

        public FATabStripItem Item
        {
            get
            {
                return this._item;
            }
            set
            {
                this._item = value;
            }
        }

        public bool Cancel
        {
            get
            {
                return this._cancel;
            }
            set
            {
                this._cancel = value;
            }
        }
    }
}
