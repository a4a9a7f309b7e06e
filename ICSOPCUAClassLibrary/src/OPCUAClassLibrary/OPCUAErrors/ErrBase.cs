namespace OPCUAClassLibrary.OPCUAErrors
{
    /// <summary>
    /// This enumeration specifies the general status code, used in all layers
    /// </summary>
    public enum EBaseStatusCode
    {
        /// <summary>
        /// Successful must stay the first member (value 0) so that a default-initialised value
        /// means success.
        /// </summary>
        Successful,

        // problem with main layer
        Failed_OwnLayer,

        // problem with lower layer - delivered in 'status' member
        Failed_LowerLayer,

        // neither success nor failure, e.g. a request the server has queued
        Uncertain
    }   // enum EBaseStatusCode


    /// <summary>
    /// Base class of all layer errors
    /// </summary>
    abstract public class CErrorBase
    {
        /// <summary>
        /// Link to the error object of the next lower layer; null at the bottom, where nothing is
        /// chained.
        /// </summary>
        public CErrorBase LowerLayer { get; set; }
        /// <summary>
        /// Each layer reports Failed_OwnLayer before Failed_LowerLayer, so a caller follows
        /// LowerLayer only while the result is Failed_LowerLayer.
        /// </summary>
        public abstract EBaseStatusCode Status
        {
            get;
        }   // Status property

        /// <summary>
        /// Text for this layer's own code only; layers may return null or an empty string when
        /// successful.
        /// </summary>
        public abstract string ErrorText
        {
            get;
        }   // ErrorText property


        // constructor
        protected CErrorBase()
        {
        }   // constructor

        // add additional information
        public abstract string AdditionalInfos { get; set; }

    }   // class CErrorBase
}
