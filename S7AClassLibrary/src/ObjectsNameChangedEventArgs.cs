using System;

namespace S7AClassLibrary
{
    /// <summary>
    /// Сторож изменения имени объекта.
    /// </summary>
    public class ObjectsNameChangedEventArgs : EventArgs
    {
        // Свойства.
        private string nameOld;
        /// <summary>
        /// The event carries only the two names and no ID, so a handler can find the object only by
        /// its old or new name.
        /// </summary>
        private string nameNew;
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="nameOld">Предыдущее имя объекта.</param>
        /// <param name="nameNew">Новое имя объекта.</param>        
        public ObjectsNameChangedEventArgs(string nameOld, string nameNew)
        {
            // Both names are kept as given; nothing here checks for null, empty or equal names.
            this.nameOld    = nameOld;
            this.nameNew    = nameNew;
        }
        /// <summary>
        /// Флаг передачи сообщения на обработку.
        /// </summary>
        public bool Handled { get; set; }
        /// <summary>
        /// Предыдущее имя объекта.
        /// </summary>
        public string ObjectNameOld
        {
            get { return nameOld; }
        }
        /// <summary>
        /// Новое имя объекта.
        /// </summary>
        public string ObjectNameNew
        {
            get { return nameNew; }
        }
    } // ObjectsNameChangedEventArgs //
} // S7AClassLibrary //
