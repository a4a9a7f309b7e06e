/*
 * Defines the server's root UA object type: child folders, summary objects and three strings, plus
 * a dispatcher that routes UA method calls to an IIcsServerMethods implementation. The template
 * constructor builds an instance either with freshly created child models or from each child of an
 * existing instance. GetMethodDispatcher hands out DispatchMethod as the handler for every object
 * and method. DispatchMethod picks the implementation, matches the method declaration id against a
 * fixed set of numeric ids in the type's namespace, unpacks the input Variants by position, calls
 * the matching interface method and fills the output list only when that call reports a good
 * status.
 */
namespace GalvaVan.GALSAREX
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using UnifiedAutomation.UaBase;
	using UnifiedAutomation.UaServer;
    using GalvaVan.ICS.UA;

	#endregion

	#region ObjectType Definition

	/// <summary>
	/// The U.A. base model of the ObjectType.
	/// </summary>
	[UaTypeDefinition(NodeId = 1002u, NamespaceUri = "http://GalvaVan.de/S7A/")]
	public class IcsServerModel : BaseObjectModel, IMethodDispatcher
	{
        #region InstanceDeclarations

        /// <summary>
        /// Declares the Channels InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public FolderModel Channels { get; set; }

        /// <summary>
        /// Declares the CommunicationTotals InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDrvTotalsSummaryModel CommunicationTotals { get; set; }

        /// <summary>
        /// Declares the ConfigurationLoaded InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ConfigurationLoaded { get; set; }

        /// <summary>
        /// Declares the ConfigurationTotals InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDrvConfigurationSummaryModel ConfigurationTotals { get; set; }

        /// <summary>
        /// Declares the DrvRuntime InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string DrvRuntime { get; set; }

        /// <summary>
        /// Declares the LicenseInformation InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDrvLicenseInformationSummaryModel LicenseInformation { get; set; }

        /// <summary>
        /// Declares the Performance InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDrvPerformanceSummaryModel Performance { get; set; }

        /// <summary>
        /// Declares the ProgramPathAndName InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public string ProgramPathAndName { get; set; }

        /// <summary>
        /// Declares the Symbols InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public FolderModel Symbols { get; set; }

        /// <summary>
        /// Declares the WriteQueue InstanceDeclaration
        /// </summary>
        [UaInstanceDeclaration(NamespaceUri = "http://GalvaVan.de/S7A/")]
        public IcsDrvWriteQueueSummaryModel WriteQueue { get; set; }
        #endregion

		#region Constructors

			/// <summary>
			/// The default constructor.
			/// </summary>
			public IcsServerModel() : this(null)
			{
			}
				
			/// <summary>
			/// Initialize the object with a template.
			/// </summary>
			public IcsServerModel(IcsServerModel template) : base(template)
			{
				// With no template, every child model gets a new empty instance so none of them is
				// null, while ConfigurationLoaded, DrvRuntime and ProgramPathAndName stay null.
				if (template == null)
				{
					Channels = new FolderModel();
                    CommunicationTotals = new IcsDrvTotalsSummaryModel();
                    ConfigurationTotals = new IcsDrvConfigurationSummaryModel();
                    LicenseInformation = new IcsDrvLicenseInformationSummaryModel();
                    Performance = new IcsDrvPerformanceSummaryModel();
					Symbols = new FolderModel();
                    WriteQueue = new IcsDrvWriteQueueSummaryModel();
					// Returning here skips the copy branch below, which would dereference the null
					// template.
					return;
				}
				
				// Each child is built through its own template constructor from the matching child
				// of the template, so the new instance holds new child objects instead of the
				// template's references.
				Channels = new FolderModel(template.Channels);
                CommunicationTotals = new IcsDrvTotalsSummaryModel(template.CommunicationTotals);
                // A null string on the template stays null; otherwise Clone is called, which for
                // System.String returns the same immutable instance.
                ConfigurationLoaded = (template.ConfigurationLoaded == null) ? null : (string)template.ConfigurationLoaded.Clone();
                ConfigurationTotals = new IcsDrvConfigurationSummaryModel(template.ConfigurationTotals);
                DrvRuntime = (template.DrvRuntime == null) ? null : (string)template.DrvRuntime.Clone();
                LicenseInformation = new IcsDrvLicenseInformationSummaryModel(template.LicenseInformation);
                Performance = new IcsDrvPerformanceSummaryModel(template.Performance);
                ProgramPathAndName = (template.ProgramPathAndName == null) ? null : (string)template.ProgramPathAndName.Clone();
				Symbols = new FolderModel(template.Symbols);
                WriteQueue = new IcsDrvWriteQueueSummaryModel(template.WriteQueue);
			}
		#endregion

		#region Public Methods
		
		/// <summary>
		/// Returns the method dispatcher for the specified object.
		/// </summary>
        public virtual CallMethodEventHandler GetMethodDispatcher(RequestContext context, NodeId objectId, NodeId methodId)
        {
			// The context and both node ids are ignored: every request gets a new delegate over
			// DispatchMethod, and the choice of method happens there.
			return new CallMethodEventHandler(DispatchMethod);
        }		
				
		/// <summary>
		/// Invokes the method.
		/// </summary>
        public virtual StatusCode DispatchMethod(
			RequestContext context,
			MethodHandle methodHandle,
			IList<Variant> inputArguments,
			List<StatusCode> inputArgumentResults,
			List<Variant> outputArguments)
		{
            // A handler assigned through IcsServerMethods wins; only when it is null does the
            // model fall back to itself, which succeeds only if a subclass implements
            // IIcsServerMethods.
            IIcsServerMethods instance = this.IcsServerMethods; 
            if (instance == null)
            {
                instance = this as IIcsServerMethods;
            }

            // With neither an assigned handler nor an implementing subclass, every call is
            // rejected here, before the method id is examined, so even an unknown method gets
            // BadUserAccessDenied.
            if (instance == null)
            {
                return StatusCodes.BadUserAccessDenied;
            }
			// Each branch builds the method's ExpandedNodeId from a numeric id and the type's
			// namespace URI and converts it with the request's namespace table, because the
			// namespace index inside a NodeId depends on that table. Branches are tried in order
			// and each one returns, so at most one implementation method runs per call.
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7003, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;
				string certificateId;

				// The out values are written only when the status is good; on a bad status the
				// output list is left as the caller passed it. Writing by index requires the
				// caller to have sized outputArguments to the method's output count, or the List
				// indexer throws.
				StatusCode error = instance.CreateCertificate(context, this, out retVal, out certificateId);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
					outputArguments[1] = new Variant(certificateId);
				}

				// The implementation's status, good or bad, becomes the status of the whole call.
				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7012, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;
				string filter;
				string[] endpointUrlS;

				// A null input Variant is passed on as a null string instead of being converted
				// with ToString, so the implementation can see that no filter was given.
				StatusCode error = instance.FindGDServers(context, this, (inputArguments[0].IsNull)?null:inputArguments[0].ToString(), out retVal, out filter, out endpointUrlS);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
					outputArguments[1] = new Variant(filter);
					// Casting the string array to IEnumerable<string> makes overload resolution
					// pick the Variant constructor for a sequence, so the output is an array
					// value.
					outputArguments[2] = new Variant((IEnumerable<string>)endpointUrlS);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7011, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;
				string requestId;

				StatusCode error = instance.FinishCertificateRequestAtGDS(context, this, out retVal, out requestId);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
					outputArguments[1] = new Variant(requestId);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7015, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;
				string updateStatus;
				byte[][] certificate; 
				bool[] isApproved; 
				uint[] userType; 

				// The single input is converted with ToUInt32; of the five outputs, the last three
				// are parallel arrays, each packed through its own sequence cast.
				StatusCode error = instance.GetCertsFromStore(context, this, inputArguments[0].ToUInt32(), out retVal, out updateStatus, out certificate, out isApproved, out userType);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
					outputArguments[1] = new Variant(updateStatus);
					// certificate is an array of byte arrays, so this output holds one element per
					// certificate rather than one combined buffer.
					outputArguments[2] = new Variant((IEnumerable<byte[]>)certificate);
					outputArguments[3] = new Variant((IEnumerable<bool>)isApproved);
					outputArguments[4] = new Variant((IEnumerable<uint>)userType);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7006, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;
				string trustListId;
				byte[] certificate; 

				StatusCode error = instance.GetCurrentCertificate(context, this, out retVal, out trustListId, out certificate);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
					outputArguments[1] = new Variant(trustListId);
					// Casting the byte array to IEnumerable<byte> selects the sequence constructor
					// overload of Variant for the certificate output.
					outputArguments[2] = new Variant((IEnumerable<byte>)certificate);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7013, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;
				string filter;
				string[] endpointUrlS;

				StatusCode error = instance.GetGDSEndpointUrls(context, this, (inputArguments[0].IsNull)?null:inputArguments[0].ToString(), out retVal, out filter, out endpointUrlS);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
					outputArguments[1] = new Variant(filter);
					outputArguments[2] = new Variant((IEnumerable<string>)endpointUrlS);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7001, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				IcsDrvPropValueDataType[] retVal;
				uint[] statusCodes; 
				uint[] diagnosticInfoS; 

				// Input 0 is read with ToUInt32 and input 1 with ToStringArray; the three outputs
				// are parallel arrays returned together.
				StatusCode error = instance.GetPropertyData(context, this, inputArguments[0].ToUInt32(), inputArguments[1].ToStringArray(), out retVal, out statusCodes, out diagnosticInfoS);

				if (error.IsGood())
				{
					// The result structures are passed as a sequence of IEncodeable so the Variant
					// constructor for encodeable sequences is chosen.
					outputArguments[0] = new Variant((IEnumerable<IEncodeable>)retVal);
					outputArguments[1] = new Variant((IEnumerable<uint>)statusCodes);
					outputArguments[2] = new Variant((IEnumerable<uint>)diagnosticInfoS);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7017, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;
				string certificateId;

				// Input 0 is read as a byte string and inputs 1 and 2 as unsigned integers; the
				// arguments are positional, so their order must match the method declaration or
				// the values reach the wrong parameters.
				StatusCode error = instance.MoveCertificateFromTo(context, this, inputArguments[0].ToByteString(), inputArguments[1].ToUInt32(), inputArguments[2].ToUInt32(), out retVal, out certificateId);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
					outputArguments[1] = new Variant(certificateId);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7007, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;
				string registrationId;

				// The only input is read with ToBoolean; the call returns a status value and an id
				// string.
				StatusCode error = instance.RegisterServerAtGDS(context, this, inputArguments[0].ToBoolean(), out retVal, out registrationId);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
					outputArguments[1] = new Variant(registrationId);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7018, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;
				string certificateId;

				// Same input layout as the move branch but with only one unsigned integer after
				// the byte string.
				StatusCode error = instance.RemoveCertificateFrom(context, this, inputArguments[0].ToByteString(), inputArguments[1].ToUInt32(), out retVal, out certificateId);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
					outputArguments[1] = new Variant(certificateId);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7005, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;

				// RestartServer takes no inputs and has one output, so only outputArguments[0] is
				// written.
				StatusCode error = instance.RestartServer(context, this, out retVal);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7016, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;
				string certificateId;

				// Takes the same byte string and unsigned integer inputs as the remove branch and
				// returns the same pair of outputs.
				StatusCode error = instance.SaveCertificateToStore(context, this, inputArguments[0].ToByteString(), inputArguments[1].ToUInt32(), out retVal, out certificateId);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
					outputArguments[1] = new Variant(certificateId);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7004, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;

				// One unsigned integer in, one value out.
				StatusCode error = instance.SaveConfiguration(context, this, inputArguments[0].ToUInt32(), out retVal);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7002, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint[] statusCodes;
				uint[] diagnosticInfoS;
				string[] localizedErrorStrings;

				// Input 2 is read as an array of IcsDrvPropValueDataType through GetValue with a
				// null argument; unlike the read branch, this one has no separate return value,
				// only three arrays.
				StatusCode error = instance.SetPropertyData(context, this, inputArguments[0].ToUInt32(), inputArguments[1].ToStringArray(), inputArguments[2].GetValue<IcsDrvPropValueDataType[]>(null), out statusCodes, out diagnosticInfoS, out localizedErrorStrings);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant((IEnumerable<uint>)statusCodes);
					outputArguments[1] = new Variant((IEnumerable<uint>)diagnosticInfoS);
					outputArguments[2] = new Variant((IEnumerable<string>)localizedErrorStrings);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7010, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;
				string requestId;

				// No inputs; returns a status value and an id string, in the same shape as the
				// finish branch.
				StatusCode error = instance.StartCertificateRequestAtGDS(context, this, out retVal, out requestId);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
					outputArguments[1] = new Variant(requestId);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7019, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;
				string availableEndpoints;

				// All four inputs are strings, and each one is mapped from a null Variant to a
				// null string on its own.
				StatusCode error = instance.TestEndpoint(context, this, (inputArguments[0].IsNull)?null:inputArguments[0].ToString(), (inputArguments[1].IsNull)?null:inputArguments[1].ToString(), (inputArguments[2].IsNull)?null:inputArguments[2].ToString(), (inputArguments[3].IsNull)?null:inputArguments[3].ToString(), out retVal, out availableEndpoints);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
					outputArguments[1] = new Variant(availableEndpoints);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7009, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;
				string trustListId;

				// No inputs; returns a status value and an id string.
				StatusCode error = instance.UpdateTrustListAtLDS(context, this, out retVal, out trustListId);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
					outputArguments[1] = new Variant(trustListId);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7008, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				uint retVal;
				string updateStatus;

				// Input 0 is read as a boolean and input 1 as a string that may be null.
				StatusCode error = instance.UpdateTrustListFromGDS(context, this, inputArguments[0].ToBoolean(), (inputArguments[1].IsNull)?null:inputArguments[1].ToString(), out retVal, out updateStatus);

				if (error.IsGood())
				{
					outputArguments[0] = new Variant(retVal);
					outputArguments[1] = new Variant(updateStatus);
				}

				return error;
			}
			if (methodHandle.MethodDeclarationId.Equals(new ExpandedNodeId(7014, "http://GalvaVan.de/S7A/").ToNodeId(context.NamespaceUris)))
			{
				// The local named error holds the method's first uint output, so the status
				// returned by the call is kept in error2; all four outputs here are scalars rather
				// than arrays.
				uint error;
				string errorDetails;
				uint errorType; 
				uint errorCode;

				// Input 0 is read as a byte string and inputs 1 and 2 as booleans, in that
				// positional order.
				StatusCode error2 = instance.ValidateCertificate(context, this, inputArguments[0].ToByteString(), inputArguments[1].ToBoolean(), inputArguments[2].ToBoolean(), out error, out errorDetails, out errorType, out errorCode);

				if (error2.IsGood())
				{
					outputArguments[0] = new Variant(error);
					outputArguments[1] = new Variant(errorDetails);
					outputArguments[2] = new Variant(errorType);
					outputArguments[3] = new Variant(errorCode);
				}

				return error2;
			}

			// An id that matches none of the branches, including an id from another namespace, is
			// reported as BadMethodInvalid, and the implementation is never called.
			return StatusCodes.BadMethodInvalid;
		}
		#endregion

        #region IMethods Definition

        /// <summary>
        /// A handle to an object that implements the IIcsServerMethods interface.
        /// </summary>
        public IIcsServerMethods IcsServerMethods { get; set; }
        #endregion
	}
	#endregion
}
