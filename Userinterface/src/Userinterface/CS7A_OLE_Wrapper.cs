using System;
using System.Windows.Forms;

namespace Userinterface
{
	/// <summary>
	/// The middleman between user interface architecture and the S7ADrv API
	/// </summary>
	class CS7A_OLE_Wrapper
	{
		public enum EErrorCodes { ERR_OK = 0, ERR_CONNECT_FAILED = 1, ERR_EXCEPTION = 2 }

		Type comObjectType = null;

		object theS7AObject = null;

		public CS7A_OLE_Wrapper()
		{
		}



		/// <summary>
		/// Returns false with ERR_EXCEPTION if the ProgID is not registered (GetTypeFromProgID
		/// yields null and CreateInstance then throws) or if creation fails. ERR_CONNECT_FAILED is
		/// never set here.
		/// </summary>
		public bool Connect(out EErrorCodes error)
		{
			bool success = true;
			error = EErrorCodes.ERR_OK;

			try
			{
				// Before creating an instance we need to retrieve a type object from the registered ProgID name
				comObjectType = Type.GetTypeFromProgID("GalvaVan.S7ADrv");

				// Then we create actual instance of this type using the 'Activator' class object and its 'CreateInstance' method.
				theS7AObject = Activator.CreateInstance(comObjectType, false);
			}
			catch (Exception)
			{
				error = EErrorCodes.ERR_EXCEPTION;
				success = false;
			}
			return success;
		}
	}
}
