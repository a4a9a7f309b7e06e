// Stand-in for the S7A driver's COM type library (namespace RalbeMex): the callback and connection-point interfaces the wrappers use.
namespace RalbeMex
{
    public interface ILogViewerSink
    {
        void SendLogMessage(string message);
        void SendWaitMessage(string sender, string message);
        void SendConfirmMessage(string sender, string message);
        void SendPropValueChangedMessage(string objectName, string propertyName, string propertyValue);
        void SendListChangedMessage(string ownerName, string listName, string entryName, string precEntryName, uint listAction);
        void GetFilterWord(out int filter);
        void SetFilterWord(int filter);
    }

    public interface IPropertyChangeSink
    {
        void WatchdogCall();
        void SendPropValueChangedMessage(string objectName, string propertyName, uint operation, object valueOld, object valuenew);
        void SendListChangedMessage(string ownerName, string listName, string entryName, string precEntryName, uint listAction);
    }

    public interface ILogViewerConnect
    {
        void Advise(ILogViewerSink sink, uint flags, out uint cookie);
        void UnAdvise(uint cookie);
    }

    public interface IPropertyChangeConnect
    {
        void Advise(IPropertyChangeSink sink, uint flags, out uint cookie);
        void UnAdvise(uint cookie);
    }
}
