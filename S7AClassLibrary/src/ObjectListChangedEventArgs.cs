using System;
using System.Collections.Generic;

namespace S7AClassLibrary
{
    /// <summary>
    /// Сторож изменения списка.
    /// </summary>
    public class ObjectListChangedEventArgs : EventArgs
    {
        // Свойства.
        private Action   listAction;
        /// <summary>
        /// All three IDs are unsigned and every Action takes all three, so an ID the action does
        /// not need still arrives as a plain number.
        /// </summary>
        private uint     objectID;
        private uint     previousObjectID;
        private uint     nextObjectID;
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="listAction">Действие с объектом.</param>
        /// <param name="objectID">ID объекта.</param>
        /// <param name="previousObjectID">ID предыдущего объекта.</param>
        /// <param name="nextObjectID">ID следующего объекта.</param>
        public ObjectListChangedEventArgs(Action listAction, uint objectID, uint previousObjectID, uint nextObjectID)
        {
            this.listAction         = listAction;
            this.objectID           = objectID;
            this.previousObjectID   = previousObjectID;
            this.nextObjectID       = nextObjectID;
        }
        /// <summary>
        /// Флаг передачи сообщения на обработку.
        /// </summary>
        public bool Handled { get; set; }
        /// <summary>
        /// Тип операции со списком.
        /// </summary>
        public enum Action
        {
            /// <summary>
            /// Clear and Resort concern the whole list, yet the constructor still requires ObjectID
            /// and both neighbour IDs for them.
            /// </summary>
            Clear,      // Список очищен.
            /// <summary>
            /// For Remove and Add, PreviousObjectID and NextObjectID give the object's neighbours
            /// so a handler can locate the position.
            /// </summary>
            Remove,     // Объект удалён из списка.
            Add,        // Объект добавлен в список.
            Resort      // Список перестроен.
        }
        /// <summary>
        /// Действие с объектом.
        /// </summary>
        public Action ListOperation
        {
            get { return listAction; }
        }
        /// <summary>
        /// ID объекта.
        /// </summary>
        public uint ObjectID
        {
            get { return objectID; }
        }
        /// <summary>
        /// ID предыдущего объекта.
        /// </summary>
        public uint PreviousObjectID
        {
            // The neighbour IDs are only as current as the moment the event was built and are not
            // updated if the list changes again.
            get { return previousObjectID; }
        }
        /// <summary>
        /// ID следующего объекта.
        /// </summary>
        public uint NextObjectID
        {
            get { return nextObjectID; }
        }       
    }  // ObjectListChangedEventArgs //
} // S7AClassLibrary //
