/*
 * Defines four event argument types that carry values passed to their constructors: old and new
 * object names, a name with a short enable state, an object ID with a form, and a parent name with
 * a list of names. Each keeps its values in private fields behind getter-only properties and adds
 * a settable Handled flag.
 */
using System;
using System.Collections.Generic;
using Telerik.WinControls.UI;

namespace Userinterface
{
    public class ObjectNameChangedEventArgs : EventArgs
	{
		private string nameOld;
		private string nameNew;

		public ObjectNameChangedEventArgs(string nameOld, string nameNew)
		{
			this.nameOld = nameOld;
			this.nameNew = nameNew;
		}

		/// <summary>
		/// Handled is the only writable member here; it starts false and can be set by whoever
		/// receives these arguments.
		/// </summary>
		public bool Handled { get; set; }

		public string ObjectNameOld
		{
			get { return nameOld; }
		}

		public string ObjectNameNew
		{
			get { return nameNew; }
		}
	}

    public class ObjectEnableStateChangedEventArgs : EventArgs
    {
        private string name;
        private short enableState;

        public ObjectEnableStateChangedEventArgs(string name, short enableState)
        {
            this.name = name;
            this.enableState = enableState;
        }

        public bool Handled { get; set; }

        public string ObjectName
        {
            get { return name; } 
        }

        public short ObjectEnableState
        {
            get { return enableState; }
        }
    }

    public class ReloadDockWindowEventArgs : EventArgs
    {
        private uint objectID;
        private RadForm form;

        public ReloadDockWindowEventArgs(uint objectID, RadForm form)
        {
            this.objectID = objectID;
            this.form = form;
        }

        public bool Handled { get; set; }

        public uint ObjectID { get { return objectID; } }

        public RadForm Form { get { return form; } }
    }

    public class ChieldListOrderChangedEventArgs : EventArgs
    {
        private string parentObjectName;
        private List<string> chieldObjectNames;

        public ChieldListOrderChangedEventArgs(string parentName, List<string> chieldNames)
        {
            parentObjectName = parentName;
            chieldObjectNames = chieldNames;
        }

        public bool Handled { get; set; }

        public string ParentName { get { return parentObjectName; } }

        /// <summary>
        /// Returns the same list instance given to the constructor, so any changes a handler makes
        /// through it are seen by every holder of that list.
        /// </summary>
        public List<string> ChieldNames { get { return chieldObjectNames; } }
    }
}
