/*
 * Declares one callback that hands an implementer an S7A object together with an online request
 * type and a nullable request option.
 */
namespace Userinterface
{
    using c =CS7ADrvThreadMsgQueueRequests;

    interface IFormUpdate
    {
        void UpdateFormWithData(
            CS7AObjectBase s7aObject,
            c.COnlineRequest.EOnlineRequestType requestType,
            c.COnlineRequest.EOnlineRequestOption? option);
    } //IFormUpdate interface
} //Userinterface namespace
