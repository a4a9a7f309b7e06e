/*
 * Event data carrying an object's old and new names, both fixed at construction, with a writable
 * Handled flag that starts false.
 */
using System;

namespace BriraVan
{
    public class CObjectsNameChangedEventArgs : EventArgs
    {
        private String nameOld;
        private String nameNew;

        public CObjectsNameChangedEventArgs(String nameOld, String nameNew)
        {
            this.nameOld   = nameOld;
            this.nameNew   = nameNew;
        }

        public bool Handled { set; get; }
        public String ObjectNameOld { get { return nameOld; } }
        public String ObjectNameNew { get { return nameNew; } }
    }
}
