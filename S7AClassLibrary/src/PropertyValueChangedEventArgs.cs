using System;
using System.Reflection;

namespace S7AClassLibrary
{
    /// <summary>
    /// Сторож изменения настроечного свойства объекта.
    /// </summary>
    public class PropertyValueChangedEventArgs : EventArgs
    {
        // Свойства.
        private PropertyInfo    propertyInfo;
        /// <summary>
        /// Only the object's name and ID travel with the event, not the object or the new value, so
        /// a handler has to fetch the current value itself.
        /// </summary>
        private string          objectName;
        private uint            objectID;
        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="propertyInfo">Информация о свойстве.</param>
        /// <param name="objectID">ID объекта.</param>
        /// <param name="objectName">Имя объекта.</param>        
        public PropertyValueChangedEventArgs(PropertyInfo propertyInfo, uint objectID, string objectName)
        {
            // The ID and name are copied as given when the event is raised; a later rename of the
            // object does not show up here.
            this.objectID       = objectID;
            this.propertyInfo   = propertyInfo;
            this.objectName     = objectName;
        }
        /// <summary>
        /// Флаг передачи сообщения на обработку.
        /// </summary>
        public bool Handled { get; set; }
        /// <summary>
        /// Информация о свойстве.
        /// </summary>
        public PropertyInfo Property
        {
            // The PropertyInfo describes the property, not the instance, so reading the value
            // needs the object that ObjectID and ObjectName identify.
            get { return propertyInfo; }
        }
        /// <summary>
        /// ID объекта.
        /// </summary>
        public uint ObjectID
        {
            get { return objectID; }
        }
        /// <summary>
        /// Имя объекта.
        /// </summary>
        public string ObjectName
        {
            get { return objectName; }
        }
    } // PropertyValueChangedEventArgs //
} // S7AClassLibrary //
