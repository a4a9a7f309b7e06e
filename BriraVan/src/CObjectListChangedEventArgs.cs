/*
 * Event data for a change to an object list, giving the action plus an object ID and previous and
 * next object IDs, all fixed at construction; only Handled can be written afterwards, and it
 * starts false.
 */
using System;

namespace BriraVan
{
    public class CObjectListChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Values are numbered in declaration order from Clear = 0, so inserting or reordering
        /// members changes their underlying integers.
        /// </summary>
        public enum EListChangedAction { Clear, Remove, Add, Resort, symbolSetReceived };

        private EListChangedAction listAction;
        private UInt32 objectID;
        private UInt32 previousObjectID;
        private UInt32 nextObjectID;

        public CObjectListChangedEventArgs(EListChangedAction listAction, UInt32 objectID, UInt32 previousObjectID, UInt32 nextObjectID)
        {
            this.listAction      = listAction;
            this.objectID        = objectID;
            this.previousObjectID = previousObjectID;
            this.nextObjectID    = nextObjectID;
        }

        public bool Handled { set; get; }
        public EListChangedAction ListOperation { get { return listAction; } }
        /// <summary>
        /// UniqueId not valid for list reset
        /// </summary>
        public UInt32 ObjectID { get { return objectID; } }
        public UInt32 PreviousObjectID { get { return previousObjectID; } }
        public UInt32 NextObjectID { get { return nextObjectID; } }
    }
}
